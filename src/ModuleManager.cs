/*
 * Keeps a lazily created, process-wide registry of BaseObject modules, keyed by Type.ToString().
 * Registering a module also hooks it into UpdateObjectsManager if it implements IUpdate or
 * ILateUpdate. Unregistering calls Release, unhooks it and removes it. The load methods build
 * module instances and call Load on each one in a fixed order. ReloadAllModules unregisters the
 * current modules and runs that load sequence again.
 */
using System;
using System.Collections.Generic;
using PELROZO;

public class ModuleManager
{
    private static ModuleManager mInstance;
    /// <summary>
    /// Keys are full type names (namespace included), so two types sharing a short name stay
    /// distinct.
    /// </summary>
    private Dictionary<string, BaseObject> mModuleDic;

    public ModuleManager()
    {
        mModuleDic = new Dictionary<string, BaseObject>();
    }

    public static RedPointModule redPointModule
    {
        get
        {
            return ModuleManager.Instance.GetModule<RedPointModule>();
        }
    }

    public static ModuleManager Instance
    {
        get
        {
            if (mInstance == null)
                mInstance = new ModuleManager();

            return mInstance;
        }
    }

    /// <summary>
    /// On a miss, creates an instance through LoadModulesData. That method does not add to the
    /// dictionary itself, so a module is returned only if something registers it during that load.
    /// Otherwise an error is logged and null is returned.
    /// </summary>
    public T GetModule<T>() where T : BaseObject
    {
        Type type = typeof(T);
        if (!mModuleDic.ContainsKey(type.ToString()))
        {
            LoadModulesData(type);
        }

        if (mModuleDic.ContainsKey(type.ToString()))
        {
            return mModuleDic[type.ToString()] as T;
        }

        GameDebug.LogError("【Module错误】module:{0}还没有注册", type.ToString());

        return default(T);
    }

    /// <summary>
    /// Pure lookup: an unknown key returns null and nothing is created.
    /// </summary>
    public BaseObject GetModule(string key)
    {
        if (mModuleDic.ContainsKey(key))
        {
            return mModuleDic[key];
        }

        return null;
    }

    public void RegisterModule(BaseObject obj)
    {
        Type type = obj.GetType();
        string key = type.ToString();
        RegisterModule(key, obj);
    }

    public void RegisterModule(string key, BaseObject obj)
    {
        // A duplicate key is not rejected. The old module is released and unhooked first, so the
        // new object replaces it.
        if (mModuleDic.ContainsKey(key))
        {
            GameDebug.LogWarning("<color=yellow>【module存在重复创建】module:{0}</color>", key);
            UnRegisterModule(key);
        }

        mModuleDic.Add(key, obj);

        if (obj is IUpdate)
        {
            UpdateObjectsManager.GetInstance().RegisterUpdateObject(obj as IUpdate);
        }

        if (obj is ILateUpdate)
        {
            UpdateObjectsManager.GetInstance().RegisterLateUpdateObject(obj as ILateUpdate);
        }
    }

    public void UnRegisterModule(string key)
    {
        // An unknown key is a no-op.
        if (mModuleDic.ContainsKey(key))
        {
            BaseObject obj = mModuleDic[key];
            obj.Release();

            if (obj is IUpdate)
            {
                UpdateObjectsManager.GetInstance().UnRegisterUpdateObject(obj as IUpdate);
            }

            if (obj is ILateUpdate)
            {
                UpdateObjectsManager.GetInstance().UnRegisterLateUpdateObject(obj as ILateUpdate);
            }

            mModuleDic.Remove(key);
            obj = null;
        }
    }

    public void UnRegisterModule(BaseObject obj)
    {
        Type type = obj.GetType();
        string key = type.ToString();
        UnRegisterModule(key);
    }

    private void LoadModulesData(Type type)
    {
        // Activator needs a public parameterless constructor. If the type is not a BaseObject, the
        // cast yields null and Load throws NullReferenceException.
        BaseObject moduleInstance = Activator.CreateInstance(type) as BaseObject;
        moduleInstance.Load();
    }

    public void LoadInitialModules(bool includeLogin = true)
    {
        LoadModulesData(typeof(SDKModule));
        if (includeLogin)
        {
            LoadModulesData(typeof(LoginModule));
        }
    }

    public void ReloadAllModules(bool includeLogin = true)
    {
        var characterModuleType = typeof(LoginModule);
        var characterModuleKey = characterModuleType.ToString();

        List<string> loadedModuleKeys = new List<string>();
        // Keys are copied into a list first, because UnRegisterModule removes entries and changing
        // a Dictionary while enumerating it throws.
        foreach (var module in mModuleDic)
        {
            // This is true for every key when includeLogin is true. When it is false, every key
            // except LoginModule's matches, so the login module stays registered.
            if (includeLogin || (!includeLogin && module.Key != characterModuleKey))
            {
                loadedModuleKeys.Add(module.Key);
            }
        }

        for (int i = 0; i < loadedModuleKeys.Count; i++)
        {
            UnRegisterModule(loadedModuleKeys[i]);
        }     
        // The same flag is passed on, so LoginModule is neither released nor rebuilt when
        // includeLogin is false.
        LoadInitialModules(includeLogin);
        LoadAfterUpdateModules();
    }

    /// <summary>
    /// Modules are created and loaded strictly in the order listed.
    /// </summary>
    public void LoadAfterUpdateModules()
    {
        LoadModulesData(typeof(ItemModule));

        //这行 必须在PlayerDataModule类之前，该module需要通过tables得到macroDefine.Lv_no_card;
        LoadModulesData(typeof(CardModule));
        LoadModulesData(typeof(EquipmentModule));

        LoadModulesData(typeof(TaskModule));
        LoadModulesData(typeof(LanguageModule));
        LoadModulesData(typeof(RedPointModule));
        LoadModulesData(typeof(DataSynchroModule));

        LoadModulesData(typeof(EmailModule));
        LoadModulesData(typeof(ChatModule));

        LoadModulesData(typeof(FriendModule));
        LoadModulesData(typeof(PlayerDataModule));

        LoadModulesData(typeof(TimeModule));
        LoadModulesData(typeof(ForbidModule));
        
        LoadModulesData(typeof(MainTranscriptModule));
        LoadModulesData(typeof(TowerModule));
        LoadModulesData(typeof(ShopModule));
        LoadModulesData(typeof(SettingModule));

        LoadModulesData(typeof(SpotGoldModule));
        LoadModulesData(typeof(TeachingModule));

        LoadModulesData(typeof(ActivityModule));
        LoadModulesData(typeof(PayModule));
        LoadModulesData(typeof(PlayerUpGradeModule));

        LoadModulesData(typeof(UnionModule));
        LoadModulesData(typeof(EveryTranscriptModule));

    }
}
