/*
 * Drives one helper slot that stores summoned monsters of one card, showing a quality frame, a
 * fill bar, a count and a Spine model. Awake finds the child widgets and hooks the slot's own
 * Button. Init loads the card prototypes and then calls SetValue, which redraws everything through
 * LevelUp. OnClick spends one stored monster per press and CallingAll spends them all. Both send
 * an "ADD_FIGHT_UNIT_BODY" notification built from the shared mCount, mComposeLevel, mCardUpPid
 * and mCareerType.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using GameFramework;

public class SanXiaoHelperItemUI : MonoBehaviour
{
	private Image mImageLevel;
	private RectTransform mSpineRoot;
	private Text mMonsterCount;
	private Image mImageValue;
	private Button mBtn;

	/// <summary>
	/// mSliderValue is the fraction shown by mImageValue's fill, and mCount is the number of stored
	/// monsters, shown in TextCount and spent by OnClick or CallingAll.
	/// </summary>
	private float mSliderValue = 0;
	private int mCount = 0;
	/// <summary>
	/// 品质
	/// </summary>
	private EQualityLevel mComposeLevel;


	/// <summary>
	/// spine
	/// </summary>
	private GameObject mSpineGameObject;
	private SkeletonGraphic mSkeletonGraphic;

    private CardPrototype mCardPrototype;
	private int mCardUpPid;
    private ECareerTypeID mCareerType;
    public int Count
	{
		get { return mCount; }
	}


	private void Awake()
	{
		mImageValue = Utilities.GetChild<Image>(transform, "ImageValue", null);
		mImageLevel = Utilities.GetChild<Image>(transform, "ImageLevel", null);
		mSpineRoot = Utilities.GetChild<RectTransform>(transform, "spineRoot", null);
		mMonsterCount = Utilities.GetChild<Text>(transform, "TextCount", null);
		// The Button sits on this same object, and its click listener is added once here.
		mBtn = GetComponent<Button>();
		mBtn.onClick.AddListener(OnClick);

	}

	public void Init(ECareerTypeID career ,int cardUpPid, float value,EQualityLevel level, int count)
	{
        mCareerType = career;
        // Only a positive id loads the prototypes and redraws the slot; any other value just
        // stores the career and leaves mCardPrototype unset.
        if (cardUpPid > 0)
		{
			mCardUpPid = cardUpPid;
			CardUpgradePrototype cardUpgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardUpPid, true);
			mCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(cardUpgradePrototype.mCardGroup, true);

			mBtn.enabled = true;
			mImageLevel.transform.localScale = Vector3.one;
			mImageValue.fillAmount = 0f;
			SetValue(level, count, value);
		}

	}

	public void SetValue(EQualityLevel level, int count, float value = 0x0)
	{
		mSliderValue = value;
		mCount = count;
		mComposeLevel = level;
		// LevelUp(0) reapplies the sprite and Spine skin without raising the level. Its first call
		// also builds the Spine model from mCardPrototype, so Init with a positive id must run
		// before SetValue.
		LevelUp(0);
		mMonsterCount.text = mCount.ToString();
		mImageValue.fillAmount = mSliderValue;
		GameDebug.Log(string.Format("百分比:{0},级别:{1},数量:{2}", value, level, count));
	}
	/// <summary>
	/// 魂兽上阵
	/// </summary>
	public void CallingAll()
	{
		SummonInfo summon = new SummonInfo();
		summon.mSummonCount = mCount;
		summon.mQualityLevel = mComposeLevel;
		summon.mCardUpgradeID = mCardUpPid;
		summon.mIsHelperMonster = true;
        summon.mCareerType = mCareerType;
        // The whole stored count goes out in one summon, and then the count and fill are reset to
        // zero.
        MessageController.Instance.SendNotification("ADD_FIGHT_UNIT_BODY", this, summon);
		mCount = 0;
        SetValue(mComposeLevel,mCount, 0);
	}

	//升阶
	private void LevelUp(int up)
	{
		mComposeLevel = mComposeLevel + up;
		// A level at or past red is held at orange.
		if (mComposeLevel >= EQualityLevel.red) mComposeLevel = EQualityLevel.orange;

		Sprite QSprite = ResourcesManager.LoadUISprite("SanXiao/sanxiaohelp_" + (int)mComposeLevel);
		if (QSprite != null)
		{
			mImageLevel.sprite = QSprite;
		}

		//spine升级
		if (mSpineGameObject == null)
		{
			string builder = "Prefab/UI/" + mCardPrototype.mTable_res;
			GameObject go = ResourcesManager.Instance.GetResource(builder, true) as GameObject;
			mSpineGameObject = GameObjectManager.Instance.InstantiatePrefab(builder, go);
			mSpineGameObject.name = builder;
			mSpineGameObject.transform.parent = mSpineRoot;
			mSpineGameObject.transform.localScale = Vector3.one;
			mSpineGameObject.transform.localPosition = Vector3.zero;
        }
		if (mSpineGameObject != null && mSkeletonGraphic == null)
		{
			mSkeletonGraphic = Utilities.GetComponent<SkeletonGraphic>(mSpineGameObject);
		}
		if (mSkeletonGraphic != null)
		{
			Utilities.ChangeSpineUISkin(mSkeletonGraphic, (int)mComposeLevel,true);
		}
	}

	private void OnClick()
	{
		// With nothing stored, a click sends nothing.
		if (mCount < 1)
		{
			return;
		}

		SummonInfo summon = new SummonInfo();
		// Each click summons exactly one. For example, a count of 3 sends one monster, shows 2 and
		// clears the fill to 0.
		summon.mSummonCount = 1;
		summon.mQualityLevel = mComposeLevel;
		summon.mCardUpgradeID = mCardUpPid;
		summon.mIsHelperMonster = true;
        summon.mCareerType = mCareerType;
      	MessageController.Instance.SendNotification("ADD_FIGHT_UNIT_BODY", this, summon);
		mCount--;
		SetValue(mComposeLevel, mCount, 0);
		Utilities.PlayUIEffect(900934, transform.parent, transform.localPosition
			, transform.localScale.x, Quaternion.identity, false, RenderType.FRONT, 5);

	}


}
