/*
 * Shows one floor of the endless tower: the door, an optional small or big treasure chest, the
 * floor's monster spine and a cloud cover. Awake caches child components by path and subscribes to
 * "UPDATE_TOWER_INFO". InitData and that notification both start refreshUI, which waits a frame,
 * reads the floor state from TowerModule and then redraws layout, door, treasure, spine and cloud
 * in that order. Effects are created under their parent transforms the first time they are needed
 * and are later shown or hidden through child 0. Door clicks open ETReadyFightUI, and treasure
 * clicks either preview drops or request entry.
 */
using UnityEngine;
using System.Collections;
using ProtoMessage;
using UnityEngine.UI;
using DG.Tweening;
using Spine.Unity;
using System.Collections.Generic;
using PELROZO;
using GameFramework;

/// <summary>
/// 无尽之塔的单位项
/// </summary>
public class EndlessTowerCell : MonoBehaviour
{
	/// <summary>
	/// Sprite paths for ResourcesManager.LoadUISprite; the Lock and Passed door states both use the
	/// closed sprite.
	/// </summary>
	private const string closeDoorPath = "Tower/Tower_Door_Close";
	private const string openDoorPath = "Tower/Tower_Door_Open";
	private const string normalSmallTerasurePath = "MainTranscript/MTPoint_STerasureN";
	private const string pasedSmallTerasurePath = "MainTranscript/MTPoint_STerasureP";
	private const string normalBigTerasurePath = "MainTranscript/MTPoint_BTerasureN";
	private const string passedBigTerasurePath = "MainTranscript/MTPoint_BTerasureP";
	private Button doorBtn;
	private Button bigTreasureBtn;
	private Button smallTreasureBtn;
	private Image doorImage;
	private Image bigTreasureImage;
	private Image smallTreasureImage;
	private Text idText;
	private RectTransform windowGroup1;
	private RectTransform windowGroup2;
	private RectTransform doorRectTransform;
	private Transform spine;
	private Transform doorEffect;
	private Transform fireEffect1;
	private Transform fireEffect2;
	private Transform cloudEffect;
	/// <summary>
	/// Floor state last read from TowerModule in refreshUI; setDoorUI switches on it.
	/// </summary>
	private ETowerState state;
	private TowerInfoPrototype prototype;
	/// <summary>
	/// Monster and form the current spine child was built from, -1 until setSpine first builds one;
	/// setSpine compares them to skip rebuilding.
	/// </summary>
	private int spineMonsterId = -1;
	private int spineFormId = -1;
	private void Awake()
	{
		// Every live cell receives this notification and refreshes itself; OnDestroy removes the
		// subscription.
		MessageController.Instance.AddNotification("UPDATE_TOWER_INFO", onUpdateTowerInfo);
		spine = transform.Find("Spine");
		// The door Button and doorImage come from the same DoorImage object.
		doorBtn = Utilities.GetChild<Button>(transform, "DoorImage",null);
		doorBtn.onClick.AddListener(onClickDoorBtn);
		doorImage = Utilities.GetChild<Image>(transform, "DoorImage",null);
		bigTreasureBtn = Utilities.GetChild<Button>(transform, "BigTreasureImage",null);
		bigTreasureBtn.onClick.AddListener(onClickTreasureBtn);
		smallTreasureBtn = Utilities.GetChild<Button>(transform, "SmallTreasureImage",null);
		smallTreasureBtn.onClick.AddListener(onClickTreasureBtn);
		bigTreasureImage = Utilities.GetChild<Image>(transform, "BigTreasureImage",null);
		smallTreasureImage = Utilities.GetChild<Image>(transform, "SmallTreasureImage",null);
		idText = Utilities.GetChild<Text>(transform, "DoorImage/FloorImage/Text",null);
		windowGroup1 = Utilities.GetChild<RectTransform>(transform, "WindowImage1",null);
		windowGroup2 = Utilities.GetChild<RectTransform>(transform, "WindowImage2",null);
		doorRectTransform = Utilities.GetChild<RectTransform>(transform, "DoorImage",null);
		doorEffect = transform.Find("DoorImage/Effect");
		fireEffect1 = transform.Find("DoorImage/Fire1");
		fireEffect2 = transform.Find("DoorImage/Fire2");
		cloudEffect = transform.Find("CloudEffect");
	}

	private void OnDestroy()
	{
		MessageController.Instance.RemoveNotification("UPDATE_TOWER_INFO", onUpdateTowerInfo);
	}

	private void onUpdateTowerInfo(Notification handler)
	{
		// Started on Game.Instance rather than on this component, so the refresh can start even
		// while the cell's own GameObject is inactive.
		Game.Instance.StartCoroutine(refreshUI());
	}

	public void InitData(TowerInfoPrototype data)
	{
		prototype = data;
		// The floor label is set at once, while the rest of the display waits a frame inside
		// refreshUI.
		idText.text = data.mFloor.ToString();
		Game.Instance.StartCoroutine(refreshUI());
	}

	private IEnumerator refreshUI()
	{
		// After the one-frame wait, a null prototype means the notification arrived before
		// InitData, so nothing is drawn.
		yield return null;
		if (prototype == null){yield break;}
		
		state = ModuleManager.Instance.GetModule<TowerModule>().GetFloorState(prototype.mPid);
		changeUIShow();
		setDoorUI();
		setTreasureUI();
		setSpine();
		checkIsShowCloud();
	}

	private void changeUIShow()
	{
		// When Utilities.IsOdd reports the floor as odd, the door moves to x -136.66 and window
		// group 2 is shown; otherwise the door sits at 21.92 with group 1. For example, floor 7
		// takes the -136.66 layout. Windows are hidden by zero scale, not deactivated.
		bool isDown = Utilities.IsOdd(prototype.mFloor);
		doorRectTransform.localScale = Vector3.one;
		if (!isDown)
		{
			doorRectTransform.anchoredPosition = new Vector2(21.92f, doorRectTransform.anchoredPosition.y);
			windowGroup1.localScale = Vector3.one;
			windowGroup2.localScale = Vector3.zero;

		}
		else
		{
			doorRectTransform.anchoredPosition = new Vector2(-136.66f, doorRectTransform.anchoredPosition.y);
			windowGroup1.localScale = Vector3.zero;
			windowGroup2.localScale = Vector3.one;
		}
	}

	private void setDoorUI()
	{
		// Only Open makes the door clickable and shows the open sprite with door and fire effects;
		// Lock and Passed share the disabled closed-door look.
		switch (state)
		{
			case ETowerState.Lock:
				doorBtn.enabled = false;
				doorImage.sprite = ResourcesManager.LoadUISprite(closeDoorPath); 
				hideEffect(doorEffect);
				hideEffect(fireEffect1);
				hideEffect(fireEffect2);
				break;
			case ETowerState.Open:
				doorBtn.enabled = true;
				doorImage.sprite = ResourcesManager.LoadUISprite(openDoorPath);
				initDoorEffect(doorEffect);
				initFireEffect(fireEffect1);
				initFireEffect(fireEffect2);
				break;
			case ETowerState.Passed:
				doorBtn.enabled = false;
				doorImage.sprite = ResourcesManager.LoadUISprite(closeDoorPath);
				hideEffect(doorEffect);
				hideEffect(fireEffect1);
				hideEffect(fireEffect2);
				break;
			default:
				GameDebug.LogError("塔状态错误");
				break;
		}
	}

	private void setTreasureUI()
	{
		// Both chests are hidden and their effects deactivated first, so a floor with mTreasureId
		// 0, or a treasure type other than 1 or 2, shows no chest.
		bigTreasureBtn.transform.localScale = Vector3.zero;
		smallTreasureBtn.transform.localScale = Vector3.zero;
		hideTreasureEffect(smallTreasureImage.transform);
		hideTreasureEffect(bigTreasureImage.transform);
		if (prototype.mTreasureId != 0)
		{
			// mTreasureId is the pid of another TowerInfoPrototype, and that prototype's own state
			// decides how the chest looks.
			TowerInfoPrototype treasureInfo = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(prototype.mTreasureId);
			ETowerState treasureState = ModuleManager.Instance.GetModule<TowerModule>().GetFloorState(treasureInfo.mPid);

			if (treasureInfo.mType == 1)
			{
				smallTreasureBtn.transform.localScale = Vector3.one;
				switch (treasureState)
				{
					// A locked chest stays clickable but is grayed; the click opens the drop
					// preview in onClickTreasureBtn.
					case ETowerState.Lock:
						smallTreasureBtn.enabled = true;
						smallTreasureImage.sprite = ResourcesManager.LoadUISprite(normalSmallTerasurePath);
						Utilities.SetGray(smallTreasureImage, true);
						break;
					case ETowerState.Open:
						smallTreasureBtn.enabled = true;
						smallTreasureImage.sprite = ResourcesManager.LoadUISprite(normalSmallTerasurePath);
						Utilities.SetGray(smallTreasureImage, false);
						initTreasureEffect(smallTreasureImage.transform);
						break;
					// A passed chest stops taking clicks and switches to the passed sprite.
					case ETowerState.Passed:
						smallTreasureBtn.enabled = false;
						smallTreasureImage.sprite = ResourcesManager.LoadUISprite(pasedSmallTerasurePath);
						Utilities.SetGray(smallTreasureImage, false);
						break;
					default:
						GameDebug.LogError("塔状态错误");
						break;
				}

				// Resized to the loaded sprite, since the normal and passed sprites are different
				// assets.
				smallTreasureImage.SetNativeSize();
			}
			else if (treasureInfo.mType == 2)
			{
				bigTreasureBtn.transform.localScale = Vector3.one;
				switch (treasureState)
				{
					case ETowerState.Lock:
						bigTreasureBtn.enabled = true;
						bigTreasureImage.sprite = ResourcesManager.LoadUISprite(normalBigTerasurePath);
						Utilities.SetGray(bigTreasureImage, true);
						break;
					case ETowerState.Open:
						bigTreasureBtn.enabled = true;
						bigTreasureImage.sprite = ResourcesManager.LoadUISprite(normalBigTerasurePath);
						Utilities.SetGray(bigTreasureImage, false);
						initTreasureEffect(bigTreasureImage.transform);
						break;
					case ETowerState.Passed:
						bigTreasureBtn.enabled = false;
						bigTreasureImage.sprite = ResourcesManager.LoadUISprite(passedBigTerasurePath);
						Utilities.SetGray(bigTreasureImage, false);
						break;
					default:
						GameDebug.LogError("塔状态错误");
						break;
				}

				bigTreasureImage.SetNativeSize();
			}
		}
	}

	/// <summary>
	/// The monster is kept while the floor shows the same monster and form; otherwise the old
	/// one is destroyed and the new one is built.
	/// </summary>
	private void setSpine()
	{
		int spineChildCount = spine.childCount;
		if (spineChildCount > 0)
		{
			if (spineMonsterId == prototype.mMonsterId && spineFormId == prototype.mMonsterformId)
			{
				return;	
			}
			// Children are destroyed from the last index down; the new monster is then built in
			// their place.
			for (int i = spineChildCount - 1; i >= 0; i--)
			{
				Destroy(spine.GetChild(i).gameObject);
			}
		}
		int formId = prototype.mMonsterformId;
		CardPrototype cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(prototype.mMonsterId);
		// The prefab path comes from the CardPrototype keyed by the floor's monster id.
		string spinePath = "Prefab/UI/" + cardPrototype.mTable_res;
		GameObject spineObject = GameObjectManager.Instance.InstantiatePrefabSync(spinePath);
		spineObject.transform.SetParent(spine);	
		spineMonsterId = prototype.mMonsterId;
		spineFormId = formId;
		// formId indexes SCALE_Q_UI, so it must lie within that table. For example, an entry of
		// 1.0 gives a local scale of 0.6.
		spineObject.transform.localScale = Vector3.one * SpineUnitStaticValue.SCALE_Q_UI[formId] * 0.6f;
		spineObject.transform.localPosition = Vector3.zero;
		SkeletonGraphic skeletonGraphic = spineObject.GetComponent<Spine.Unity.SkeletonGraphic>();
		if (skeletonGraphic != null)
		{
			// The skin is switched to the form only when the prefab carries a SkeletonGraphic.
			Utilities.ChangeSpineUISkin(skeletonGraphic, formId, false);
		}
	}

	private void checkIsShowCloud()
	{
		int curChapter = ModuleManager.Instance.GetModule<TowerModule>().CurChapter;
		int curFloor = ModuleManager.Instance.GetModule<TowerModule>().CurFloor;
		// Both conditions must hold. For example, with chapter 2 and floor 20 current, a prototype
		// in chapter 3 on floor 25 gets the cloud, while any floor in chapter 2 never does.
		if (prototype.mChapterId != curChapter && prototype.mFloor > curFloor) 
		{
			initCloudEffect(cloudEffect);
		}
		else
		{
			hideEffect(cloudEffect);
		}
	}

	private void onClickDoorBtn()
	{	
		// The result picks the first page argument, 0 or 1; the second argument is the floor pid.
		bool isInit = ModuleManager.Instance.GetModule<TowerModule>().JudgeCurFloorIsInit(prototype.mPid);
		if (isInit)
		{
			UIManager.ShowPage<ETReadyFightUI>(new int[] { 0, prototype.mPid });
		}
		else
		{
			UIManager.ShowPage<ETReadyFightUI>(new int[] { 1, prototype.mPid });	
		}
	}
		
	private void onClickTreasureBtn()
	{
		// The treasure prototype and state are read again at click time. The button is enabled
		// only in Lock and Open, so other states fall to the logged default.
		TowerInfoPrototype treasureInfo = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(prototype.mTreasureId);
		ETowerState treasureState = ModuleManager.Instance.GetModule<TowerModule>().GetFloorState(treasureInfo.mPid);

		switch (treasureState)
		{
			case ETowerState.Lock:
				// A locked chest opens the drop preview for the treasure pid.
				UIManager.ShowPage<MTHookDropUI>(new DropUIParam(ERewardUIType.TowerTreasure, treasureInfo.mPid, null));
				break;
			case ETowerState.Open:
				// An open chest sends the enter request for the treasure floor.
				ModuleManager.Instance.GetModule<TowerModule>().ReqEnterTower(treasureInfo.mPid);
				break;
			default:
				GameDebug.LogError("塔状态错误");
				break;
		}
	}
	
	private void initTreasureEffect(Transform effectParent)
	{
		// The effect is created once and later reused by reactivating child 0; treasure effects
		// toggle activation, while door, fire and cloud effects toggle scale.
		if (effectParent.childCount == 0)
		{
			Utilities.PlayUIEffect(901005, effectParent, Vector3.zero, 1,Quaternion.identity, true, RenderType.FRONT, 5, true);
		}
		else
		{
			effectParent.GetChild(0).gameObject.SetActive(true);
		}
	}
		
	private void hideTreasureEffect(Transform effectParent)
	{
		if (effectParent.childCount > 0)
		{
			effectParent.GetChild(0).gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Hides by zeroing the scale of child 0. The matching init method restores the same scale that
	/// was passed to PlayUIEffect at creation.
	/// </summary>
	private void hideEffect(Transform effectParent)
	{
		if (effectParent.childCount > 0)
		{
			effectParent.GetChild(0).localScale = Vector3.zero;
		}
	}

	private void initDoorEffect(Transform effectParent)
	{
		if (effectParent.childCount == 0)
		{
			Utilities.PlayUIEffect(901101, effectParent, Vector3.zero, 100, Quaternion.identity, true, RenderType.FRONT, 5, true);
		}
		else
		{
			// 100 matches the scale given when this effect was created.
			effectParent.GetChild(0).localScale = new Vector3(100, 100, 1);
		}
	}

	private void initFireEffect(Transform effectParent)
	{
		if (effectParent.childCount == 0)
		{
			Utilities.PlayUIEffect(901102, effectParent, Vector3.zero, 100, Quaternion.identity, true, RenderType.FRONT, 5, true);
		}
		else
		{
			effectParent.GetChild(0).localScale = new Vector3(100, 100, 1);
		}
	}

	private void initCloudEffect(Transform effectParent)
	{
		if (effectParent.childCount == 0)
		{
			Utilities.PlayUIEffect(901103, effectParent, Vector3.zero, 150, Quaternion.identity, true, RenderType.FRONT, 5, true);
		}
		else
		{
			// 150 matches the cloud's creation scale.
			effectParent.GetChild(0).localScale = new Vector3(150, 150, 1);	
		}
	}
}
