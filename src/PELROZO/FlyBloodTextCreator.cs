/*
 * Spawns floating combat numbers: Play classifies a Damage into an EFlyBloodTextType and
 * instantiates the matching prefab under one of three roots. It places the prefab at the unit's
 * screen position with a sideways offset that sweeps back and forth between calls, then starts the
 * FlyBloodText animation. When the animation ends, FlyBloodCallBack returns the object to
 * GameObjectManager. The offset state lives in the instance, so all units served by one creator
 * share the same sweep.
 */
using GameFramework;
using System;
using UnityEngine;

namespace PELROZO
{
    /// <summary>
    /// 战斗飘血创建
    /// </summary>
    public class FlyBloodTextCreator
    {
        /// <summary>
        /// 普通伤害血条
        /// </summary>
        private string FLY_BLOOD_COMMON_TXT_PATH = "Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_common";
        /// <summary>
        /// 治疗血条
        /// </summary>
        private string FLY_BLOOD_CURE_TXT_PATH = "Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_cure";
        /// <summary>
        /// 特殊血条
        /// </summary>
        private string FLY_BLOOD_SPECIAL_TXT_PATH = "Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_special";
        /// <summary>
        /// 闪避血条
        /// </summary>
        private string FLY_BLOOD_DODGE_TXT_PATH = "Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_dodge";
        /// <summary>
        /// 撤退血条
        /// </summary>
        private string FLY_BLOOD_RUN_AWAY_TXT_PATH = "Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_runaway";
        /// <summary>
        /// Current step of the horizontal sweep; each Play moves it by one, within -max to max.
        /// </summary>
        private int mTemp=0;
        private int max=7;
        /// <summary>
        /// Sweep direction: true counts mTemp down, false counts it up.
        /// </summary>
        private bool mIsLeft = false;

        public FlyBloodTextCreator()
        {
        }

        /// <summary>
        /// 播放飘字
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="damage"></param>
        /// <param name="commonlyRoot"></param>
        /// <param name="crueRoot"></param>
        /// <param name="specialRoot"></param>
        public void Play(FightUnit unit, Damage damage, RectTransform commonlyRoot, RectTransform crueRoot, RectTransform specialRoot)
        {
            EFlyBloodTextType type = EFlyBloodTextType.commonly;

            int value = damage.mDamageValue_only_show;

            // The checks run in order, so a positive cruel hit is shown as cruelty whatever its
            // damage type; otherwise cure, bomb, dodge and runAway map to their own styles, and
            // anything else stays commonly.
            if (value>0&&damage.mIsCruel)
            {
                type = EFlyBloodTextType.cruelty;
            }
            else if (damage.Type == Damage.EDamageType.cure)
            {
                type = EFlyBloodTextType.cure;
            }
            else if (damage.Type == Damage.EDamageType.bomb)
            {
                type = EFlyBloodTextType.special;
            }
            else if (damage.Type == Damage.EDamageType.dodge)
            {
                type = EFlyBloodTextType.dodge;
            }
            else if (damage.Type == Damage.EDamageType.runAway)
            {
                type = EFlyBloodTextType.runAway;
            }
            Vector3 point = unit.FlyBloodPosition;
            // The unit's world point is turned into a screen point, which is assigned to the
            // text's position below.
            Vector2 localPoint = GameUI.WorldToScreenPoint(point);
            GameObject go = null;

            switch (type)
            {
                case EFlyBloodTextType.commonly:
                // Normal and cruel numbers share the common prefab and root; the type passed to
                // Play tells them apart.
                case EFlyBloodTextType.cruelty:
                    go = GameObjectManager.Instance.InstantiatePrefab(FLY_BLOOD_COMMON_TXT_PATH);
                    go.name = FLY_BLOOD_COMMON_TXT_PATH;
                    go.transform.SetParent(commonlyRoot, false);
                    break;

                case EFlyBloodTextType.cure:
                    go = GameObjectManager.Instance.InstantiatePrefab(FLY_BLOOD_CURE_TXT_PATH);
                    go.name = FLY_BLOOD_CURE_TXT_PATH;
                    go.transform.SetParent(crueRoot, false);
                    break;

                case EFlyBloodTextType.special:
                    go = GameObjectManager.Instance.InstantiatePrefab(FLY_BLOOD_SPECIAL_TXT_PATH);
                    go.name = FLY_BLOOD_SPECIAL_TXT_PATH;
                    go.transform.SetParent(specialRoot, false);
                    break;

                // Dodge and run-away share the special root with bomb numbers but use their own
                // prefabs.
                case EFlyBloodTextType.dodge:
                    go = GameObjectManager.Instance.InstantiatePrefab(FLY_BLOOD_DODGE_TXT_PATH);
                    go.name = FLY_BLOOD_DODGE_TXT_PATH;
                    go.transform.SetParent(specialRoot, false);
                    break;
                case EFlyBloodTextType.runAway:
                    go = GameObjectManager.Instance.InstantiatePrefab(FLY_BLOOD_RUN_AWAY_TXT_PATH);
                    go.name = FLY_BLOOD_RUN_AWAY_TXT_PATH;
                    go.transform.SetParent(specialRoot, false);
                    break;
            }
            if (go != null)
            {
                FlyBloodText text = null;
                
                text = Utilities.GetComponent<FlyBloodText>(go);
                text.transform.position = localPoint;
                Vector3 localPosition = text.transform.localPosition;
                // Trace from mTemp 0: it rises 1 to 7, flips direction when it passes 6, falls to
                // -7, flips when it passes -6, and repeats, so the x offset walks 5, 10, … 35, 30,
                // … -35 and back.
                if (mIsLeft) {
                    mTemp--;
                    if (mTemp<-(max-1))
                    {
                        mIsLeft = false;
                    }
                }
                else{
                    mTemp++;
                    if (mTemp>max-1)
                    {
                        mIsLeft = true;
                    }
                }
                localPosition.x = localPosition.x + (mTemp*5);
                text.transform.localPosition = localPosition;
                int postive=damage.mDamageValue_only_show;
                if (type == EFlyBloodTextType.cure)
                {
                    postive=damage.mDamageValue_only_show;
                }

                // Scale comes from SpineUnitStaticValue.SCALE_Q indexed by the unit's quality
                // level; FlyBloodCallBack is passed so the object is released when playback
                // finishes.
                text.Play(unit.Camp,postive , SpineUnitStaticValue.SCALE_Q[(int)unit.QualityLevel], type, FlyBloodCallBack);
            }
        }

        private void FlyBloodCallBack(FlyBloodText flyTxt)
        {
            // Returns the finished text object to GameObjectManager, pairing with
            // InstantiatePrefab in Play.
            GameObjectManager.Instance.ReleaseGameObject(flyTxt.gameObject);
        }
    }
}
