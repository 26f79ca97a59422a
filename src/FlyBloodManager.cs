/*
 * Routes damage numbers to one FlyBloodTextCreator per fight unit, keyed by the unit's logic ID.
 * The three roots for normal, cruel and special hits are given to every creator on each call.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;


public class FlyBloodManager
{
    RectTransform mRootCommonly;           // 扣血-普通
    RectTransform mRootCrue;           // 扣血-残忍
    RectTransform mRootSpecial;           // 扣血-必杀

    Dictionary<long, FlyBloodTextCreator> mCreatorDic;

    public FlyBloodManager(RectTransform commonly, RectTransform crue, RectTransform special)
    {
        this.mRootCommonly = commonly;
        this.mRootCrue = crue;
        this.mRootSpecial = special;
        mCreatorDic = new Dictionary<long, FlyBloodTextCreator>();
    }

    ~FlyBloodManager()
    {
        mCreatorDic.Clear();
        mCreatorDic = null;
    }

    public void Play(FightUnit unit, Damage damage)
    {
        FlyBloodTextCreator creator = null;
        // A unit's creator is made on its first hit and reused for later hits.
        if (!mCreatorDic.TryGetValue(unit.mLogicID, out creator))
        {
            creator = new FlyBloodTextCreator();
            mCreatorDic.Add(unit.mLogicID, creator);
        }
        creator.Play(unit, damage, mRootCommonly, mRootCrue, mRootSpecial);
    }

    
}
