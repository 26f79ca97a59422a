/*
 * Runs the main card scene. Load finds the 2D world root by object name and instantiates one
 * building per MainSceneSpinePosPrototype row into its layers. It then shows the main UI and,
 * depending on tutorial state, the bulletin, before notifying login completion and starting
 * background music. Release unregisters a set of modules.
 */
using GameFramework;
using PELROZO;
using UnityEngine;
using System.Collections.Generic;

/*--------------------------------------------------

-- @Description:		卡牌主场景

----------------------------------------------------*/
public class NewMainScene : Scene
{
    private MainScene2DWorldRoot m2DWorldRoot;
    private Camera mSceneCamera;
    private List<Transform> mBuildingList;

    public NewMainScene() : base()
    {
        mType = EnumSceneType.MainScene;
        mBuildingList = new List<Transform>();
    }

    /// <summary>
    /// 获取2D世界的根节点
    /// </summary>
    public MainScene2DWorldRoot game2DWorldRoot
    {
        get { return m2DWorldRoot; }
    }

    public List<Transform> GetBuildingList { get { return mBuildingList; } }

    public override void Load()
    {
        base.Load();
        // Throws if the loaded scene has no object named 2DWorldRootForMainScene carrying a
        // MainScene2DWorldRoot.
        m2DWorldRoot = GameObject.Find("2DWorldRootForMainScene").GetComponent<MainScene2DWorldRoot>();
        mSceneCamera = m2DWorldRoot.mMainCamera;

        // registerModule calls GetModule only for its side effects and discards the returned
        // modules.
        registerModule();
        if (mBuildingList != null)
        {
            // Cleared so that a repeated Load does not keep transforms from an earlier one.
            mBuildingList.Clear();
        }
        List<PrototypeData> mainSceneSpinePosList = PrototypeManager.GetInstance().GetDataListByType<MainSceneSpinePosPrototype>();
        for (int i = 0, max = mainSceneSpinePosList.Count; i < max; i++)
        {
            MainSceneSpinePosPrototype data = mainSceneSpinePosList[i] as MainSceneSpinePosPrototype;
            string spineUrl = "Prefab/UISceneSpine/" + data.mPrefab;
            // The path is lowercased and any backslashes from mPrefab become slashes, and the
            // instance is named with this normalized path.
            spineUrl = spineUrl.ToLower();
            spineUrl = spineUrl.Replace(@"\", "/");
            GameObject pfb = ResourcesManager.Instance.GetResource(spineUrl, true, LoadCachType.LCT_ONLY_ANDROID) as GameObject;
            pfb =  GameObjectManager.Instance.InstantiatePrefab(spineUrl);
            pfb.name = spineUrl;
            // mLayer indexes the root's layer list. Passing false keeps the prefab's local
            // transform, so mSpinePos and mScale apply in the layer's own space.
            pfb.transform.SetParent(m2DWorldRoot.mLayer[data.mLayer], false);
            pfb.transform.localPosition = data.mSpinePos;
            pfb.transform.localScale = Vector3.one * data.mScale;
            mBuildingList.Add(pfb.transform);
        }
        UIManager.ShowPage<NewMainSceneUI>(this);
        //进来时候显示的公告判断
        if (ModuleManager.Instance.GetModule<BulletinModule>().IsShowNotice)
        {
            // The bulletin opens only when TeachingModule's LineID is 0 and there are no unlocked
            // teaching ids; otherwise IsShowNotice is set false.
            if (ModuleManager.Instance.GetModule<TeachingModule>().LineID == 0 && PlayerSelf.Instance.mUnlockTeachingIdList.Count == 0)//屏蔽新手引导
            {
                UIManager.ShowPage<BulletinUI>(null);
            }
            else
            {
                ModuleManager.Instance.GetModule<BulletinModule>().IsShowNotice = false;
            }
        }
        ModuleManager.Instance.GetModule<ChatModule>().RegisterNoticeUI();
        MessageController.Instance.SendNotification(LoginModule.LOGIN_COMPLETE, this, null);
        AudioManager.Instance.BGM.PlayBGM(1);
    }

    public override void Release()
    {
        base.Release();
        // ButtonCDModule is unregistered along with the three modules that registerModule
        // requests.
        ModuleManager.Instance.UnRegisterModule(typeof(ButtonCDModule).ToString());
        ModuleManager.Instance.UnRegisterModule(typeof(SpotGoldModule).ToString());
        ModuleManager.Instance.UnRegisterModule(typeof(EmailModule).ToString());
        ModuleManager.Instance.UnRegisterModule(typeof(EveryTranscriptModule).ToString());
    }

    public override void SceneUpdate(float deltaTime)
    {
        base.SceneUpdate(deltaTime);

    }


    private void registerModule()
    {
        ModuleManager.Instance.GetModule<SpotGoldModule>();
        ModuleManager.Instance.GetModule<EmailModule>();
        ModuleManager.Instance.GetModule<EveryTranscriptModule>();
    }
}
