/*
 * Shows a Spine grave marker where a fighting unit died. Init places and scales it from the unit
 * and picks a skin by quality rank, and it must run before Fly. Fly hops the marker two units
 * sideways down to the unit's starting height, then plays "death". Update then counts mShowTime
 * seconds, invokes the delete callback once and releases the object.
 */
using DG.Tweening;
using GameFramework;
using PELROZO;
using Spine;
using System;
using UnityEngine;

public class Tombstone : MonoBehaviour
{
    [SerializeField]
    private Spine.Unity.SkeletonAnimation skeletonAnimation;
    private TrackEntry currentEntry;
    private Action<Tombstone> deleteCallBack;
    [SerializeField]
    private int mShowTime;
    private float mTimer = 0;
    private bool mTiming = false;
    private float mMonsterInitY;
    private EnumFightCamp mCamp;
    //初始化
    public void Init(FightUnit monster, EnumFightCamp camp, Action<Tombstone> callback)
    {
        deleteCallBack = callback;
        mMonsterInitY = monster.GetInitPosition().y;
        this.transform.localPosition = monster.TwoD_Position;
        
        ///设置缩放
        int rank = (int)monster.QualityLevel;
        // The quality level also serves as the index into the SCALE_Q table.
        this.transform.localScale = Vector3.one * SpineUnitStaticValue.SCALE_Q[rank];

         ///更换皮肤
        ExposedList<Skin> skinData = skeletonAnimation.state.Data.SkeletonData.skins;
        int skinLen = skinData.Count;
        // When rank is not below the skin count, the current skin is kept and only the camp is
        // stored.
        if (rank >= skinLen)
        {
            mCamp = camp;
            return;
        }

        // Non-default skins are counted from zero in list order, and the loop stops at the one
        // whose count equals rank: with skins default, a, b, c and rank 1 it picks b. If rank is
        // past the last non-default skin, that last skin is kept.
        int index = -1;
        Skin skin = null;
        foreach (Skin skinDataShow in skinData)
        {
            if (skinDataShow.Name.Equals("default"))
            {
                continue;
            }
            index++;
            skin = skinDataShow;
            if (index == rank)
            {
                break;
            }
        }
        if (skin != null)
        {
            skeletonAnimation.initialSkinName = skin.Name;
            skeletonAnimation.skeleton.SetSkin(skin);
        }
        mCamp = camp;
    }

    //飞行方式
    public void Fly()
    {
        mTimer = 0;
        mTiming = false;
        currentEntry = skeletonAnimation.state.SetAnimation(0, "Standby", true);

        Vector3 end = this.transform.localPosition;
        // The landing height is the unit's initial y, not its height at death.
        end.y = mMonsterInitY;
        
        if (mCamp == EnumFightCamp.PLAYER)
        {
            //怪物死亡时，先往后平抛，形成跳跃效果
            end.x -= 2;
        }
        else
        {
            //怪物pk死亡时，先往前平抛，形成跳跃效果
            end.x += 2;
        }
        //表现墓碑的效果
        this.transform.DOLocalJump(end, 2, 1, 0.4f).OnComplete(() =>
        {
            mTiming = true;
            currentEntry = skeletonAnimation.state.SetAnimation(0, "death", false);
        });
    }

    private void Update()
    {
        if (mTiming)
        {
            mTimer += Time.deltaTime;
            if (mTimer >= mShowTime)
            {
                //清除时间
                mTimer = 0;
                mTiming = false;
                if (deleteCallBack != null)
                {
                    deleteCallBack(this);
                }
                // Clearing the callback keeps a later timeout from calling it again.
                deleteCallBack = null;

                //设置销毁
                GameObjectManager.Instance.ReleaseGameObject(this.gameObject, true);
            }
        }
    }
}
