/*
 * Preloads a battle from the Res_CS_IntoBattle message passed to LoadResource. OnLoadResource
 * walks the data tables outward from the battle's monsters and the player's formation. Monsters
 * and cards yield Spine card ids and skill ids, skills yield buffs and skill records, and those
 * yield effect ids; each set is collected without duplicates and turned into prefab paths for the
 * base class to load. The object stage then runs a coroutine that fills GameObjectManager pools
 * sized from the board and the battle type. It reports progress at 0.3, 0.6, 0.8 and 1 before
 * invoking the completion callback.
 */
using System.Collections;
using System.Collections.Generic;
using GameFramework;
using PELROZO;
using ProtoMessage;
using UnityEngine;

public class FightScenePrloadConfig : BasePrloadConfig
{
    /// <summary>
    /// Set by OnLoadResource and read by PrloadObjectHandler, which fails if it is still null.
    /// </summary>
    private Res_CS_IntoBattle mBattleInfo;

    public FightScenePrloadConfig() : base()
    {
    }
    /// <summary>
    /// Adds the monster's CardGroup as a Spine card id, and each of its skill ids, to the caller's
    /// lists, skipping ids already present; each Contains check is a linear scan.
    /// </summary>
    private void PrloadMonsterSpineAndSkillByMonsterTemp(ProtoMessage.MonsterTemp monster, ref List<int> spines, ref List<int> skills)
    {
        int spineId = monster.CardGroup;
        if (!spines.Contains(spineId))
        {
            spines.Add(spineId);
        }
        for (int j = 0, maxj = monster.Skills.Count; j < maxj; j++)
        {
            int skillId = monster.Skills[j];
            if (!skills.Contains(skillId))
            {
                skills.Add(skillId);
            }
        }
    }

    protected override void OnLoadResource(object data)
    {
        // Any other data type leaves mBattleInfo null and returns before base.OnLoadResource, so
        // this stage then never signals completion.
        mBattleInfo = data as Res_CS_IntoBattle;
        if (mBattleInfo == null)
        {
            return;
        }
        // Collects effect ids from buffs, skills and fixed entries; they are turned into paths
        // only at the end.
        List<int> effectIds = new List<int>();
        //加载UI
        mResourcesList.Add("Prefab/UI/Game/GameUI");
        mResourcesList.Add("Prefab/UI/Game/SanXiaoCard");
        mResourcesList.Add("Prefab/UI/Game/SanXiaoPanel");
        mResourcesList.Add("Prefab/UI/Game/HpBar");
        mResourcesList.Add("Prefab/UI/Game/SkillBtn");
        mResourcesList.Add("Prefab/UI/Game/SkillCloseUPUI");

        // Queues sanxiaocell_0 through sanxiaocell_4.
        for (int i = 0; i < 5; i++)
        {
            mResourcesList.Add("UISprite/SanXiao/sanxiaocell_" + i);
        }
        //子弹
        List<PrototypeData> bulletInfoList = PrototypeManager.GetInstance().GetDataListByType<BulletPrototype>();
        // Every bullet prototype is queued, whatever units are in the battle.
        foreach (var item in bulletInfoList)
        {
            BulletPrototype prototype = item as BulletPrototype;
            mResourcesList.Add("Prefab/Unit/" + prototype.mPrefab);
        }
        List<int> spineList = new List<int>();
        List<string> tombstoneList = new List<string>();
        List<int> skillList = new List<int>();
        //加载敌方spine
        for (int i = 0, max = mBattleInfo.EnemyMonsters.Count; i < max; i++)
        {
            // Each enemy entry holds a group of monsters, and all of them are scanned regardless
            // of TurnsNum, unlike in the object stage.
            EnemyMonsterTemp EnemyMonsterTempInfo = mBattleInfo.EnemyMonsters[i];

            for (int j = 0, maxj = EnemyMonsterTempInfo.EnemyMonsterTemp_.Count; j < maxj; j++)
            {
                MonsterTemp monsterTemp = EnemyMonsterTempInfo.EnemyMonsterTemp_[j];
                PrloadMonsterSpineAndSkillByMonsterTemp(monsterTemp, ref spineList, ref skillList);
            }
        }
        //加载敌方Spine
        for (int i = 0, max = mBattleInfo.MonsterTemp.Count; i < max; i++)
        {
            // MonsterTemp entries go through the same collection as the enemy groups.
            PrloadMonsterSpineAndSkillByMonsterTemp(mBattleInfo.MonsterTemp[i], ref spineList, ref skillList);
        }
        // A faction boss adds the UnionBossPrototype's mPrefab as a card id, looked up from the
        // boss id held by UnionModule.
        if (mBattleInfo.BattleType == BattleTypeEnum.FactionBoss)
        {
            int bossid = ModuleManager.Instance.GetModule<UnionModule>().mFactionBossInfo.BossID;
            UnionBossPrototype proto = PrototypeManager.GetInstance().GetPrototype<UnionBossPrototype>(bossid);
            int spineId = proto.mPrefab;
            if (!spineList.Contains(spineId))
            {
                spineList.Add(spineId);
            }
        }
        FormationModules formationModule = ModuleManager.Instance.GetModule<FormationModules>();
        // Scans careers 0 to 5 of the formation and skips any career with no card prototype. A
        // card's UI prefab path is queued without a duplicate check, and the card id itself joins
        // the Spine list.
        for (int i = 0; i < 6; i++)
        {
            int pid = formationModule.GetCardPidByCareer((ECareerTypeID)i);
            CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(pid);
            if (prototype!=null)
            {
                mResourcesList.Add("Prefab/UI/" + prototype.mTable_res);

                if (!spineList.Contains(pid))
                {
                    spineList.Add(pid);
                }
                for( int j = 0,maxJ =prototype.mSkillList.Count;j<maxJ;j++)
                {
                    int skillID = prototype.mSkillList[j];
                    if (!skillList.Contains(skillID))
                    {
                        skillList.Add(skillID);
                    }
                }
            }
        }

        // Each collected card id is resolved to its Unit prefab path. Nonempty tombstone paths are
        // gathered separately without duplicates and are queued only after the effect ids are
        // gathered.
        for (int i = 0, max = spineList.Count; i < max; i++)
        {
            CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(spineList[i]);
            if (prototype != null)
            {
                mResourcesList.Add("Prefab/Unit/" + prototype.mPrefab);
                /// tombstone资源取出来 创建对应预制体
                string tombStoneUrl = "Prefab/" + prototype.mTombstone;
                if (!string.IsNullOrEmpty(prototype.mTombstone) && !tombstoneList.Contains(tombStoneUrl))
                {
                    tombstoneList.Add(tombStoneUrl);
                }
            }
        }
        // Each temporary list is cleared and dropped as soon as its ids have been turned into the
        // next level of ids.
        spineList.Clear();
        spineList = null;
        List<int> buffList = new List<int>();
        List<int> skillIDList = new List<int>();
        for (int i = 0, max = skillList.Count; i < max; i++)
        {
            // Each skill id is looked up as a SkillUpgradePrototype, which supplies buff ids and
            // the mSkillID whose SkillPrototype lists effects to preload.
            SkillUpgradePrototype skillUpInfo = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(skillList[i]);
            if (skillUpInfo != null)
            {
                //SkillUpgrade存的表头
                for (int j = 0, maxj = skillUpInfo.mBuffList.Count; j < maxj; j++)
                {
                    int buffID = skillUpInfo.mBuffList[j];
                    if (!buffList.Contains(buffID))
                    {
                        buffList.Add(buffID);
                    }
                }
                //预加载技能表现用
                if (!skillIDList.Contains(skillUpInfo.mSkillID))
                {
                    skillIDList.Add(skillUpInfo.mSkillID);
                }
            }
        }
        for (int i = 0, max = buffList.Count; i < max; i++)
        {
            int buffId = buffList[i];
            // Each buff contributes one effect id, its mBuffEffectID.
            BuffConfigPrototype buffConfigInfo = PrototypeManager.GetInstance().GetPrototype<BuffConfigPrototype>(buffId);
            if (buffConfigInfo != null)
            {
                int effectid = buffConfigInfo.mBuffEffectID;
                if (!effectIds.Contains(effectid))
                {
                    effectIds.Add(effectid);
                }
            }
        }
        skillList.Clear();
        skillList = null;
        buffList.Clear();
        buffList = null;


        foreach (int skillID in skillIDList)
        {
            SkillPrototype skillInfo = PrototypeManager.GetInstance().GetPrototype<SkillPrototype>(skillID);
            if (skillInfo != null)
            {
                // mPreLoadEffectIDs adds further effect ids for each skill record.
                foreach (int effectId in skillInfo.mPreLoadEffectIDs)
                {
                    if (!effectIds.Contains(effectId))
                    {
                        effectIds.Add(effectId);
                    }
                }
            }
        }

        skillIDList.Clear();
        skillIDList = null;
        //tombstone
        foreach (var item in tombstoneList)
        {
            mResourcesList.Add(item);
        }
        tombstoneList.Clear();
        tombstoneList = null;
        //预加载三消爆炸图
        foreach (KeyValuePair<EQualityLevel, int> kv in SanXiaoTableStaticValue.SANXIAO_DELETE_EFFECT_UI_PID)
        {
            // These ids are added without a duplicate check; repeated paths are filtered out when
            // the paths are built below.
            effectIds.Add(kv.Value);
        }
        //环形怒气，怒气星星
        effectIds.Add(900937);
        effectIds.Add(900938);
        effectIds.Add(3033);
        // Ids with no EffectPrefabPrototype are skipped. A Spine effect lives under Prefab/ and
        // any other effect under Prefab/Effect/. A path already in the list, from any source, is
        // not added again.
        foreach (int id in effectIds)
        {
            EffectPrefabPrototype effectInfo = PrototypeManager.GetInstance().GetPrototype<EffectPrefabPrototype>(id);
            if (effectInfo != null)
            {
                string effectUrl = string.Empty;
                if (effectInfo.mIsSpine)
                {
                    effectUrl = "Prefab/" + effectInfo.mPrefab;
                }
                else
                {
                    effectUrl = "Prefab/Effect/" + effectInfo.mPrefab;
                }
                if (!mResourcesList.Contains(effectUrl))
                {
                    mResourcesList.Add(effectUrl);
                }
            }
        }
        effectIds.Clear();
        effectIds = null;
        // Reached only on the full path, this call signals that the stage is finished.
        base.OnLoadResource(data);
    }

    protected override void OnPrloadResource()
    {
        base.OnPrloadResource();
    }

    protected override void OnPrloadObject(System.Action callback)
    {
        Game.Instance.StartCoroutine(PrloadObjectHandler(callback));
    }

    private IEnumerator PrloadObjectHandler(System.Action callback)
    {
        // The board cell count is the column count squared, truncated to int: 6 columns give 36
        // pooled cards, and below, 36 / 3 = 12 portraits per career.
        int cellCount = (int)Mathf.Pow(mBattleInfo.SandTableData.ColCount, 2);
        GameObjectManager.Instance.ExtendPool("Prefab/UI/Game/SanXiaoCard", cellCount, true);


        FormationModules formationModule = ModuleManager.Instance.GetModule<FormationModules>();
        // Only careers 0 to 2 of the battle's lineup get portrait pools, and a missing prototype
        // throws here, unlike in OnLoadResource.
        for (int i = 0; i < 3; i++)
        {
            ECareerTypeID career = (ECareerTypeID)i;
            // Here the card comes from the battle type's upgrade record via mCardGroup, not from
            // GetCardPidByCareer as in OnLoadResource.
            int pid = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(formationModule.GetCardUpgradePidByCareer(mBattleInfo.BattleType, career)).mCardGroup;
            CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(pid);
            string headUrl = "Prefab/UI/" + prototype.mTable_res;
            GameObjectManager.Instance.ExtendPool(headUrl, cellCount / 3, true);
        }
        // Each batch of pool work is followed by a frame wait before its progress report.
        yield return new UnityEngine.WaitForEndOfFrame();
        if (mProgress != null)
        {
            mProgress(true, 0.3f);
        }
        //预加载影子
        GameObjectManager.Instance.ExtendPool(BattleStaticValue.BATTLE_SHADOW_PATH, 20, true);
        // A faction boss pools one instance of the boss unit. Other non-PvP battles pool one
        // instance of each monster in enemy groups whose TurnsNum is 0, and PvP pools neither.
        if (mBattleInfo.BattleType == BattleTypeEnum.FactionBoss)
        {
            int bossid = ModuleManager.Instance.GetModule<UnionModule>().mFactionBossInfo.BossID;
            UnionBossPrototype proto = PrototypeManager.GetInstance().GetPrototype<UnionBossPrototype>(bossid);
            CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(proto.mPrefab);
            string spineUrl = "Prefab/Unit/" + prototype.mPrefab;
            GameObjectManager.Instance.ExtendPool(spineUrl, 1, true);
        }
        else if (mBattleInfo.BattleType != BattleTypeEnum.Pvp)
        {
            for (int i = 0, max = mBattleInfo.EnemyMonsters.Count; i < max; i++)
            {
                EnemyMonsterTemp EnemyMonsterTempInfo = mBattleInfo.EnemyMonsters[i];

                if (EnemyMonsterTempInfo.TurnsNum == 0)
                {
                    foreach (MonsterTemp data in EnemyMonsterTempInfo.EnemyMonsterTemp_)
                    {
                        CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(data.CardGroup);
                        string spineUrl = "Prefab/Unit/" + prototype.mPrefab;
                        GameObjectManager.Instance.ExtendPool(spineUrl, 1, true);
                    }
                }
            }
        }

        yield return new UnityEngine.WaitForEndOfFrame();
        if (mProgress != null)
        {
            mProgress(true, 0.6f);
        }

        // MonsterTemp monsters are pooled one instance each, for every battle type.
        foreach (MonsterTemp data in mBattleInfo.MonsterTemp)
        {
            CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(data.CardGroup);
            string spineUrl = "Prefab/Unit/" + prototype.mPrefab;
            GameObjectManager.Instance.ExtendPool(spineUrl, 1, true);
        }

        yield return new UnityEngine.WaitForEndOfFrame();
        if (mProgress != null)
        {
            mProgress(true, 0.8f);
        }
        // Only Hangup, Tower and Pvp battles pool the HP bars, FlyBloodUI texts, hit effects and
        // bullets. With extendNum 5, that is 5 HP bars, 15 common texts and 5 of each hit effect
        // and bullet.
        if ((mBattleInfo.BattleType == BattleTypeEnum.Hangup) || (mBattleInfo.BattleType == BattleTypeEnum.Tower) || mBattleInfo.BattleType == BattleTypeEnum.Pvp)
        {
            int extendNum = 5;
            GameObjectManager.Instance.ExtendPool("Prefab/UI/Game/HpBar", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_common", extendNum * 3, true);
            GameObjectManager.Instance.ExtendPool("Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_cure", 2, true);
            GameObjectManager.Instance.ExtendPool("Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_special", 3, true);
            //滚地板
            GameObjectManager.Instance.ExtendPool("Prefab/UI/SpineUI/battle/behit_0", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/UI/SpineUI/battle/behit_1", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/UI/SpineUI/battle/behit_3", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/UI/SpineUI/battle/behit_4", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/UI/SpineUI/battle/behit_5", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/UI/SpineUI/battle/behit_6", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/Unit/BulletUnit/bullet_1", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/Unit/BulletUnit/bullet_2", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/Unit/BulletUnit/bullet_3", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/Unit/BulletUnit/bullet_5", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/Unit/BulletUnit/bullet_6", extendNum, true);
            GameObjectManager.Instance.ExtendPool("Prefab/Unit/BulletUnit/bullet_7", extendNum, true);
        }
        yield return new UnityEngine.WaitForEndOfFrame();
        if (mProgress != null)
        {
            mProgress(true, 1f);
        }
        yield return new UnityEngine.WaitForEndOfFrame();
        // The callback is invoked without a null check, because the base class always passes its
        // completion action.
        callback();
    }

    protected override void OnClear()
    {
        base.OnClear();
        // Drops the stored battle message.
        mBattleInfo = null;
    }
}
