/*
 * Holds the per-type cost and count figures for upgrading one card's stars, plus the card itself
 * and the card ids chosen for each star-up type.
 */
using System.Collections.Generic;

public class CardUpgradeData
{
    public int mCardselfNum;

    public int mCardStarCost;
    public int mCardStarNum;

    public int mCardRaceCost;
    public int mCardRaceNum;

    public int mCardRaceCost2;
    public int mCardRaceNum2;
    
    public int mCompositionCardCost;
    public int mCompositionCardNum;

    public ECardUpStarTypeID mUpStarType;
    public PlayerCard mPlayercard;

    /// <summary>
    /// Starts empty, not null, so entries can be added directly.
    /// </summary>
    public Dictionary<ECardUpStarTypeID, List<long>> mChoseCardIdDic = new Dictionary<ECardUpStarTypeID, List<long>>();
}
