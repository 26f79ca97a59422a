/*
 * Box item that, once eliminated, shrinks over 0.2 seconds and is replaced on the same cell by a
 * new item whose id is the first prototype parameter. The box is removed from the board before the
 * replacement is created and placed, and the drop check held by ItemEliminate is released last.
 */
using UnityEngine;
using DG.Tweening;
namespace SanXiao_Sand_Table
{
public class TreasureBoxItem : SanXiaoItem
{
    public TreasureBoxItem()
    {

    }
    protected override void OnAwake()
    {
        base.OnAwake();     
        mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/baoxiangSpine";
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

    public override void ItemEliminate(int batchCount)
    {

        base.ItemEliminate(batchCount);

        SanXiaoMoveHelper.GetInstance().CheckDrop_wait(this);

        Sequence sequence = DOTween.Sequence();
        sequence.Append(transform.DOScale(new Vector3(0f, 0f, 0f), 0.2f));
        sequence.AppendCallback(EliminateCallBack);
    }

    protected override void EliminateCallBack()
    {
        base.EliminateCallBack();
        int id = mItemData.mParamInfoList[0];

        SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this);
        BaseSanXiaoObject obj = SanXiaoObjectManager.GetInstance().CreateSanXiaoItem(mIndex, id);        
        SanXiaoMoveHelper.GetInstance().SanXiaoPanel.SetPos(obj,mIndex);        
        SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
    }
}
}
