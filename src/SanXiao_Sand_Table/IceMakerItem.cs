using UnityEngine;
using System;
using System.Collections.Generic;
using DG.Tweening;
using GameFramework;

namespace SanXiao_Sand_Table
{
public class IceMakerItem : SanXiaoItem
{
    /// <summary>
    /// Also used as each marker's object name, so ClearSight can release the marker under that
    /// name.
    /// </summary>
    private string SIGHT_PREFAB_PATH = "Prefab/UI/Game/SanXiaoItem/IceMakerSight";
    protected override void OnAwake()
    {
        base.OnAwake();
        mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/zaoxuejiSpine";        
        mSightTargetIndex = new List<int>();
        mSightDic = new Dictionary<int, GameObject>();
    }

    public override void ItemInit(int index, SanXiaoItemPrototype data)
    {        
        base.ItemInit(index, data);        

        if(Hp == 1) {
            TodoSight();
        }        
    }

    public override void SetInitHp(int hp)
    {
        base.SetInitHp(hp);
        if(Hp == 1) {
            TodoSight();
        } 
    }

    protected override void ReSet()
    {
        base.ReSet();
        if(Hp == 1) {
            TodoSight();
        } 
    }

    protected override bool ItemHpChange(bool isAdd)
    {
        bool isDead = base.ItemHpChange(isAdd);
        if (!isDead)
        {
            DoShake();
            if(Hp == 1) {
                TodoSight();
            } 
        }
        return isDead;
    }

    protected override void OnRegisterTODO()
    {
        base.OnRegisterTODO();
        RegisterTODO(ToDoStep1);
    }

    #region ToDoStep1
    private int mTodoCount;
    private List<int> mSightTargetIndex;
    private Dictionary<int,GameObject> mSightDic;
    private void TodoSight()
    {
        // Old markers and targets are cleared first, so every call starts a fresh selection.
        ClearSight();

        Dictionary<int,SanXiaoCard> dic = SanXiaoObjectManager.GetInstance().mSanXiaoObjDic;

        List<int> keyList = new List<int>(dic.Keys);
        int totalCount = keyList.Count;
        
        // The first parameter is the number of picks. Picks are drawn with replacement, so one
        // cell can be listed twice while only one marker is made for it; a cell listed twice is
        // frozen twice.
        for (int i = 0; i < mItemData.mParamInfoList[0]; i++)
        {
            // The key count is passed as a ushort bound and the result is used as an index into
            // keyList, so targets come from cells currently in mSanXiaoObjDic.
            ulong randomIndex = SuperRandom.GetInstance(SuperRandom.ERandomType.SanXiao).Rand((ushort)totalCount);
            int targetIndex = keyList[(Int32)randomIndex];

            mSightTargetIndex.Add(targetIndex);  

            if(!mSightDic.ContainsKey(targetIndex)) {
                GameObject obj = GameObjectManager.Instance.InstantiatePrefabSync(SIGHT_PREFAB_PATH);
                obj.name = SIGHT_PREFAB_PATH;
                obj.transform.SetParent(SanXiaoMoveHelper.GetInstance().SanXiaoPanel.TipRoot, false);
                mSightDic.Add(targetIndex,obj);
                IceMakerSight sight = obj.GetComponent<IceMakerSight>();
                obj.transform.localPosition = SanXiaoMoveHelper.GetInstance().GetPosByIndex(targetIndex);
            }

        }
    }

    private void ClearSight()
    {
        mSightTargetIndex.Clear();
        if(mSightDic != null && mSightDic.Count > 0) {
            
            foreach( KeyValuePair<int, GameObject> pair in mSightDic ){
                GameObjectManager.Instance.ReleaseGameObject(pair.Value.name, pair.Value);
            }   
            mSightDic.Clear();         
        }
    }

    private void ToDoStep1()
    {                
        // Rotating to the current angle changes nothing; the tween only serves as a one-second
        // delay before the callback.
        transform.DOLocalRotate(transform.localRotation.eulerAngles, 1f).OnComplete(ToDoCallBackStep1);

        Utilities.PlayUIEffect(550001, transform.parent, transform.localPosition, transform.localScale.x, Quaternion.identity);
    }

    private void ToDoCallBackStep1()
    {
        // Counts targets that are occupied at this moment, once per listing. Example: targets [4,
        // 9, 4] with cell 9 empty give expected 2.
        int expected = 0;
        foreach (int target in mSightTargetIndex)
        {
            if (SanXiaoObjectManager.GetInstance().mCellInfoList[target].Type != ECellType.empty)
                expected ++;
        }
        if (expected == 0)
        {
            ClearSight();
            mTodoCount = 0;
            ToDoOver(0);
            return;
        }
        for (int i = 0; i < mSightTargetIndex.Count ; i++)
        {
            int index = mSightTargetIndex[i];
            
            CellStateInfo info =  SanXiaoObjectManager.GetInstance().mCellInfoList[index];
            
            if(info.Type == ECellType.empty)
            {
                continue;
            }

            // Prefers the item on the cell and falls back to the card.
            Transform targetTransform = info.ItemObject == null ? info.CardObject.transform : info.ItemObject.transform;
            Vector3 vec = targetTransform.localPosition;
            // The falling effect starts 300 units above the target and moves down onto it over one
            // second.
            vec.y += 300f;
            GameObject effectObj = Utilities.PlayUIEffect(550003, transform.parent, vec, targetTransform.localScale.x, Quaternion.identity);            
            effectObj.transform.DOLocalMove(targetTransform.localPosition, 1f);
            
            Utilities.PlayUIEffect(550002, transform.parent, targetTransform.localPosition, targetTransform.localScale.x, Quaternion.identity);   
            
            // Another one-second no-op rotate times the landing to match the falling effect; each
            // target queues its own tween on this transform.
            transform.DOLocalRotate(transform.localRotation.eulerAngles, 1f).OnComplete(()=>
            {                
                if(info.ItemObject != null && info.ItemObject is IceBlockItem) {
                    IceBlockItem item = info.ItemObject as IceBlockItem;
                    item.AddHp();
                }
                else {   
                    // The second parameter is the id of the item created on occupied cells that
                    // hold no ice block.
                    SanXiaoItem cardItem = SanXiaoObjectManager.GetInstance().CreateSanXiaoItem(index,mItemData.mParamInfoList[1]) as SanXiaoItem;
                    cardItem.IsSave = false;
       

                    
                    SanXiaoMoveHelper.GetInstance().SanXiaoPanel.SetPos(cardItem,index);  
                }

                mTodoCount ++;
                // The maker finishes on the last landing. Cells skipped as empty never add to
                // this count.
                if(mTodoCount == expected)
                {
                    ClearSight();
                    mTodoCount = 0;
                    ToDoOver(0);
                }

            });
        }                                                        
    }

    #endregion
}

/// <summary>
/// Marker placed over a targeted cell; it restarts its pulse each time it is enabled.
/// </summary>
public class IceMakerSight : MonoBehaviour 
{
    private SanXiaoCard mTarget;

    private void OnEnable() 
    {
        // Kills tweens left from an earlier enable so a second pulse chain doesn't run alongside
        // the old one.
        transform.DOKill();
        DoTween();        
    }

    private void Update() 
    {        
        
    }

    private void DoTween() {
        transform.localScale = Vector3.one;

        // Scales 1 → 1.2 → 0.9 → 1 at 0.2 seconds per step, then recurses, so one cycle takes 0.6
        // seconds and repeats until killed.
        transform.DOScale(Vector3.one * 1.2f , 0.2f).OnComplete(()=>{

            transform.DOScale(Vector3.one * 0.9f , 0.2f).OnComplete(()=>{
            
                transform.DOScale(Vector3.one * 1f , 0.2f).OnComplete(()=>{

                    DoTween();

                });
            });
        });
    }
}
}
