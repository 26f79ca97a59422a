using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace SanXiao_Sand_Table
{
//  魔法棒
public class MagicItem : SanXiaoItem
{
    private int mRetain;
    protected override void OnAwake()
    {
        base.OnAwake();
        mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/mofabangSpine";
    }

    protected override bool ItemHpChange(bool isAdd)
    {
        bool b = base.ItemHpChange(isAdd);
        if (!b)
        {
            DoShake();
        }
        return b;
    }

    protected override void OnRegisterTODO()
    {
        base.OnRegisterTODO();
        RegisterTODO(ToDoStep1);
    }

    private void ToDoStep1()
    {     
        Utilities.PlayUIEffect(900926, transform.parent, transform.localPosition, transform.localScale.x, Quaternion.identity);
    
        Vector3 vec = transform.localRotation.eulerAngles;
                
        Sequence sequence = DOTween.Sequence();
        sequence.Append(mSpineRoot.DOLocalRotate(vec + new Vector3(0f,0f,360f * 3f),0.6f, RotateMode.LocalAxisAdd));
        sequence.AppendInterval(0.8f);
        sequence.AppendCallback(ToDoCallBackStep1);
    }

    private void ToDoCallBackStep1()
    {        
        // mColSize is used as the row stride, so subtracting or adding it gives the cells above
        // and below; each candidate is used only if IsUpOrDownOrLeftOrRight accepts it against
        // mIndex.
        int rowCount = SanXiaoMoveHelper.GetInstance().SanXiaoPanel.mColSize;
        
        int tempIndex = mIndex - 1;
        if(SanXiaoObjectManager.GetInstance().IsUpOrDownOrLeftOrRight(mIndex,tempIndex) ) {
            DoMagic(tempIndex);
        }
        tempIndex = mIndex + 1;
        if(SanXiaoObjectManager.GetInstance().IsUpOrDownOrLeftOrRight(mIndex,tempIndex) ) 
        {
            DoMagic(tempIndex);
        }
        tempIndex = mIndex - rowCount;
        if(SanXiaoObjectManager.GetInstance().IsUpOrDownOrLeftOrRight(mIndex,tempIndex) ) 
        {
            DoMagic(tempIndex);
        }
        tempIndex = mIndex + rowCount;
        if(SanXiaoObjectManager.GetInstance().IsUpOrDownOrLeftOrRight(mIndex,tempIndex) ) 
        {
            DoMagic(tempIndex);
        }

        // Ends the turn here when no effect was started; otherwise the final landing callback ends
        // it.
        if(mRetain == 0) ToDoOver(0);
    }

    private void DoMagic(int targetIndex)
    {
        SanXiaoCard targetCard = null;
        if (SanXiaoObjectManager.GetInstance().mSanXiaoObjDic.TryGetValue(targetIndex, out targetCard))
        {
            if (!targetCard.CanLevelUp())
            {
                return;
            }

            // The card stays on the moving list during the flight and is removed only after
            // levelling up.
            SanXiaoMoveHelper.GetInstance().AddMovingObjInList(targetCard);            
            
            mRetain ++;
            Vector3 endPos = targetCard.transform.localPosition;

            Utilities.PlayUIEffectMoveTo(900927, transform.parent, 1f, transform.localPosition ,endPos, 0.9f , ()=>{                
                targetCard.LevelUp(1);
                SanXiaoMoveHelper.GetInstance().RemoveMovingObj(targetCard,true);
                mRetain --;

                if(mRetain == 0) ToDoOver(0);
                
            });
        }
    }
}
}
