/*
 * Shows the monsters kept at the end of this mode, without any reward grid. OnActive builds one
 * Spine figure per entry in mWillShowSpineInfos, writes a kept-over-limit count and the summed
 * power, and flags a layout rebuild. OnUpdate ticks the figures with unscaled time and performs
 * that rebuild once. OnHide returns the figures to GameObjectManager.
 */
using GameFramework;
using PELROZO;
using ProtoMessage;
using Spine.Unity;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TiantiCallMonsterEndPanel : GameOverBasePanel
{

    private ContentSizeFitter mMonsterNumContent;
    private Text mNumTxt;
    private Text mPowerTxt;
    private Text mMonsterTitle;
    private GridLayoutGroup mMonsterGrid;
    /// <summary>
    /// Created in ShowInfo, so OnUpdate relies on OnActive having run first.
    /// </summary>
    private List<SkeletonGraphic> mSpineList;
    /// <summary>
    /// Set on activation and cleared by the first OnUpdate, so the count group is rebuilt once per
    /// activation.
    /// </summary>
    private bool mUpdateUi;

    public TiantiCallMonsterEndPanel(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/Tianti_callmonster_end_panel")
    {
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake();
        mNumTxt = mTransform.GetChild<Text>("Monster");
        mMonsterGrid = mTransform.GetChild<GridLayoutGroup>("MonsterGrid");
        mPowerTxt = mTransform.GetChild<Text>("Power");
        mMonsterTitle = mTransform.GetChild<Text>("Monster_title");
        mMonsterNumContent = mTransform.GetChild<ContentSizeFitter>("Monster_num_group");
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);
        ShowInfo(data as GameOverInfo);
        mUpdateUi = true;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        // Ticking with Time.unscaledDeltaTime keeps the figures animating even when Time.timeScale
        // is 0.
        for (int i = 0, rLen = mSpineList.Count; i < rLen; i++)
        {
            mSpineList[i].Update(Time.unscaledDeltaTime);
        }
        if (mUpdateUi)
        {
            mUpdateUi = false;
            // Rebuilt after ShowInfo has written the count text, so the fitter group resizes
            // around it.
            LayoutRebuilder.ForceRebuildLayoutImmediate(mMonsterNumContent.transform as RectTransform);
        }
    }
    protected override void OnHide()
    {
        base.OnHide();
        // Only Spine figures are pooled by this panel, so they are the only objects released on
        // hide.
        ClearSpineUI();
    }
    protected override void OnRelease()
    {
        base.OnRelease();
    }

    public override void OnClick()
    {
        base.OnClick();
    }

    private void ShowInfo(GameOverInfo info)
    {
        int num = ModuleManager.Instance.GetModule<BattleModule>().GetMonsterRetainNum;
        // Gives, for example, "2/4" for two figures and a retain limit of 4.
        mNumTxt.text = string.Format("{0}/{1}", info.mWillShowSpineInfos.Count, num);

        // Releases figures from an earlier activation before new ones are made.
        ClearSpineUI();
        if (mSpineList == null)
        {
            mSpineList = new List<SkeletonGraphic>();
        }
        long power = 0;
        for (int i = 0, iLen = info.mWillShowSpineInfos.Count; i < iLen; i++)
        {
            WillShowSpineInfo pWillShowSpineInfo = info.mWillShowSpineInfos[i];
            power += pWillShowSpineInfo.mPower;
            CardPrototype pCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(pWillShowSpineInfo.mCardPid);
            string prefabPath = "Prefab/UI/" + pCardPrototype.mTable_res;
            GameObject pGo = GameObjectManager.Instance.InstantiatePrefab(prefabPath);
            pGo.name = prefabPath;
            RectTransform pLocalGo = pGo.transform as RectTransform;
            pLocalGo.parent = mMonsterGrid.transform;
            // The quality level's SCALE_Q factor times 0.65 sets the size, so a factor of 1.0
            // gives 0.65. mQualityLevel must index into SCALE_Q.
            pLocalGo.localScale = Vector3.one * SpineUnitStaticValue.SCALE_Q[(int)pWillShowSpineInfo.mQualityLevel] * 0.65f;
            SkeletonGraphic pSpine = Utilities.GetComponent<SkeletonGraphic>(pGo);
            Utilities.ChangeSpineUISkin(pSpine, (int)pWillShowSpineInfo.mQualityLevel);
            mSpineList.Add(pSpine);
        }
        mPowerTxt.text = power.ToString();
    }


    /// <summary>
    /// Does nothing while mSpineList is null. Otherwise it returns each figure's object to the
    /// pool, skipping any that Unity reports as destroyed, then empties the list.
    /// </summary>
    private void ClearSpineUI()
    {
        if (mSpineList != null)
        {
            for (int i = 0, iLen = mSpineList.Count; i < iLen; i++)
            {
                GameObject pGo = mSpineList[i].gameObject;
                if (pGo != null)
                {
                    GameObjectManager.Instance.ReleaseGameObject(pGo);
                }
            }
            mSpineList.Clear();
        }
    }
}
