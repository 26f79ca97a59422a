/*
 * One row of the combat statistics popup: a card's head icon, its attack and damage-taken values,
 * and two bars sized against the game's maxima.
 */
using UnityEngine;
using UnityEngine.UI;

public class CollectHurtUIItem : MonoBehaviour 
{
    Image mIcon;
    Text mAttackText;
    Text mHurtText;
    Scrollbar mAttackBar;
    Scrollbar mHurtBar;

    void Awake()
    {
        mIcon = Utilities.GetChild<Image>(transform, "HeadIcon");
        mAttackText = Utilities.GetChild<Text>(transform, "AttackText");
        mHurtText = Utilities.GetChild<Text>(transform, "HurtText");
        mAttackBar = Utilities.GetChild<Scrollbar>(transform, "AttackScrollbar");
        mHurtBar = Utilities.GetChild<Scrollbar>(transform, "HurtScrollbar");
        // Until Show runs, both values read 0.
        mAttackText.text = "0";
        mHurtText.text = "0";
    }

    public void Show(GameOverInfo overInfo, CombatStatisticsInfo info)
    {
        CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(info.CardPID);
        // An unknown PID logs an error and keeps the current icon, but the values and bars are
        // still filled.
        if (prototype != null)
        {
            Sprite sprite = ResourcesManager.LoadUISprite(prototype.mHeadIcon);
            if (sprite != null)
            {
                mIcon.sprite = sprite;
            }
        }
        else
        {
            GameDebug.LogError("战斗统计错误：pid =" + info.CardPID);
        }
        mAttackText.text = info.mAttackValue.ToString();
        mHurtText.text = info.mHurtValue.ToString();

        // Bar size is this card's share of the largest value in the game; for example, attack 30
        // with a maximum of 120 gives 0.25.
        mAttackBar.size = (float)info.mAttackValue / (float)overInfo.mMaxAttackValue;
        mHurtBar.size = (float)info.mHurtValue / (float)overInfo.mMaxHurtValue;
    }

}
