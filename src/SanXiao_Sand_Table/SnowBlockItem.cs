/*
 * Obstacle item that loses hp through FireBallHit and through whichever base hit path its trigger
 * type enables; once dead it plays an effect, collapses and is removed from the board.
 * ItemEliminate and FireBallHit each put the drop check on hold and call DoEffect. DoEffect's
 * 0.25-second sequence ends in EliminateCallBack, which removes the object and releases the drop.
 */
using UnityEngine;
using DG.Tweening;
namespace SanXiao_Sand_Table
{
// 雪块 (可通过火焰球破坏，但无法通过三消破坏)
public class SnowBlockItem : SanXiaoItem
{
    protected override void OnAwake()
    {
        base.OnAwake();     
    }

    public override void ItemInit(int index, SanXiaoItemPrototype data)
    {        
        base.ItemInit(index, data);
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

        DoEffect();
    }

    protected override void EliminateCallBack()
    {
        base.EliminateCallBack();

        SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this);        
        SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
    }

    public void FireBallHit()
    {
        // Only the fireball hit that kills the block removes it; earlier hits just shake it.
        if(ItemHpChange(false))
        {
            SanXiaoMoveHelper.GetInstance().CheckDrop_wait_by_SanXiaoItem(this);
            DoEffect();
        }            
    }

    private void DoEffect()
    {
        Utilities.PlayUIEffect(900925, transform.parent, transform.localPosition, transform.localScale.x,Quaternion.identity);

        // Scale is set to zero first, so the tween to zero only waits 0.25 seconds before the
        // callback.
        transform.localScale = Vector3.zero;

        Sequence sequence = DOTween.Sequence();
        sequence.Append(transform.DOScale(new Vector3(0f, 0f, 0f), 0.25f));
        sequence.AppendCallback(EliminateCallBack);
    }
}
}
