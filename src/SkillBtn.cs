/*
 * Floating button for one fighter's active skill. InitBtn binds a FightUnit that has an active
 * skill, loads the skill icon and subscribes to the unit's HP and dying events. Update keeps the
 * button over the unit's screen position, and the mask alpha grows as HP is lost. A click plays
 * the active skill through the unit's FightController. A successful cast, an observed death or the
 * dying event unsubscribes and hands the button object back to GameObjectManager.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using PELROZO;

public class SkillBtn : MonoBehaviour {
    
    private Image mSkillIcon;
    private Image mSkillMask;
    private FightUnit mTarget;

    FightController mController;
    
    void Awake()
    {
        mSkillIcon = GetComponent<Image>();
        mSkillMask = Utilities.GetChild<Image>(transform, "ImageMask");
        Button myselfSkillBtn = GetComponent<Button>();
        myselfSkillBtn.onClick.AddListener(OnClick);
    }
    
    void Update()
    {
        if (mTarget != null)
        {
            if (mTarget.IsDead == false)
            {
                transform.position = GameUI.WorldToScreenPoint(mTarget.TwoD_Position);
            }
            else
            {
                // Death noticed here without DyingEvent having fired; DeadHandler unsubscribes and
                // clears the target first, which keeps this branch from releasing the object twice.
                DeadHandler(mTarget);
            }
        }
    }
    
    private void OnClick()
    {
        GameObject selectedObject = EventSystem.current.currentSelectedGameObject;
        
        // The click is ignored when the EventSystem reports no selected object.
        if(selectedObject == null)
            return;
        
        GameDebug.Log("点击了 技能按钮");
        if (mTarget == null)
            return;
        if (mTarget.IsDead == true)
            return;
        
        // The button is released only when PlayActiveSkill returns true; otherwise it stays bound
        // for another try.
        if (mController.PlayActiveSkill())
            DeadHandler(mTarget);
    }

    public void InitBtn(FightUnit fightUnit)
    {
        // A unit without an active skill leaves the button unbound, and Update then does nothing.
        if(fightUnit.ActiveSkill == null)
            return;

        mTarget = fightUnit;
        mController = mTarget.Controller as FightController;

        mTarget.SyncCurHPEvent += HpHandler;
        mTarget.DyingEvent += DeadHandler;

        Sprite icon = ResourcesManager.LoadUISprite(fightUnit.ActiveSkill.SkillUpgradeProto.mIcon);
        if(icon != null)
            mSkillIcon.sprite = icon;
        SetSkillColorA();
    }

    void HpHandler(FightUnit unit, int curHp)
    {
        SetSkillColorA();
    }

    void SetSkillColorA()
    {
        // Example: MaxHP 1000 and CurrentHP 250 give 0.75 lost and alpha 0.225. Full HP gives
        // alpha 0, and the alpha reaches at most 0.3 at zero HP.
        float hpLostFraction = (float)(mTarget.MaxHP - mTarget.CurrentHP) / (float)mTarget.MaxHP;
        Color color = mSkillMask.color;
        color.a = hpLostFraction *0.3f; ;
        mSkillMask.color = color;
    }

    void DeadHandler(FightUnit unit)
    {
        // Handlers must be removed while mTarget still references the unit; it is cleared only
        // afterwards.
        mTarget.SyncCurHPEvent -= HpHandler;
        mTarget.DyingEvent -= DeadHandler;
        
        mTarget = null;
        GameFramework.GameObjectManager.Instance.ReleaseGameObject(gameObject, false);
    }
}
