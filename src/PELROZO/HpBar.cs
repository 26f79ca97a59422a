/*
 * Keeps a pooled UI health slider pinned on screen to one fight unit and shows that unit's HP
 * fraction. InitHPBar binds the bar to a unit, picks a fill sprite by camp, subscribes HpHandler
 * to the unit's HP sync event and places the bar at the unit's projected FlyBloodPosition. Each HP
 * sync then refreshes the slider, while FixedUpdate follows the unit on screen. Once the unit is
 * null or dead, Reset unsubscribes, clears the unit's HasHpBar flag, hides the object and hands it
 * back to GameObjectManager.
 */
namespace PELROZO
{
    using GameFramework;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using UnityEngine.UI;

    public class HpBar : MonoBehaviour
    {
        [SerializeField]
        private Slider mHpSlider;
        [SerializeField]
        private Image mFillImg;
        private FightUnit mTarget;
        /// <summary>
        /// Gates FixedUpdate so that an unbound pooled bar does no work.
        /// </summary>
        private bool mHasTarget;
        /// <summary>
        /// Last world position the bar was placed at, so the screen projection only runs after the
        /// unit moves.
        /// </summary>
        private Vector3 mLastFramePosition;

        private void Awake()
        {
            // The serialized references may be left empty in the prefab. This falls back to the
            // Slider on this object, then to the Image on its fill rect, so the slider must be
            // resolved first.
            if (this.mHpSlider == null)
            {
                this.mHpSlider = base.GetComponent<Slider>();
            }
            if (this.mFillImg == null)
            {
                this.mFillImg = this.mHpSlider.fillRect.GetComponent<Image>();
            }
        }

        private void FixedUpdate()
        {
            if (this.mHasTarget)
            {
                if ((this.mTarget != null) && !this.mTarget.IsDead)
                {
                    Vector3 flyBloodPosition = this.mTarget.FlyBloodPosition;
                    // Comparing world positions skips WorldToScreenPoint on frames when the unit
                    // has not moved.
                    if (this.mLastFramePosition != flyBloodPosition)
                    {
                        base.transform.position = GameUI.WorldToScreenPoint(flyBloodPosition);
                        this.mLastFramePosition = flyBloodPosition;
                    }
                }
                else
                {
                    // The bar is released as soon as its unit is gone or dead, so it disappears
                    // together with the unit.
                    this.Reset();
                }
            }
        }

        private void UpdateSlider()
        {
            // The float casts avoid integer division. With 30 of 120 HP the value is 0.25; with
            // integers it would be 0.
            float hpRatio = ((float) this.mTarget.CurrentHP) / ((float) this.mTarget.MaxHP);
            this.mHpSlider.value = hpRatio;
            // Only turns the bar on, once HP drops below full. At a ratio of 1 the active state is
            // left as it is.
            if ((hpRatio < 1f) && !base.gameObject.activeSelf)
            {
                base.gameObject.SetActive(true);
            }
        }

        public void InitHPBar(FightUnit fightUnit)
        {
            // This repeats the Awake fallback, so binding still works when Awake has not run yet,
            // as on an inactive pooled object.
            if (this.mHpSlider == null)
            {
                this.mHpSlider = base.GetComponent<Slider>();
            }
            if (this.mFillImg == null)
            {
                this.mFillImg = this.mHpSlider.fillRect.GetComponent<Image>();
            }
            // The Self camp (0) gets the own-side sprite; every other camp gets the enemy sprite.
            if (fightUnit.Camp == EnumFightCamp.Self)
            {
                this.mFillImg.sprite = ResourcesManager.LoadUISprite("SanXiao/battle_hp_bar_self");
            }
            else
            {
                this.mFillImg.sprite = ResourcesManager.LoadUISprite("SanXiao/battle_hp_bar_enemy");
            }
            this.mHasTarget = true;
            this.mTarget = fightUnit;
            // Reset can remove this handler with -= because delegates built from the same target
            // and method compare equal.
            this.mTarget.SyncCurHPEvent += new Action<FightUnit, int>(this.HpHandler);
            this.mTarget.HasHpBar = true;
            this.UpdateSlider();
            // Placing the bar and caching the position right away keeps it from showing at its
            // previous pooled location, and lets FixedUpdate skip the first redundant projection.
            base.transform.position = GameUI.WorldToScreenPoint(this.mTarget.FlyBloodPosition);
            this.mLastFramePosition = this.mTarget.FlyBloodPosition;
        }

        public void Reset()
        {
            this.mHasTarget = false;
            if (this.mTarget != null)
            {
                this.mTarget.SyncCurHPEvent -= new Action<FightUnit, int>(this.HpHandler);
                this.mTarget.HasHpBar = false;
            }
            this.mTarget = null;
            base.gameObject.SetActive(false);
            // After release the bar stays unbound until InitHPBar is called again.
            GameObjectManager.Instance.ReleaseGameObject(base.gameObject, false);
        }

        /// <summary>
        /// The arguments are ignored; UpdateSlider reads current and max HP from mTarget.
        /// </summary>
        private void HpHandler(FightUnit unit, int curHP)
        {
            this.UpdateSlider();
        }
    }
}
