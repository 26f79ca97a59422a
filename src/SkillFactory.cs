/*
 * Creates skills from their upgrade configs. Only the attack_0 and active_1 types produce a
 * LocalGame.Skill, whose actions come from the method prototype before Load runs. Any other type,
 * or a missing skill config, yields null. Passive skills are built directly by their constructor.
 */
using System;
using NewBuffSystem;
using UnityEngine;

public class SkillFactory
{
    public static SkillBase CreateSkill(SkillUpgradePrototype skillInfo, FightController attacker)
    {
        SkillBase skill = null;
        SkillPrototype skillConfig = null;

        switch ((EnumSkillType)skillInfo.mType)
        {
            case EnumSkillType.attack_0:
            case EnumSkillType.active_1:
                skill = new LocalGame.Skill();
                // A missing config is logged with its ID, and the new skill is discarded.
                skillConfig = PrototypeManager.GetInstance().GetPrototype<SkillPrototype>(skillInfo.mSkillID);
                if (skillConfig == null)
                {
                    GameDebug.LogError("加载技能时使用了 无效的 技能配置表id ,skillId :" + skillInfo.mSkillID);
                    return null;
                }
                MethodPrototype method = PrototypeManager.GetInstance().GetPrototype<MethodPrototype>(skillConfig.mMethodID);
                // The skill's actions are set only when the method lookup returns something other
                // than NULL.Instance.
                if (method != NULL.Instance)
                {
                    method.SetActions(skill as LocalGame.Skill);
                }
                break;
        }
        if (skill == null)
        {
            return null;
        }
        // Load runs after the actions are attached and copies the targeting settings from
        // skillInfo.
        skill.Load(attacker, skillInfo, skillConfig);
        return skill;
    }

    /// <summary>
    /// 生成被动技能
    /// </summary>
    /// <param name="skillInfo"></param>
    /// <param name="creator"></param>
    /// <param name="finishCallBack"></param>
    /// <returns></returns>
    public static PassiveSkill CreatePassiveSkill(SkillUpgradePrototype skillInfo, FightUnit creator, Action<PassiveSkill> finishCallBack)
    {
        // The constructor loads and starts the trigger conditions, so the passive is live as soon
        // as it is returned.
        PassiveSkill skill = new PassiveSkill(skillInfo, creator, finishCallBack);
        return skill;
    }

    public static void DestroySkill(SkillBase skill, EnumSceneType sceneType, FightUnit fightUnit)
    {
    }
}
