/*
 * Builds skills from upgrade prototypes. Attack and active types become LocalGame.Skill, with
 * actions attached through the skill's method prototype, and the skill is then loaded with the
 * attacker and both prototypes.
 */
using PELROZO.NewBuffSystem;
using XLua;
using UnityEngine;

namespace PELROZO
{
    [Hotfix]
    public class SkillFactory
    {
        public static SkillBase CreateSkill(SkillUpgradePrototype skillInfo, FightController attacker)
        {
            SkillBase skill = null;
            SkillPrototype skillConfig = null;
            switch (skillInfo.mType)
            {
                case (int) EnumSkillType.attack:
                case (int) EnumSkillType.active:
                    skill = new LocalGame.Skill();
                    skillConfig =
                        PrototypeManager.GetInstance().GetPrototype<SkillPrototype>(skillInfo.mSkillID);
                    // An unknown skill id is logged and null is returned, so callers must handle a
                    // null skill.
                    if (skillConfig == null)
                    {
                        GameDebug.LogError("创建技能时使用了 无效的 技能配置表id ,skillId :" + skillInfo.mSkillID);
                        return null;
                    }
                    MethodPrototype method =
                        PrototypeManager.GetInstance().GetPrototype<MethodPrototype>(skillConfig.mMethodID);
                    // NULL.Instance is the sentinel compared against; when the lookup differs from
                    // it, SetActions receives the new skill before Load runs.
                    if (method != NULL.Instance)
                        method.SetActions((skill as LocalGame.Skill));
                    break;
            }

            skill.Load(attacker, skillInfo, skillConfig);
            return skill;
        }
        
        public static PassiveSkill CreatePassiveSkill(SkillUpgradePrototype skillInfo, FightUnit creator, System.Action<PassiveSkill> finishCallBack)
        {
            // Passive skills bypass the type switch and are built directly with their finish
            // callback.
            PassiveSkill passiveSkill = new PassiveSkill(skillInfo, creator, finishCallBack);
            return passiveSkill;
        }

        public static void DestroySkill(SkillBase skill, EnumSceneType sceneType, FightUnit fightUnit)
        {
        }
    }
}
