/*
 * One target cell of the daily battle. SetDate stores the wanted career, quality, count and
 * completion callback, and builds the hero Spine preview. While enabled, the cell listens for
 * summon notices and subtracts the counts of matching summons. It forwards each counted summon as
 * ADD_FIGHT_UNIT_BODY_FOR_DAILY. When the count reaches zero, it swaps the number for the complete
 * image and calls the callback. Close hides the cell by scale only, and a closed cell reports
 * complete.
 */
using ProtoMessage;
using Spine.Unity;
using System;
using UnityEngine;
using UnityEngine.UI;
using GameFramework;

public class DailyTargetItem : MonoBehaviour
{
    Action mComplete;

    RectTransform mSpineRoot;
    Text mTextCount;
    Image mImageComplete;
    Image mImageQuality;
    int mTargetNum;
    /// <summary>
    /// The field is clamped at 0 for negative values, so IsComplete and the summon handler see a
    /// finished target as exactly 0.
    /// </summary>
    int TargetNum
    {
        set
        {
            mTargetNum = value;
            if (value < 0)
            {
                mTargetNum = 0;
            }
            mTextCount.text = value.ToString();
        }
    }
    GameObject mSpineGameObject;
    SkeletonGraphic mSkeletonGraphic;
    bool mIsClose;
    /// <summary>
    /// Hides by scaling to zero instead of deactivating, so the GameObject stays active and keeps
    /// its notification handler.
    /// </summary>
    public bool Close
    {
        set
        {
            mIsClose = value;
            if (value)
            {
                transform.localScale = Vector3.zero;
            }
            else
            {
                transform.localScale = Vector3.one;
            }
        }
    }

    ECareerTypeID mCareer;
    EQualityLevel mQuality;

    void Awake()
    {
        mSpineRoot = Utilities.GetChild<RectTransform>(transform, "SpineRoot");
        mTextCount = Utilities.GetChild<Text>(transform, "Text_count");
        mImageComplete = Utilities.GetChild<Image>(transform, "Image_complete");
        mImageQuality = Utilities.GetChild<Image>(transform, "Image_q");
    }

    /// <summary>
    /// The handler is added in OnEnable and removed in OnDisable, so the item gets summon notices
    /// only while enabled.
    /// </summary>
    void OnEnable()
    {
        MessageController.Instance.AddNotification("ADD_FIGHT_UNIT_BODY", AddFightUnitBodyHandler);
    }

    void OnDisable()
    {
        MessageController.Instance.RemoveNotification("ADD_FIGHT_UNIT_BODY", AddFightUnitBodyHandler);
    }

    /// <summary>
    /// Resets the cell for reuse: the count text is shown and the complete image is hidden. The
    /// quality sprite is loaded by the quality number; if it is not found, the previous sprite
    /// stays.
    /// </summary>
    public void SetDate(BattleTypeEnum type, ECareerTypeID career, EQualityLevel quality, int num, Action complete)
    {
        mComplete = complete;

        mCareer = career;
        mQuality = quality;

        SetSpineSkin(type, career, quality);
        mTextCount.transform.localScale = Vector3.one;
        TargetNum = num;
        mImageComplete.transform.localScale = Vector3.zero;
        Sprite tempSprite = ResourcesManager.LoadUISprite("SanXiao/sanxiaocell_" + (int)mQuality);
        if (tempSprite != null)
        {
            mImageQuality.sprite = tempSprite;
        }
    }

    public bool IsComplete()
    {
        if (mIsClose)
        {
            return true;
        }
        if (mTargetNum == 0)
        {
            return true;
        }
        return false;
    }

    private void SetSpineSkin(BattleTypeEnum type, ECareerTypeID career, EQualityLevel quality)
    {
        int id = ModuleManager.Instance.GetModule<FormationModules>().GetCardUpgradePidByCareer(type, career);

        CardUpgradePrototype cardUpgradeProto = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(id);
        CardPrototype cardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(cardUpgradeProto.mCardGroup);

        // The Spine prefab is instantiated only on the first call and then reused. Later calls
        // only change its skin to match the quality.
        if (mSpineGameObject == null)
        {
            string path = "Prefab/UI/" + cardProto.mTable_res; // cardres:heroSpineprefab路径
            GameObject prefab = ResourcesManager.Instance.GetResource(path, true, LoadCachType.Perseverance) as GameObject;
            mSpineGameObject = GameObjectManager.Instance.InstantiatePrefab(path, prefab);
            mSpineGameObject.name = path;
            mSpineGameObject.transform.SetParent(mSpineRoot, false);
            mSpineGameObject.transform.localPosition = Vector3.zero;
        }

        if (mSpineGameObject != null && mSkeletonGraphic == null)
        {
            mSkeletonGraphic = Utilities.GetComponent<SkeletonGraphic>(mSpineGameObject);
        }

        if (mSkeletonGraphic != null)
        {
            Utilities.ChangeSpineUISkin(mSkeletonGraphic, (int)quality);
        }
    }

    private void AddFightUnitBodyHandler(Notification handler)
    {
        // A target already at 0 ignores further summons, which keeps the completion callback from
        // firing a second time.
        if (handler == null || !(handler.Content is SummonInfo) || mTargetNum <= 0)
        {
            return;
        }

        SummonInfo tempInfo = handler.Content as SummonInfo;
        if (tempInfo.mCareerType == mCareer && tempInfo.mQualityLevel == mQuality)
        {
            // Example: with 3 left and 5 summoned, the field becomes -2 and the setter clamps it
            // to 0. The summon is still forwarded below, and the target completes.
            TargetNum = mTargetNum -= tempInfo.mSummonCount;
            if (mTargetNum >= 0)
            {
                MessageController.Instance.SendNotification(new Notification("ADD_FIGHT_UNIT_BODY_FOR_DAILY", this, tempInfo));
            }
        }

        // Only a matching summon can bring the count to 0 here, because calls that start at 0 have
        // already returned.
        if (mTargetNum <= 0)
        {
            mImageComplete.transform.localScale = Vector3.one;
            mTextCount.transform.localScale = Vector3.zero;
            if (mComplete != null)
            {
                mComplete();
            }
        }
    }
}
