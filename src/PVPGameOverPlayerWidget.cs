/*
 * Fills one player's card on the PVP result screen with the name, heart count, head icon, battle
 * power and three hero slots. The front, middle and after cards map to slot indices 0, 1 and 2, so
 * mHeroImages and mHeroLevels need at least three entries.
 */
using UnityEngine;
using UnityEngine.UI;


public class PVPGameOverPlayerWidget : MonoBehaviour
{
    // 血量
    [SerializeField]
    PVPHeartWidget mHeartWiget;
    [SerializeField]
    Image mHeadIcon;
    [SerializeField]
    Image mHeadFrame;
    [SerializeField]
    Text mPlayerName;
    [SerializeField]
    Text mBattlePower;
    [SerializeField]
    Image[] mHeroImages;
    [SerializeField]
    Text[] mHeroLevels;

    public void SetData(string playerName, int headId, int heart, ProtoMessage.PVPCardInfo pvpCardInfo)
    {
        mPlayerName.text = playerName;
        mHeartWiget.SetHeart(heart);

        Sprite pSprite = ResourcesManager.LoadUISprite(Utilities.GetPlayerIcon(headId));
        // If the head sprite fails to load, the previous icon stays.
        if (pSprite != null)
        {
            mHeadIcon.sprite = pSprite;
        }


        mBattlePower.text = pvpCardInfo.BattlePower.ToString();
        SetHeroInfo(0, pvpCardInfo.FrontCardId, pvpCardInfo.FrontLevel);
        SetHeroInfo(1, pvpCardInfo.MiddleCardId, pvpCardInfo.MiddleLevel);
        SetHeroInfo(2, pvpCardInfo.AfterCardId, pvpCardInfo.AfterLevel);
    }

    /// <summary>
    /// Looks up the card prototype to get the slot's icon and writes the level as "LV." plus the
    /// number, for example "LV.12".
    /// </summary>
    private void SetHeroInfo(int posIndex, int cardId, int lv)
    {
        CardPrototype pCardPrototype = PrototypeManager.GetInstance().
            GetPrototype<CardPrototype>((int)cardId);
        mHeroImages[posIndex].sprite = ResourcesManager.LoadUISprite(pCardPrototype.mIcon);
        mHeroLevels[posIndex].text = "LV." + lv;
    }
}
