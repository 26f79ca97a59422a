/*
 * Drives one stage node on the chapter map. InitData loads the stage's prototype and calls
 * RefreshUI, which reads the stage state from MainTranscriptModule and sets the icon and Spine
 * effects to match. While enabled, the cell also refreshes on the "UPDATE_CHAPTER_UI" and
 * "UPDATE_CHAPTER_INFO" notifications. A click is routed by the state cached during the last
 * refresh.
 */
using GameFramework;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

namespace PELROZO
{
	public class MTCheckpointCell : MonoBehaviour
	{

        private Image iconImage;
		private RectTransform normalEffectParent;
        private RectTransform bossEffectParent;
		private Button btn;
		private FubenInfoPrototype prototype;

        /// <summary>
        /// Cached by RefreshUI and read by OnClick, so a click acts on the state as of the last
        /// refresh.
        /// </summary>
        private ECheckpointState state;

        private CardPrototype cardPrototype;

        private const string normalChallengeSpine = "Prefab/UI/SpineUI/maintranscript/challengnormalpoint";
		private const string bossChallengeSpine = "Prefab/UI/SpineUI/maintranscript/challengbosspoint";

        private const string normalPointLockSprite = "MainTranscript/MT_Normal_Lock";
        private const string normalPointPassSprite = "MainTranscript/MT_Normal_Pass";

        private const string bossPointLockSprite = "MainTranscript/MT_Boss_Lock";
        private const string bossPointPassSprite = "MainTranscript/MT_Boss_Pass";

        private const string elitePointLockSprite = "MainTranscript/MT_Elite_Lock";
        private const string elitePointPassSprite = "MainTranscript/MT_Elite_Pass";

        /// <summary>
        /// Makes the first-open boss effect play at most once per enable. OnDisable resets it.
        /// </summary>
        private bool isShowFirstBossEffect;

        private void Awake()
        {
            iconImage = Utilities.GetChild<Image>(base.transform, "Image");
			normalEffectParent = Utilities.GetChild<RectTransform>(base.transform, "NormalEffect");
            bossEffectParent = Utilities.GetChild<RectTransform>(base.transform, "BossEffect");
            btn = Utilities.GetComponent<Button>(base.transform.gameObject);
			btn.onClick.AddListener(OnClick);
        }

        /// <summary>
        /// Notifications are only heard while the cell is enabled. InitData refreshes directly, so
        /// it works on a disabled cell too.
        /// </summary>
        private void OnEnable()
        {
            MessageController.Instance.AddNotification("UPDATE_CHAPTER_UI", OnUpdateChapterUI);
            MessageController.Instance.AddNotification("UPDATE_CHAPTER_INFO", OnUpdateChapterInfo);
        }

        private void OnDisable()
        {
            MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_UI", OnUpdateChapterUI);
            MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_INFO", OnUpdateChapterInfo);

            isShowFirstBossEffect = false;
        }

        /// <summary>
        /// Public so the owner can release the normal challenge effect, after which HideEffect
        /// clears both effect holders.
        /// </summary>
        public void OnReleaseSpineObj()
        {
            if (normalEffectParent.childCount > 0)
            {
                GameObjectManager.Instance.ReleaseGameObject(normalEffectParent.GetChild(0).gameObject);
            }

            HideEffect();
        }

		public void InitData(int id)
		{
            prototype = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(id);
			// A null notification is passed because the handler only calls RefreshUI and ignores
			// its argument.
			OnUpdateChapterInfo(null);
		}

        private void RefreshUI()
        {
			state = ModuleManager.Instance.GetModule<MainTranscriptModule>().GetPointState(prototype.mPid);
            switch (state)
            {
                case ECheckpointState.Lock:
                    // Any type other than Normal gets the boss sprite, here and in
                    // SetPassPointImage. Elite only matters for Normal stages.
                    if (prototype.mType == (int)ECheckpointType.Normal)
                    {
                        if (prototype.mElite)
                        {
                            iconImage.sprite = ResourcesManager.LoadUISprite(elitePointLockSprite);
                        }
                        else
                        {
                            iconImage.sprite = ResourcesManager.LoadUISprite(normalPointLockSprite);
                        }

                    }
                    else
                    {
                        iconImage.sprite = ResourcesManager.LoadUISprite(bossPointLockSprite);
                    }
                    HideEffect();
                    break;
                case ECheckpointState.Open:
					SetPassPointImage();
						if (prototype.mType == (int)ECheckpointType.Normal)
						{
							InitNormalEffect();
						}
						else
						{
							InitBossEffect();
						}
                    break;
                // A passed stage drops its challenge effects. A SpecialCheckpoint may also open
                // the boss pass page, subject to the checks in InitBossUIEffect.
                case ECheckpointState.Passed:
					SetPassPointImage();
                    HideEffect();
					if(prototype.mType == (int)ECheckpointType.SpecialCheckpoint)
					{
                        InitBossUIEffect(2);
                    }

                    break;
                default:
                    GameDebug.LogError("关卡状态错误");
                    break;
            }

            // The icon is resized after each sprite change, because lock and pass sprites can
            // differ in size.
            iconImage.SetNativeSize();
        }

        private void SetPassPointImage()
        {
            if (prototype.mType == (int)ECheckpointType.Normal)
            {
                if (prototype.mElite)
                {
                    iconImage.sprite = ResourcesManager.LoadUISprite(elitePointPassSprite);
                }
                else
                {
                    iconImage.sprite = ResourcesManager.LoadUISprite(normalPointPassSprite);
                }
            }
            else
            {
                iconImage.sprite = ResourcesManager.LoadUISprite(bossPointPassSprite);
            }
        }

        private void OnUpdateChapterUI(Notification handler)
		{
			RefreshUI();
		}

		private void OnUpdateChapterInfo(Notification handler)
        {
            RefreshUI();
        }

        private void InitNormalEffect()
		{
			// The effect is created only while the holder is empty, so repeated refreshes in the
			// Open state do not stack copies.
			if (normalEffectParent.childCount == 0)
			{
				var go = GameObjectManager.Instance.InstantiatePrefab(normalChallengeSpine);
				go.transform.SetParent(normalEffectParent);
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = new Vector3(3,8,0);
			}

		}

        private void HideEffect()
        {
            // Only the first child of each holder is released, since the Init methods create at
            // most one each.
            if (normalEffectParent.childCount > 0)
            {
                GameObjectManager.Instance.ReleaseGameObject(normalEffectParent.GetChild(0).gameObject);
            }

            if (bossEffectParent.childCount > 0)
            {
                GameObjectManager.Instance.ReleaseGameObject(bossEffectParent.GetChild(0).gameObject);
            }
           
        }

        private void InitBossEffect()
		{
			// Both the module check and the local flag must pass. The flag stops refreshes during
			// the same enable from replaying the intro.
			bool showEffect = ModuleManager.Instance.GetModule<MainTranscriptModule>().CheckIsShowBossFirstOpenEffect(prototype.mChapterID);
			if (showEffect && !isShowFirstBossEffect)
			{
                isShowFirstBossEffect = true;
				InitBossUIEffect(1);

				// The coroutine runs on Game.Instance rather than on this cell, so deactivating
				// the cell does not stop it.
				Game.Instance.StartCoroutine(ShowFirstBossEffect());
			}

			if (bossEffectParent.childCount == 0)
			{
				var go = GameObjectManager.Instance.InstantiatePrefab(bossChallengeSpine);
				go.transform.SetParent(bossEffectParent);
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = new Vector3(0, 25, 0);

				var graphic = Utilities.GetComponent<SkeletonGraphic>(go);
				if (graphic != null)
				{
					// With the intro, the loop is queued 1.5 s later. The page opens at 0 s and
					// the UI effect plays at 0.8 s, so the loop starts after both.
					var delay = isShowFirstBossEffect ? 1.5f : 0f;
					graphic.AnimationState.ClearTracks();
					graphic.AnimationState.AddAnimation(0, "animation", true, delay);
				}
			}
		}

		private IEnumerator ShowFirstBossEffect()
		{
			yield return new WaitForSeconds(0.8f);
			Utilities.PlayUIEffect(901105, transform, Vector3.zero, 1f);
		}


        private void InitBossUIEffect(int type)
        {
            // Nothing is shown while mTeachingID is non-zero.
            if (PlayerSelf.Instance.mTeachingID != 0)
            {
                return;
            }

            // Type 2 (pass) also needs the module's first-pass check for this chapter. Type 1 is
            // gated by InitBossEffect's checks instead.
            if (type == 2 && !ModuleManager.Instance.GetModule<MainTranscriptModule>().CheckIsShowBossFirstPassEffect(prototype.mChapterID))
            {
                return;
            }

            UIManager.ShowPage<MTBossEffectUI>(type);
        }

        private void OnClick()
		{
			switch (state)
			{
				case ECheckpointState.Lock:
					OnClickLockState();
					break;
				case ECheckpointState.Open:
					OnClickOpenState();
					break;
				case ECheckpointState.Passed:
					OnClickPassedState();
					break;
				default:
					GameDebug.LogError("关卡状态错误");
					break;
			}
		}

        private void OnClickLockState()
        {
            // Only Normal and Boss are handled. Any other type, including SpecialCheckpoint, logs
            // an error.
            switch ((ECheckpointType)prototype.mType)
            {
				case ECheckpointType.Normal:
				case ECheckpointType.Boss:
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("zhuxianfuben_047"));
                    break;
				default:
					GameDebug.LogError("关卡类型错误");
					break;
            }
        }

		private void OnClickOpenState()
		{
            switch ((ECheckpointType)prototype.mType)
            {
                case ECheckpointType.Normal:
                case ECheckpointType.Boss:
					// The stage's id is passed to MTReadyFightUI.
					UIManager.ShowPage<MTReadyFightUI>(prototype.mPid);
                    break;
                default:
                    GameDebug.LogError("关卡类型错误");
                    break;
            }
        }

        private void OnClickPassedState()
        {
            switch ((ECheckpointType)prototype.mType)
            {
                case ECheckpointType.Normal:
                case ECheckpointType.Boss:
                    // Clicking a passed Normal or Boss stage does nothing.
                    break;
                default:
                    GameDebug.LogError("关卡类型错误");
                    break;
            }
        }
    }
}
