using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using Spine.Unity;
using PELROZO.SanXiao_Sand_Table;
using GameFramework;
namespace SanXiao_Sand_Table
{
public class SanXiaoItem : BaseSanXiaoObject
{          
    protected enum eAudioType
    {
        mian,
        die,
        child,
    }

    Text mHpText;            
    protected Tweener mShakeTweener;
        
    protected string mSpineUiName;
    protected RectTransform mSpineRoot;    
    GameObject mSpineGameObject;    
    protected SkeletonGraphic mSkeletonGraphic;
    public int mItemID;
    protected SanXiaoItemPrototype mItemData;    
    protected ESanXiaoItemTriggerType mTriggerType;    
    protected bool mIsTrigger;    
    public bool IsTrigger
    {
        get
        {
            return mIsTrigger;
        }
    }
    private Dictionary<int,Action> mToDoDic;    
    protected bool mIsDoing;
    public bool IsDoing
    {
        get
        {
            return mIsDoing;
        }
    }
    protected EventTriggerListener listener;
    protected bool mCanDie;
    /// <summary>
    /// Default value until ItemInit copies the prototype's hp.
    /// </summary>
    private int mItemHp = 10;          

    private bool mIsDead;
    public int Hp
    {
        get
        {
            return mItemHp;
        }
    }
    public bool IsDead
    {
        get
        {
            return mIsDead;
        }
    }

    private bool mIsSave = true;
    public bool IsSave
    {
        get
        {
            return mIsSave;
        }
        set
        {
            mIsSave = value;
        }
    }
    
    protected override void OnAwake()
    {        
        mType = EType.eItem;
        mHpText = Utilities.GetChild<Text>(transform, "Text");
        mSpineRoot = Utilities.GetChild<RectTransform>(transform, "spineRoot");
        listener = EventTriggerListener.Get(gameObject);   
        RegisterEvent();
    }

    protected override void OnRelease()
    {  
        if(mTriggerType == ESanXiaoItemTriggerType.Step)
        {
            MessageController.Instance.RemoveNotification("CONSUME_STEP_TO_CLIENT", StepChangeHandler);
        }
    }

    protected void RegisterEvent()
    {        
        listener.onClick += OnClick;        
    }

    public override void OnUpdate(float dt)
    {        
        base.OnUpdate(dt);
    }
        
    public virtual void ItemInit(int index, SanXiaoItemPrototype data)
    {        
        Init(index);

        mItemData = data;        
        mItemID = mItemData.mPid;
        mCanDie = data.mCanDie;
        
        mItemHp = data.mHP;

        mTriggerType = (ESanXiaoItemTriggerType)data.mTriggerType;

        // A new action table is made on each init, so RegisterTODO fills it again from the first
        // priority.
        mToDoDic = new Dictionary<int, Action>();

        if(mSpineRoot != null) {
            // A spine left from an earlier init is destroyed before a new one is created, so each
            // item keeps one.
            if(mSpineGameObject != null) {
                GameObject.Destroy(mSpineGameObject);
            }
            mSpineGameObject = GameObjectManager.Instance.InstantiatePrefabSync(mSpineUiName);
            mSpineGameObject.name = mSpineUiName;
            RectTransform rt = mSpineGameObject.transform as RectTransform;
            rt.parent = mSpineRoot;
            rt.localPosition = Vector3.zero;
            rt.localScale = Vector3.one;
            mSkeletonGraphic = Utilities.GetComponent<SkeletonGraphic>(mSpineGameObject);                        
        }        

        // Actions are registered before the step listener is added; OnRelease and ItemEliminate
        // remove the listener again for Step items.
        if(mTriggerType == ESanXiaoItemTriggerType.Step)
        {   
            OnRegisterTODO();
            MessageController.Instance.AddNotification("CONSUME_STEP_TO_CLIENT", StepChangeHandler);
        }
    
        mHpText.text = mItemHp.ToString();
    }

    public void BeComposeHit(int cardIndex , int batchCount)
    {
        if(mTriggerType == ESanXiaoItemTriggerType.BeCompose)
        {    
            OnBeComposeHit(cardIndex, batchCount);            
        }                
    }

    public bool BeHit(int cardIndex)
    {
        if(mTriggerType != ESanXiaoItemTriggerType.BeHit)
        {    
            return false;
        }
        return OnBeHit(cardIndex);
    }

    public bool EatSanXiaoCard(SanXiaoCard sanXiaoCard)
    {
        if(mTriggerType != ESanXiaoItemTriggerType.DragIn)
        {
            return false;
        }               
        
        // Only blue cards are eaten; a card of any other level is refused and left where it is.
        if(sanXiaoCard.mComposeLevel != EQualityLevel.blue) {
            return false;                
        }
    
            
        // The hit point is taken before OnEatSanXiaoCard runs, so overrides see the new hp and
        // IsDead.
        ItemHpChange(false);
        OnEatSanXiaoCard(sanXiaoCard.mComposeLevel, sanXiaoCard.mCardUpgradeID, sanXiaoCard.mCareerType);        
        sanXiaoCard.BeEatEliminate(this,EatCallBack);
        
        return true;
    }
    
    public void DoIt(int priorityLevel)
    {
        Action value = null;
        // Does nothing, and leaves IsDoing as it was, when no action is registered for this level;
        // the first sound id plays with every action that runs.
        if(mToDoDic != null && mToDoDic.TryGetValue(priorityLevel,out value) && value != null)
        {
            mIsDoing = true;
            value();
            AudioManager.Instance.PlayUIAudio(mItemData.mEffectSoundIDs[0], true, EUIAudioType.Source1);
        }
    }

    public virtual void ItemEliminate(int batchCount)
    {
        base.Eliminate(batchCount - 1, batchCount, false);

        if(mTriggerType == ESanXiaoItemTriggerType.Step)
        {
            MessageController.Instance.RemoveNotification("CONSUME_STEP_TO_CLIENT", StepChangeHandler);
        }
    }
    
    protected virtual void EliminateCallBack()
    {
        if(mItemData.mEffectSoundIDs.Count > 1) {
            AudioManager.Instance.PlayUIAudio(mItemData.mEffectSoundIDs[1], true, EUIAudioType.Source1);
        }
    }

    #region EditorObjHandler

    public virtual void SetInitHp(int hp)
    {
        // Zero or negative values are ignored, so this path cannot set an item to 0 hp.
        if(hp <= 0) {
            return;
        }

        mItemHp = hp;
        mHpText.text = mItemHp.ToString();
    }

    #endregion

    protected virtual void OnBeComposeHit(int cardIndex , int batchCount)
    {                 
        ItemHpChange(false);           
    }
            
    //  true被销毁
    private bool OnBeHit(int cardIndex)
    {
        if(!mCanDie)
        {
            return false;
        } 
        
        if(mIsDead)
        {
            return false;
        }
        
        // Hp is lost only for a hit from a cell that IsUpOrDownOrLeftOrRight accepts, and only
        // while the item can die and is alive.
        if(SanXiaoObjectManager.GetInstance().IsUpOrDownOrLeftOrRight(mIndex,cardIndex))
        {
            mIsDead = ItemHpChange(false);
            if(mIsDead)
            {
                return true;
            }
        }
        
        return false;
    }

    private void StepChangeHandler(Notification handler)
    {                        
        // Ignored once hp is zero or the item has triggered; the step that brings hp to zero sets
        // mIsTrigger, so the item triggers once until ReSet.
        if(mItemHp > 0 && !mIsTrigger && ItemHpChange(false))
        {            
            mIsTrigger = true;
            SanXiaoMoveHelper.GetInstance().Type2ItemDoing(mItemData.mPriorityLevelList, this);
        }        
    }

    protected void RegisterTODO(Action todo)
    {
        // The n-th registered action takes the n-th priority in the list, so actions must be
        // registered in priority order, with at least as many priorities as actions; a repeated
        // priority value makes Dictionary.Add throw.
        int count = mToDoDic.Count;
        int priorityLevel = mItemData.mPriorityLevelList[count];
        mToDoDic.Add(priorityLevel,todo);
    }

    protected virtual void OnRegisterTODO()
    {
        
    }

    protected void ToDoOver(int priorityIndex = 0)
    {        
        SanXiaoMoveHelper.GetInstance().Type2ItemDoOnceOver(mItemData.mPriorityLevelList[priorityIndex], this);

        mIsDoing = false;        

        if(priorityIndex == (mItemData.mPriorityLevelList.Count - 1)) {
            ReSet();
        } 
    }

    protected virtual void OnEatSanXiaoCard(EQualityLevel level, int cardUpgradeID, ECareerTypeID careerType)
    {
        // Hp was lowered before this call, so zero here means the card just eaten was the killing
        // one.
        if(mItemHp == 0)
        {
            SanXiaoMoveHelper.GetInstance().Type3ItemDoing(this);
        }
    }

    protected virtual void EatCallBack()
    {
       
    }

    protected void EatOver()
    {        
        // Removal happens only for drag-in items; CheckDrop_wait_by_SanXiaoItem runs before the
        // object is removed and CheckDrop_gogo after.
        if(mTriggerType == ESanXiaoItemTriggerType.DragIn)
        {                    
            SanXiaoMoveHelper.GetInstance().Type3ItemDoOver(this);   
            SanXiaoMoveHelper.GetInstance().CheckDrop_wait_by_SanXiaoItem(this);         
            SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this);
            SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
        }
    }

    protected virtual bool ItemHpChange(bool isAdd)
    {
        // Hp is clamped at zero, and mIsDead stays set until ReSet even if hp is added back.
        // Example: hp 1 minus one gives 0 and returns true; another decrement stays at 0 and still
        // returns true.
        if(!isAdd)
        {
            mItemHp --;
            if(mItemHp < 0)
            {
                mItemHp = 0;
            }

            if(mItemHp == 0)
            {
                mIsDead = true;
            }
        }
        else
        {
            mItemHp ++;
        }
        mHpText.text = mItemHp.ToString();

        return mIsDead;
    }

    protected virtual void ReSet()
    {
        mIsDead = false;
        mIsTrigger = false;
        mItemHp = mItemData.mHP;
        mHpText.text = mItemHp.ToString();
    }

    protected Tweener DoShake()
    {
        // Starts a 0.2-second shake when none is playing, and otherwise restarts the running one,
        // so repeated hits don't start extra shakes.
        if(mShakeTweener == null || !mShakeTweener.IsPlaying())
            mShakeTweener = transform.DOShakePosition(0.2f, 5f, 25 , 36, true, false);
        else mShakeTweener.Restart(true);
        return mShakeTweener;
    }
        
    public void OnClick(GameObject go)
    {
        UIManager.ShowPage<SanXiaoItemDesUI>(mItemData.mDesID);
    }    
}
}
