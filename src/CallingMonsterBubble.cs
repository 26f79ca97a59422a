/*
 * Flies a summoned monster bubble to a target position and then announces the summon. Init stores
 * the callback and summon info, builds the monster's Spine graphic once, reskins it by quality
 * level, and starts a tween. When the tween completes, CallBack sends ADD_FIGHT_UNIT_BODY, kills
 * the tween and hands the bubble back to its owner.
 */
using DG.Tweening;
using System;
using UnityEngine;
using Spine.Unity;
using ProtoMessage;
using GameFramework;

public class CallingMonsterBubble : MonoBehaviour {

    /// <summary>
    /// Parent for the Spine instance, found in Awake, so Awake must have run before Init parents
    /// anything here.
    /// </summary>
    RectTransform mSpineRoot;
    
    SummonInfo mInfo;

    Tween mMove;

    /// <summary>
    /// Built on the first Init only; later Init calls on the same bubble reuse it and only reskin
    /// it.
    /// </summary>
    GameObject mSpineGameObject;
    SkeletonGraphic mSkeletonGraphic;
    Action<CallingMonsterBubble> mEndCallBack;
    void Awake()
    {
        mSpineRoot = Utilities.GetChild<RectTransform>(transform, "spineroot");
    }
    public void Init(Vector3 endPos, SummonInfo info, Action<CallingMonsterBubble> endCallBack)
    {
        mEndCallBack = endCallBack;        
        mInfo = info;
        // The stored info's count is forced to 1 before it is sent with the notification.
        mInfo.mSummonCount = 1;
        if (!mSpineGameObject)
        {
            CardUpgradePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(info.mCardUpgradeID);
            CardPrototype cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(prototype.mCardGroup);
            // The prefab path comes from two lookups: the upgrade prototype's card group selects
            // the card prototype, whose table resource names the prefab.
            string resName = "Prefab/UI/" + cardPrototype.mTable_res;
            GameObject pakGameObject = ResourcesManager.Instance.GetResource(resName, true, LoadCachType.ST_PREFAB_GO) as GameObject;
            mSpineGameObject = GameObjectManager.Instance.InstantiatePrefab(resName, pakGameObject);
            // Naming the instance after its resource path matches how CollectHurtUI names the
            // items it releases through GameObjectManager.
            mSpineGameObject.name = resName;
            mSpineGameObject.transform.parent = mSpineRoot;
            mSpineGameObject.transform.localScale = Vector3.one * 0.8f;
            mSpineGameObject.transform.localPosition = Vector3.zero;
        }
        if (mSpineGameObject && !mSkeletonGraphic)
        {
            mSkeletonGraphic = Utilities.GetComponent<SkeletonGraphic>(mSpineGameObject);
        }
        if (mSkeletonGraphic)
        {
            // 修改争霸出场怪物皮肤
            Utilities.ChangeSpineUISkin(mSkeletonGraphic, (int)mInfo.mQualityLevel, false);
        }
        // The duration is random between 0.5 and 0.8 seconds, so bubbles sent together land at
        // different times; the true argument snaps positions to whole units.
        mMove = transform.DOLocalMove(endPos, UnityEngine.Random.Range(0.5f, 0.8f), true).OnComplete(CallBack);
    }

    private void CallBack()
    {
        // The bubble is the sender and the summon info is the content.
        Notification notification = new Notification("ADD_FIGHT_UNIT_BODY", this, mInfo);
        MessageController.Instance.SendNotification(notification);
        // The tween is killed and cleared before the owner callback, so the callback finds no live
        // move.
        if (mMove != null)
        {
            mMove.Kill();
            mMove = null;
        }
        if (mEndCallBack != null)
        {
            mEndCallBack(this);
        }
    }
}
