/*
 * Drives one item slot, showing its icon, count, star row, race badge and, for type 1 items in the
 * bag, a bar toward the amount needed to compound. Awake caches the child parts and hides the
 * optional ones. SetData fills them from an ItemPrototype and enables the button only when a click
 * callback is passed. A click calls that callback with this cell, its prototype and its item id.
 * Selection is shown by scaling the select image between zero and one, and OnDisable hides the
 * icon, count and selection for reuse.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class ItemCell : MonoBehaviour
{
    private ItemPrototype mData;
    private Image mItemIcon;
    private Image mSelectImg;
    private Image debrisImage;
    private Image raceImage;
    private Image mRedPointImage;
    private Text mItemCount;
    private Text planText;
    private Button mButton;
    private Slider planSlider;

    private RectTransform planRectTransform;
    private RectTransform mItemCountTransform;
    private RectTransform starRectTransform;
    private ItemCellAction mAction;
    private bool mIsSelected;

    private long mItemID;
    private List<Image> mStarGroup = new List<Image>();
    private TipsOpenByUIType mType;

    /// <summary>
    /// Children are found by relative path. The optional red point is null-checked here, but the
    /// other parts are used directly.
    /// </summary>
    private void Awake()
    {
        mItemIcon = Utilities.GetChild<Image>(transform, "Image_icon");
        mSelectImg = Utilities.GetChild<Image>(transform, "Image_select");
        mItemCount = Utilities.GetChild<Text>(transform, "Text_count");
        mButton = this.gameObject.GetComponent<Button>();
        mButton.onClick.AddListener(BtnCallBack);
        mItemCountTransform = Utilities.GetChild<RectTransform>(transform, "Count");

        planText = Utilities.GetChild<Text>(transform, "Value/Text_count");
        planSlider = Utilities.GetChild<Slider>(transform, "Value/Slider");
        planRectTransform = Utilities.GetChild<RectTransform>(transform, "Value");

        starRectTransform = Utilities.GetChild<RectTransform>(transform, "Star");

        debrisImage = Utilities.GetChild<Image>(transform, "Image_debris");
        raceImage = Utilities.GetChild<Image>(transform, "Image_race");
        mRedPointImage = Utilities.GetChild<Image>(transform, "Image_redPoint");

        // The select image stays active and is hidden at scale zero, which is what Selected
        // changes.
        mSelectImg.gameObject.SetActive(true);
        mSelectImg.transform.localScale = Vector2.zero;
        mItemCountTransform.gameObject.SetActive(false);
        if (mRedPointImage != null)
        {
            mRedPointImage.gameObject.SetActive(false);
        }

        // The button stays off until SetData receives a callback.
        mButton.enabled = false;
        mStarGroup.Clear();
        int i = 0;
        // Probes "star0", "star1", and so on until a child is missing, so the star count is the
        // number of consecutively named children; a gap ends the list.
        while (true)
        {
            Image tmp = Utilities.GetChild<Image>(transform, "star" + i);
            if (tmp == null)
            {
                break;
            }

            tmp.gameObject.SetActive(false);
            mStarGroup.Add(tmp);
            i++;
        }
    }

    /// <summary>
    /// If the id has no prototype, only mItemID is updated and the cell keeps its previous visuals.
    /// </summary>
    public void SetData(int pid, long count = 0, long itemID = 0, ItemCellAction call = null, TipsOpenByUIType type = TipsOpenByUIType.Reward, int isRedPoint = 0)
    {
        mItemID = itemID;
        mData = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid, true);
        if (mData == null)
        {
            return;
        }

        SetData(mData, count, itemID, call, type, isRedPoint);
    }

    public void SetData(ItemPrototype data, long count = 0, long itemID = 0, ItemCellAction call = null, TipsOpenByUIType type = TipsOpenByUIType.Reward, int isRedPoint = 0)
    {
        mItemID = itemID;
        mType = type;
        mData = data;
        if (mData == null)
        {
            return;
        }
        // A null callback leaves the button state and any earlier mAction as they were; Clear is
        // what resets them.
        if (call != null)
        {
            mButton.enabled = true;
            mAction = call;
        }

        Sprite sp = null;
        sp = ResourcesManager.LoadUISprite(mData.mIcon);

        // If the sprite fails to load, the previous icon stays.
        if (sp != null)
        {
            mItemIcon.sprite = sp;
            mItemIcon.gameObject.SetActive(true);
            mItemIcon.transform.localScale = Vector2.one;
        }
        setCountUI(count);
        setPlanUIShow(data, count);
        if (data.mType == 1)
        {
            showStarLevel(data.mStars);
        }
        else
        {
            starRectTransform.gameObject.SetActive(false);
        }
        // 1 shows the red point, 2 hides it, and any other value leaves it as it was.
        if (isRedPoint == 1)
        {
            mRedPointImage.gameObject.SetActive(true);
        }
        else if (isRedPoint == 2)
        {
            mRedPointImage.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 设置数量UI
    /// </summary>
    /// <param name="count"></param>
    private void setCountUI(long count)
    {
        // Hidden first, so a count of zero or less leaves the count label hidden.
        mItemCountTransform.gameObject.SetActive(false);
        if (mData.mType == 1 && (int)mType == 0) return; //卡牌不是背包界面 不显示数量
        if (count > 0)
        {
            mItemCountTransform.gameObject.SetActive(true);
            mItemCount.text = Utilities.GetValueContent(count);
        }
    }

    /// <summary>
    /// 设置卡牌合成板块
    /// </summary>
    /// <param name="data"></param>
    private void setPlanUIShow(ItemPrototype data, long count)
    {
        // The bar needs a type 1 item opened from the bag. The race badge needs type 1 and
        // mCardRace not -1, and its sprite path is built from the race number.
        bool isShowPlanSlider = data.mType == 1 && mType == TipsOpenByUIType.Bag;
        bool isShowRace = data.mType == 1;

        raceImage.gameObject.SetActive(isShowRace);
        if (mData.mCardRace != -1)
        {
            raceImage.sprite = ResourcesManager.LoadUISprite("Card/card_race_" + mData.mCardRace);
        }
        else
        {
            raceImage.gameObject.SetActive(false);
        }
        debrisImage.gameObject.SetActive(isShowRace);

        if (planRectTransform != null)
        {
            planRectTransform.gameObject.SetActive(isShowPlanSlider);
            if (isShowPlanSlider)
            {
                // Example: count 30 and mItemCostnum 50 give "30/50" and a slider value of 0.6. A
                // value above the slider's maximum is clamped by Slider.
                planText.text = string.Format("{0}/{1}", Utilities.GetValueContent(count), Utilities.GetValueContent(data.mItemCostnum));
                float value = (float)count / (float)data.mItemCostnum;
                planSlider.value = value;
            }
        }
    }

    public void Selected(bool value)
    {
        mIsSelected = value;
        if (mIsSelected)
        {
            mSelectImg.transform.localScale = Vector2.one;
        }
        else
        {
            mSelectImg.transform.localScale = Vector2.zero;
        }
    }

    /// <summary>
    /// Resets selection, icon, button, action and id for reuse. The count, stars, bar and mData are
    /// left as they were.
    /// </summary>
    public void Clear()
    {
        Selected(false);
        mItemIcon.transform.localScale = Vector2.zero;
        mButton.enabled = false;
        mAction = null;
        mItemID = 0;
    }

    private void BtnCallBack()
    {
        if (mAction != null)
        {
            mAction(this, mData, mItemID);
        }
    }

    private void OnEnable()
    {
        // The button is enabled even when no action is set; BtnCallBack checks mAction for null.
        mButton.enabled = true;
        mItemIcon.gameObject.SetActive(true);
    }

    private void OnDisable()
    {
        mSelectImg.transform.localScale = Vector2.zero;
        mItemCountTransform.gameObject.SetActive(false);
        mButton.enabled = false;
        mItemIcon.gameObject.SetActive(false);
    }

    /// <summary>
    /// First turns on as many images as stars, up to the number of images. Above 5 stars the first
    /// five are turned off again, and above 9 images 5–8 are too. Example: 7 stars shows images 5
    /// and 6, and 12 stars shows images 9–11.
    /// </summary>
    private void showStarLevel(int stars)
    {
        starRectTransform.gameObject.SetActive(true);
        int temp = stars;
        int length = mStarGroup.Count;
        for (int i = 0; i < length; i++)
        {
            Image image = mStarGroup[i] as Image;
            if (temp > 0)
            {
                image.gameObject.SetActive(true);
                temp -= 1;
            }
            else
            {
                image.gameObject.SetActive(false);
            }
        }
        if (stars > 5)
        {
            for (int i = 0; i < 5; i++)
            {
                Image image = mStarGroup[i] as Image;
                image.gameObject.SetActive(false);
            }
        }
        if (stars > 9)
        {
            for (int i = 5; i < 9; i++)

            {
                Image image = mStarGroup[i] as Image;
                image.gameObject.SetActive(false);
            }
        }
    }
}
