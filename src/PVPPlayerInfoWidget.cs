/*
 * Finds its child images and texts once on Awake, then InitInfo fills them with a player's name,
 * head icon, rank badge, cups and battle power, so InitInfo must run after Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class PVPPlayerInfoWidget : MonoBehaviour
{
	private Image mHeadBg;

	private Image mHeadImage;

	private Image mHeadFrame;

	private Text mPlayerName;

	private Image mImageQ;

	private Text mCupsText;

	private Text mBattlePower;

	private void Awake()
	{
		mHeadBg = Utilities.GetChild<Image>(base.transform, "Image_head");
		mHeadImage = Utilities.GetChild<Image>(base.transform, "Image_head_icon");
		mHeadFrame = Utilities.GetChild<Image>(base.transform, "Image_head_frame");
		mPlayerName = Utilities.GetChild<Text>(base.transform, "Text_name");
		mImageQ = Utilities.GetChild<Image>(base.transform, "Image_Q");
		mCupsText = Utilities.GetChild<Text>(base.transform, "Text_cups");
		mBattlePower = Utilities.GetChild<Text>(base.transform, "Text_battlePower");
	}

	public void InitInfo(string name, int headId, int rankpid, int cups, long battlePower)
	{
		mPlayerName.text = name;
		// A sprite that fails to load leaves the previously shown one in place.
		Sprite sprite = ResourcesManager.LoadUISprite(Utilities.GetPlayerIcon(headId));
		if (sprite != null)
		{
			mHeadImage.sprite = sprite;
		}
		// The rank badge comes from the prototype looked up by rankpid, using its icon path.
		PVPProfitPrototype prototype = PrototypeManager.GetInstance().GetPrototype<PVPProfitPrototype>(rankpid);
		Sprite sprite2 = ResourcesManager.LoadUISprite(prototype.mIcon);
		if (sprite2 != null)
		{
			mImageQ.sprite = sprite2;
		}
		mCupsText.text = cups.ToString();
		mBattlePower.text = battlePower.ToString();
	}
}
