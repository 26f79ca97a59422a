/*
 * Board obstacle that loses hit points when a compose lands on its own cell and, once dead,
 * shrinks away and is removed from the board. Elimination runs in two stages: ItemEliminate puts
 * the drop check on hold and starts a 0.1-second shrink, then EliminateCallBack plays the effect,
 * removes the object and releases the drop. AddHp lets other items, such as the ice maker, raise
 * its hit points.
 */
using UnityEngine;
using DG.Tweening;
namespace SanXiao_Sand_Table
{
public class IceBlockItem : SanXiaoItem
{
    protected override void OnAwake()
    {
        base.OnAwake();     
    }

    /// <summary>
    /// Shakes only while the block survives the change; a killing hit returns true without shaking.
    /// </summary>
    protected override bool ItemHpChange(bool isAdd)
    {
        bool b = base.ItemHpChange(isAdd);
        if (!b)
        {
            DoShake();
        }
        return b;
    }

    public override void ItemInit(int index, SanXiaoItemPrototype data)
    {        
        base.ItemInit(index, data);

        // Moves the block to the end of its parent's children so it draws above its siblings.
        transform.SetAsLastSibling();

    }

    protected override void OnBeComposeHit(int cardIndex, int batchCount)
    {
        base.OnBeComposeHit(cardIndex, batchCount);

        // The base call has already lowered hp through ItemHpChange; only a compose on this
        // block's own index goes on to eliminate it.
        if(cardIndex != mIndex) return;

        if(!mCanDie) return;      

        if (IsDead)
        {
            ItemEliminate(batchCount);       
        }
    }

    public override void ItemEliminate(int batchCount)
    {

        base.ItemEliminate(batchCount);

        SanXiaoMoveHelper.GetInstance().CheckDrop_wait(this);

        Sequence sequence = DOTween.Sequence();
        sequence.Append(transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f));
        sequence.AppendCallback(EliminateCallBack);
    }

    protected override void EliminateCallBack()
    {
        base.EliminateCallBack();

        Utilities.PlayUIEffect(900924, transform.parent, transform.localPosition, transform.localScale.x, Quaternion.identity);
        
        SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this);        
        SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
    }

    public void AddHp()
    {
        ItemHpChange(true);
    }
}
}
