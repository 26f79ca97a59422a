/*
 * Drag-in item: each blue card dragged onto it costs a hit point, and the card that kills it
 * launches the missile. After the launch effects, the spine root rises 500 units over 0.6 seconds.
 * MissileDrop then plays an impact effect and waits one second. Bomb applies bomb damage built
 * from the first parameter to every unit in the enemy camp, and EatOver then removes the item and
 * releases the drop check.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DG.Tweening;
using PELROZO;
namespace SanXiao_Sand_Table
{
public class MissileItem : SanXiaoItem
{    
    protected override void OnAwake()
    {
        base.OnAwake();
        mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/huojianSpine";
    }

    public override void ItemInit(int index, SanXiaoItemPrototype data)
    {
        base.ItemInit(index, data);        
    }

    protected override void OnEatSanXiaoCard(EQualityLevel level, int cardUpgradeID, ECareerTypeID careerType)
    {
        // When hp is zero, the base call starts the drag-in turn through Type3ItemDoing.
        base.OnEatSanXiaoCard(level, cardUpgradeID, careerType);

        // EatSanXiaoCard has already taken the hit point, so only the killing card fires the
        // missile.
        if(!IsDead) return;
  
        transform.SetAsLastSibling();

        if(mSpineRoot != null) {

            Vector3 vec = transform.localPosition;
            vec.y -= 50f;
            Utilities.PlayUIEffect(900931, transform.parent, vec, transform.localScale.x, Quaternion.identity);

            Utilities.PlayUIEffect(900933, mSpineRoot, new Vector3(0F,-50F,0F), 1f, Quaternion.identity);

            mSpineRoot.DOLocalMoveY(mSpineRoot.localPosition.y + 500f, 0.6f).OnComplete(()=>{
                MissileDrop();
            });

        }  

        DoShake();        
    }

    private void MissileDrop()
    {
        Utilities.PlayUIEffect(900932, SanXiaoMoveHelper.GetInstance().SanXiaoPanel.mTransform, new Vector3(450f,-287f,0f), 1f, Quaternion.identity);

        Vector3 vec = new Vector3(-475f,-140f,0f);

        vec.x = -vec.x;

        // Rotating to the current angle does nothing; it is a one-second delay before the bomb.
        transform.DOLocalRotate(transform.localRotation.eulerAngles, 1f).OnComplete(()=>{
            Bomb();

            // The third sound id is optional and plays only when the list has more than two
            // entries.
            if(mItemData.mEffectSoundIDs.Count > 2) {
                AudioManager.Instance.PlayUIAudio(mItemData.mEffectSoundIDs[2], true, EUIAudioType.Source1);
            }
        });
    }

    private void Bomb()
    {                           
        FightScene fightScene = SceneManager.Instance.CurrentScene as FightScene;        
        if(fightScene.mCampFightUnitCamp.ContainsKey(EnumFightCamp.Enemy)){
            List<FightUnit> list = fightScene.mCampFightUnitCamp[EnumFightCamp.Enemy];
            
            // The unit count is read once, before the loop starts.
            for (int i = list.Count, j = 0; j < i; j ++)
            {
                FightUnit unit = list[j];
                Damage damage = Damage.Bomb(mItemData.mParamInfoList[0]);
                unit.SufferDamage( damage );
            }
        }

        EatOver();
    }

    protected override void EatCallBack()
    {  
        base.EatCallBack();
    }

}
}
