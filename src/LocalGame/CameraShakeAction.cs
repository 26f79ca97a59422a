/*
 * Camera shake step of a skill. Load reads the start time and the shake settings from attributes
 * of the skill XML node. Play turns the two comma-separated strings into vectors and passes them
 * to CameraShake.Shake together with the count, distance, speed and decay. Play must run after
 * Load, because the offset and rotation strings are parsed only when the action plays.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using ThinksquirrelSoftware.Utilities;

namespace LocalGame
{
    /// <summary>
    /// desc: 屏幕震动  
    /// </summary>
    public class CameraShakeAction : SkillAction
    {

        /// <summary>震动次数</summary>
        public int mNumberOfShakes;
        /// <summary>位置偏移值</summary>
        public string mShakePositionAmount;
        /// <summary>减速系数</summary>
        public float mShakeDecay;
        /// <summary>震动距离</summary>
        public float mShakeDistance;
        /// <summary>震动速度</summary>
        public int mShakeSpeed;
        /// <summary>旋转偏移值</summary>
        public string mRotationAmount;

        public CameraShakeAction() { }

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.CameraShakeAction; }
        }

        public override void Load(XmlNode node)
        {
            LoadXml(node);
        }

        /// <summary>
        /// This is public so the same parsing can be called apart from the virtual Load. It is the
        /// only action shown that reads startTime.
        /// </summary>
        public void LoadXml(XmlNode node)
        {
            Utilities.XmlParse(node, "startTime", ref mStartTime);
            Utilities.XmlParse(node, "numberOfShakes", ref mNumberOfShakes);
            Utilities.XmlParse(node, "shakePositionAmount", ref mShakePositionAmount);
            Utilities.XmlParse(node, "shakeDecay", ref mShakeDecay);
            Utilities.XmlParse(node, "shakeDistance", ref mShakeDistance);
            Utilities.XmlParse(node, "shakeSpeed", ref mShakeSpeed);
            Utilities.XmlParse(node, "rotationAmount", ref mRotationAmount);
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);

            // base.Play returning on a disabled action does not stop this method, so the check is
            // needed again here.
            if (!mEnable) return;  // 如果Action被屏蔽 返回

            // The offset is used only when the list has at least three entries. In that case the
            // first three become x, y and z, for example "0.1,0.2,0" gives (0.1, 0.2, 0), and any
            // extra entries are ignored. float.Parse throws on a non-numeric entry.
            List<string> positionAmountList = Utilities.Param2ListMeta(mShakePositionAmount, ',');
            Vector3 positionAmount = Vector3.zero;
            if (positionAmountList.Count > 2)
            {
                positionAmount = new Vector3(float.Parse(positionAmountList[0]), float.Parse(positionAmountList[1]), float.Parse(positionAmountList[2]));
            }

            List<string> rotationAmountList = Utilities.Param2ListMeta(mRotationAmount, ',');
            // Unlike the offset, the rotation falls back to (1,1,1) rather than zero when fewer
            // than three values are given.
            Vector3 rotationAmount = Vector3.one;
            if (rotationAmountList.Count > 2)
            {
                rotationAmount = new Vector3(float.Parse(rotationAmountList[0]), float.Parse(rotationAmountList[1]), float.Parse(rotationAmountList[2]));
            }

            //震动 抖动次数，位移，旋转，震动伸长系数，震动速度，减速系数 ，相机移动的距离
            CameraShake.Shake(mNumberOfShakes, positionAmount, rotationAmount, mShakeDistance, mShakeSpeed, mShakeDecay);
        }

    }
}
