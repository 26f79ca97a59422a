/*
 * Draws one card portrait. Awake caches the child widgets by name, records the star grid's cell
 * size, and collects star images named star0, star1 and so on, hiding each. SetData must come
 * after Awake: it stores the card, resolves its prototype, loads the icon, race, background, frame
 * and quality sprites from the prototype's type and quality, writes the level text and lights the
 * stars. A tap on an attached Button passes this cell to the callback last stored by
 * SetStateAndCallBack or by the callback overload of SetData.
 */
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class HeadCell : MonoBehaviour
{
    private Image mBg;
    private Image mIcon;
    private Image mFrame;
    private Image mRace;
    private Image mQuality;
    private Text mLevel;
    private GridLayoutGroup mStarLevelGroup;
    private List<Image> mStarGroup = new List<Image>();
    private Button mButton;
    private CardModule mCardModule;
    public CardInfo mCardInfo;
    private CardPrototype mCardProto;
    public PlayerCard mData;
    private System.Action<HeadCell> mCallBack;
    /// <summary>
    /// Unscaled star cell size from Awake. ShowStarLevel restores it before enlarging, so repeated
    /// calls do not compound the 1.2x growth.
    /// </summary>
    Vector2 mStarLevelSize;

    private void Awake()
    {
        mCardInfo = new CardInfo();
        mBg = Utilities.GetChild<Image>(transform, "Image_bg");
        mIcon = Utilities.GetChild<Image>(transform, "Image_icon");
        mFrame = Utilities.GetChild<Image>(transform, "Image_frame");
        mRace = Utilities.GetChild<Image>(transform, "Image_race");
        mLevel = Utilities.GetChild<Text>(transform, "Text_level");
        mQuality = Utilities.GetChild<Image>(transform, "Image_quality");
        mStarLevelGroup = Utilities.GetChild<GridLayoutGroup>(transform, "starLevelGroup_one");
        mStarLevelSize = mStarLevelGroup.cellSize;

        mStarGroup.Clear();
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        // A tap reports this cell to the callback given by SetStateAndCallBack.
        mButton = GetComponent<Button>();
        if (mButton != null)
        {
            mButton.onClick.AddListener(() => { if (mCallBack != null) mCallBack(this); });
        }
        // Probes star0, star1, ... and stops at the first missing name, so star images must be
        // numbered without gaps. A gap hides every later star from mStarGroup.
        int i = 0;
        while (true)
        {
            var starImage = Utilities.GetChild<Image>(transform, "star" + i);
            if (starImage == null)break;
            starImage.gameObject.SetActive(false);
            mStarGroup.Add(starImage);
            ++i;
        }
    }



    /// <summary>
    /// A null card returns at once and leaves the previous card on screen. SetIconAndFrame runs
    /// before ShowStarLevel because it sets mCardProto, which ShowStarLevel reads.
    /// </summary>
    public void SetData(PlayerCard card, bool isLock = false, bool isHeadIcon = false, ECareerTypeID formtionType = ECareerTypeID.ALL)
    {
        if (card != null)
        {
            mData = card;
            mCardInfo = card.Info();
            SetIconAndFrame(isHeadIcon);
            if (mLevel != null)
                mLevel.text = "Lv." + mData.Level();
            ShowStarLevel();
        }
    }
    /// <summary>
    /// SetData with a tap callback, which receives this cell.
    /// </summary>
    public void SetData(PlayerCard card, System.Action<HeadCell> callBack, bool isLock = false, bool isHeadIcon = false)
    {
        mCallBack = callBack;
        SetData(card, isLock, isHeadIcon);
    }

    /// <summary>
    /// A selected cell is drawn grey; taps go to callBack with this cell.
    /// </summary>
    public void SetStateAndCallBack(EHeadCellState state, System.Action<HeadCell> callBack, ECareerTypeID formtionType = ECareerTypeID.ALL, bool isLock = false)
    {
        mCallBack = callBack;
        // Only the icon is greyed. Any state other than Seleted removes the grey.
        Utilities.SetGray(mIcon, state == EHeadCellState.Seleted);
    }

    /// <summary>
    /// Looks up Image_true on every call and toggles it by scale rather than by active state.
    /// </summary>
    public void ShowTrueImage(bool isTrue)
    {
        Image trueImage = Utilities.GetChild<Image>(transform, "Image_true");
        if (trueImage != null)
            trueImage.transform.localScale = isTrue ? Vector3.one : Vector3.zero;
    }

    private void SetIconAndFrame(bool isHeadIcon)
    {
        Sprite headIcon = null;
        // If the card has no template of its own, the prototype is looked up by the mCardGroup of
        // its upgrade template.
        if (mData.TempLate() == null)
        {
            mCardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mData.TemplateUpgrade().mCardGroup, true);
        }
        else
        {
            mCardProto = mData.TempLate();
        }
        // The check is on mIcon even when isHeadIcon loads mHeadIcon. If the name is empty or the
        // load fails, the icon keeps its previous sprite.
        if (mCardProto.mIcon != string.Empty)
        {
            if (isHeadIcon)
            {
                headIcon = ResourcesManager.LoadUISprite(mCardProto.mHeadIcon);
            }
            else
            {
                headIcon = ResourcesManager.LoadUISprite(mCardProto.mIcon);
            }
            if (headIcon != null)
            {
                mIcon.sprite = headIcon;

            }
        }
        // Uses both type and quality; for example, type 2 and quality 3 give "Card/card_type_2_3".
        // Unlike the background and frame, this sprite is assigned even if the load returns null.
        Sprite RaceIcon = ResourcesManager.LoadUISprite("Card/card_type_" + mCardProto.mCardType + "_" + mCardProto.mQuality);
        if (mRace != null)
        {
            mRace.sprite = RaceIcon;
        }
        if (mBg != null)
        {
            Sprite BgIcon = ResourcesManager.LoadUISprite("BagUI/quality_bg_" + mCardProto.mQuality);
            if (BgIcon != null)
            {
                mBg.sprite = BgIcon;
            }
        }
        if (mFrame != null)
        {
            Sprite headFrame = ResourcesManager.LoadUISprite("Card/card_frame_" + mCardProto.mQuality);
            if (headFrame != null)
            {
                mFrame.sprite = headFrame;
            }
        }
        if (mQuality != null)
        {
            Sprite quality = ResourcesManager.LoadUISprite("Card/card_quality_" + mCardProto.mQuality);
            mQuality.sprite = quality;
        }
    }


    /// <summary>
    /// The card's own star count is used, or the prototype's mStars when that is zero. First the
    /// lowest-indexed images are lit, one per star.
    /// </summary>
    private void ShowStarLevel()
    {
        int star = 0;
        if (mData.Stars() == 0)
        {
            star = mCardProto.mStars;
        }else 
        star = mData.Stars();
        int starsToShow = star;
        var starImageCount = mStarGroup.Count;
        for( int i = 0; i < starImageCount;++ i)
        {
            var starImage = mStarGroup[i];
            if (starsToShow > 0)
            {
                starImage.gameObject.SetActive(true);
                starsToShow--;
            }
            else
            {
                starImage.gameObject.SetActive(false);

            }

        }
            mStarLevelGroup.cellSize = mStarLevelSize;
            // Above 5 stars, images 0 to 4 are hidden and the cells grow 1.2x. Above 9, images 5
            // to 8 are also hidden and the cells grow again, to 1.44x. For example, 7 stars light
            // images 0 to 6 and leave 5 and 6 visible; 11 stars leave 9 and 10. The indexing needs
            // at least 5 star images (9 above 9 stars).
            if(star > 5)
            {
                for (int i = 0; i < 5; i++)
                {
                    mStarGroup[i].gameObject.SetActive(false);
                }
                mStarLevelGroup.cellSize= new Vector2(mStarLevelGroup.cellSize.x * 1.2f, mStarLevelGroup.cellSize.y * 1.2f);
            }
            if (star > 9)
            {
                for (int i = 5; i < 9; i++)
                {
                    mStarGroup[i].gameObject.SetActive(false);
                }
                mStarLevelGroup.cellSize = new Vector2(mStarLevelGroup.cellSize.x *1.2f, mStarLevelGroup.cellSize.y * 1.2f);
            }
    }
}
