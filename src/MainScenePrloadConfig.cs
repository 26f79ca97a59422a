/*
 * Preloads the main scene. OnLoadResource queues every MainSceneSpinePosPrototype prefab, fixed
 * UI, tower paths from TowerModule and a set of UI sprites for the base class to load. In the
 * object stage, a coroutine pools one instance of each scene Spine prefab and reports progress per
 * prefab before invoking the completion callback.
 */
using System.Collections;
using System.Collections.Generic;
using GameFramework;
using PELROZO;
using ProtoMessage;
using UnityEngine;

/// <summary>
/// Main scene prloading.
/// </summary>
public class MainScenePrloadConfig : BasePrloadConfig
{
    public MainScenePrloadConfig() : base()
    {
    }

    protected override void OnLoadResource(object data)
    {
        // The same table drives PrloadObjectHandler and NewMainScene.Load, so every prefab queued
        // here is later pooled and instantiated.
        List<PrototypeData> isLandList = PrototypeManager.GetInstance().GetDataListByType<MainSceneSpinePosPrototype>();
        foreach (var item in isLandList)
        {
            MainSceneSpinePosPrototype prototype = item as MainSceneSpinePosPrototype;
            mResourcesList.Add("Prefab/UISceneSpine/" + prototype.mPrefab);

        }
        mResourcesList.Add("Prefab/UI/MainSceneUI/NewMainSceneUI");
        mResourcesList.Add("Prefab/UI/MainSceneUI/NewMainSceneTitleAndClick");
        mResourcesList.Add("Prefab/UI/TopBar/TopBarUI");
        mResourcesList.Add("Prefab/UI/EndlessTower/EndlessTowerUI");
        mResourcesList.Add("Prefab/UI/EndlessTower/EndlessTowerCell");
        //背包
        mResourcesList.Add("Prefab/UI/CardUI/HeroBag");
        mResourcesList.Add("Prefab/UI/CardUI/HeroCell_herobag");
        mResourcesList.Add("Prefab/UI/BagUI/ItemBag");
        mResourcesList.Add("Prefab/UI/BagUI/ItemCell");
        mResourcesList.Add("Prefab/UI/BagUI/BagDebrisCell");
        mResourcesList.Add("Prefab/UI/BagUI/BagEquipCell");
        mResourcesList.Add("Prefab/UI/BagUI/BagPropCell");

        mResourcesList.Add("Prefab/UI/MainTranscript/MTCheckpointUI");
        mResourcesList.Add("Prefab/UI/MainTranscript/MTChapterUI");

        mResourcesList.Add("Prefab/UI/ActivityUI/ActivityUI");
        mResourcesList.Add("Prefab/UI/ActivityUI/ActivityToggle");
        mResourcesList.Add("Prefab/UI/ActivityUI/ActivityGiftItem");
        mResourcesList.Add("Prefab/UI/ActivityUI/SignActivityCell");
        mResourcesList.Add("Prefab/UI/ActivityLimitUI/LimitActivityUI");

        mResourcesList.Add("Prefab/Effect/UI/ui_pata_huoba");
        mResourcesList.Add("Prefab/UI/SpineUI/tower/ui_tower_door");
        // TowerModule supplies full resource paths, which are queued as given.
        List<string> spineList = ModuleManager.Instance.GetModule<TowerModule>().GetPreLoadSpineList();
        foreach (var item in spineList)
        {
            mResourcesList.Add(item);
        }
        // Sprites are queued before the base call, because that call signals the stage is
        // finished.
        OnLoadUISpriteResource();
        base.OnLoadResource(data);
    }
    private void OnLoadUISpriteResource()
    {
        // Queues quality_bg_ and quality_frame_ for indices 0 to 5, twelve paths in all.
        for (int i = 0; i < 6; i++)
        {
            mResourcesList.Add("UISprite/BagUI/quality_bg_" + i);
            mResourcesList.Add("UISprite/BagUI/quality_frame_" + i);
        }
        //签到表
        Res_SignView reqSign = ModuleManager.Instance.GetModule<ActivityModule>().GetNormalActivityData(ActivityEnum.Sign).SignInfos;
        // Only the SignInfos value is null-checked, and without it no sign-in reward icons are
        // queued. Each reward's item icon is added under UISprite/ unless it is already present.
        if (reqSign != null)
        {
            for (int i = 0, max = reqSign.SignInfo.Count; i < max; i++)
            {
                ItemPrototype itemPrototye = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(reqSign.SignInfo[i].ItemId);
                if (itemPrototye != null)
                {
                    string url = "UISprite/" + itemPrototye.mIcon;
                    if (!mResourcesList.Contains(url))
                    {
                        mResourcesList.Add(url);
                    }
                }
            }
        }
        //英雄头像
        List<PrototypeData> prototypelist = PrototypeManager.GetInstance().GetDataListByType<CardPrototype>();
        // The foreach casts each entry to CardPrototype, so every card's icon is queued, not only
        // the cards the player owns.
        foreach (CardPrototype item in prototypelist)
        {
            string url = "UISprite/" + item.mIcon;
            if (!mResourcesList.Contains(url))
            {
                mResourcesList.Add(url);
            }
        }
        //预加载装备 绝大部分装备图标之前都没读取过
        List<GoodsItem> equipBag = ModuleManager.Instance.GetModule<ItemModule>().mFinalItemBag[EItemTypeID.Equip];
        // Icons of equipment in the player's bag are queued once each, and items with no
        // ItemPrototype are skipped.
        for (int i = 0, max = equipBag.Count; i < max; i++)
        {
            ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(equipBag[i].TemplateID);
            if (prototype != null)
            {
                string url = "UISprite/" + prototype.mIcon;
                if (!mResourcesList.Contains(url))
                {
                    mResourcesList.Add(url);
                }
            }
        }
        mResourcesList.Add("UISprite/Tower/Tower_Door_Close");
        mResourcesList.Add("UISprite/Tower/Tower_Door_Open");
    }

    protected override void OnPrloadResource()
    {
        base.OnPrloadResource();
    }

    protected override void OnPrloadObject(System.Action callback)
    {
        Game.Instance.StartCoroutine(PrloadObjectHandler(callback));
    }

    private IEnumerator PrloadObjectHandler(System.Action callback)
    {
        List<PrototypeData> isLandList = PrototypeManager.GetInstance().GetDataListByType<MainSceneSpinePosPrototype>();
        // Progress is i / count after each instance and frame wait, so 4 prefabs report 0, 0.25,
        // 0.5 and 0.75 before the final 1. With no prefabs, the coroutine goes straight to 1.
        int count = isLandList.Count;
        for (int i = 0; i < count; i++)
        {
            MainSceneSpinePosPrototype prototype = isLandList[i] as MainSceneSpinePosPrototype;

            // One pooled instance per prefab matches the single instance that NewMainScene.Load
            // creates for each row.
            GameObjectManager.Instance.ExtendPool("Prefab/UISceneSpine/" + prototype.mPrefab, 1, true);
            yield return new UnityEngine.WaitForEndOfFrame();
            if (mProgress != null)
            {
                mProgress(true, i / (float)count);
            }
        }
        yield return new UnityEngine.WaitForEndOfFrame();
        if (mProgress != null)
        {
            mProgress(true, 1f);
        }
        yield return new UnityEngine.WaitForEndOfFrame();
        // The completion callback is the base action that collects garbage and signals the stage
        // is done.
        callback();
    }

    protected override void OnClear()
    {
        base.OnClear();
    }
}
