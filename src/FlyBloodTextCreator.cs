/*
 * Spawns floating numbers for damage or healing over a fight unit. Play picks a text style from
 * the damage, instantiates the matching prefab under the root given for that style, and places it
 * at the unit's screen position. A shared counter then shifts each new text sideways so that
 * consecutive numbers are spread out. Each instance is named after its prefab path, and
 * FlyBloodCallBack passes that name to the object manager's release call when FlyBloodText invokes
 * it.
 */
using System;
using UnityEngine;

public class FlyBloodTextCreator
{
    private string FLY_BLOOD_COMMON_TXT_PATH = "Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_common";
    private string FLY_BLOOD_CURE_TXT_PATH = "Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_cure";
    private string FLY_BLOOD_SPECIAL_TXT_PATH = "Prefab/UI/Game/BattleFlyBloodTxt/FlyBloodUI_special";
    /// <summary>
    /// Bounds the sideways sweep: mTemp walks one step per text between -max and +max, and each
    /// step is 5 local units, so offsets range from -35 to 35.
    /// </summary>
    int max = 7;
    int mTemp = 0;
    bool mIsLeft;
    public void Play(FightUnit unit, Damage damage, RectTransform commonlyRoot, RectTransform crueRoot, RectTransform specialRoot)
    {
        EFlyBloodTextType type = EFlyBloodTextType.commonly;
        int damageValue = damage.mDamageValue;
        // A cruel flag counts only on positive damage, and it takes precedence over the cure and
        // bomb types.
        if (damageValue > 0 && damage.mIsCruel)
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
        Vector3 p = unit.FlyBloodPosition;
        Vector2 pos = GameUI.WorldToScreenPoint(p);
        GameObject go = null;

        switch (type)
        {
            case EFlyBloodTextType.commonly:
            // Cruel hits reuse the common prefab and root; only the type passed to
            // FlyBloodText.Play sets them apart.
            case EFlyBloodTextType.cruelty:
                go = GameObjectManager.Instance.InstantiatePrefabSync(FLY_BLOOD_COMMON_TXT_PATH);
                // Naming the instance after its prefab path lets FlyBloodCallBack release it by
                // name.
                go.name = FLY_BLOOD_COMMON_TXT_PATH;
                go.transform.SetParent(commonlyRoot, false);
                break;
            case EFlyBloodTextType.cure:
                go = GameObjectManager.Instance.InstantiatePrefabSync(FLY_BLOOD_CURE_TXT_PATH);
                go.name = FLY_BLOOD_CURE_TXT_PATH;
                go.transform.SetParent(crueRoot, false);
                break;
            case EFlyBloodTextType.special:
                go = GameObjectManager.Instance.InstantiatePrefabSync(FLY_BLOOD_SPECIAL_TXT_PATH);
                go.name = FLY_BLOOD_SPECIAL_TXT_PATH;
                go.transform.SetParent(specialRoot, false);
                break;
        }
        if (go != null)
        {
            FlyBloodText t = null;
            t = Utilities.GetComponent<FlyBloodText>(go);
            // The world position is set first and localPosition is edited afterwards, so the
            // offset is applied in the parent root's space.
            t.transform.position = pos;
            Vector3 localPos = t.transform.localPosition;
            // Starting at 0 and moving right, offsets go 5, 10, … up to 35; when mTemp reaches 7
            // (greater than 6) the direction flips, so it walks back down to -7 before flipping
            // again.
            if (mIsLeft)
            {
                mTemp -= 1;
                if (mTemp < -(max - 1))
                {
                    mIsLeft = false;
                }
            }
            else
            {
                mTemp += 1;
                if (mTemp > (max - 1))
                {
                    mIsLeft = true;
                }
            }
            localPos.x += mTemp * 5;
            t.transform.localPosition = localPos;
            // Non-cure hits display mDamageValue_only_show, while cures display mDamageValue.
            int value = damage.mDamageValue_only_show;
            if (type == EFlyBloodTextType.cure)
            {
                value = damage.mDamageValue;
            }
            // The scale comes from indexing SCALE_Q by the unit's quality level, so that level
            // must be a valid index.
            t.Play(unit.Camp, value, SpineUnitStaticValue.SCALE_Q[(int)unit.QualityLevel], type, FlyBloodCallBack);
        }
    }
    private void FlyBloodCallBack(FlyBloodText flyTxt)
    {
        GameObjectManager.Instance.ReleaseGameObject(flyTxt.name, flyTxt.gameObject);
    }
}
