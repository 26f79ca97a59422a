/*
 * Shows the chapter map for the main story, one page of chapters at a time. Each time the page is
 * activated it asks the module for chapter progress, and it builds the map only when the
 * "GET_CHAPTER_INFO" reply arrives. InitUI works out the opening page and how far the player may
 * page ahead. RefreshData then lays out the cells, background and effects for the current page,
 * and the left and right buttons page through the map. Spine effects created here are kept in two
 * lists so OnHide can release them.
 */
using GameFramework;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
	public class MTChapterUI : BaseUI
	{
		private Button leftBtn;
		private Button rightBtn;
		private Button hookBtn;
		private RectTransform chapterGroup;
		private Image bgImage;
        private FubenChapterPrototype chapterPrototype;
		private FubenChapterMapPrototype mapPortotype;
		
        /// <summary>
        /// Keyed 1..N after the child objects named "1", "2", ... under ChapterGroup. Entry i in a
        /// map's chapter list is shown in cell i+1, so a map may list no more chapters than there
        /// are cells.
        /// </summary>
        private Dictionary<int, MTChapterCell> chapterCellDic = new Dictionary<int, MTChapterCell>();
        private List<GameObject> unlockEffectList = new List<GameObject>();
        private List<GameObject> fightEffectList = new List<GameObject>();
		
		/// <summary>
		/// Pages are 1-based. curCanTurnMaxPage is the furthest page the right button may reach,
		/// which is one page past the player's furthest chapter, capped at maxMapPage.
		/// </summary>
		private int curMapPage = 1;
        private int maxMapPage = 1;
        private int curCanTurnMaxPage = 1;
        /// <summary>
        /// Comes from the reply's IsFirst flag and decides whether the unlock effect and tip are
        /// shown for the furthest chapter.
        /// </summary>
        private bool isShowUnlockChapterSpine;
        private const string chapterUnlockPrefabPath = "Prefab/UI/SpineUI/maintranscript/unlockchatper";      
        private const string chapterFightPrefabPath = "Prefab/UI/SpineUI/maintranscript/chapterfight";

        public static string ISDRAG = "ISDRAG";

        public MTChapterUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            this.uiPath = "Prefab/UI/MainTranscript/MTChapterUI";
        }
        
        protected override void OnAwake()
		{
			base.OnAwake();
			ShowTopBar(27, 0, () => OnClickBackBtn(), null, false);
			leftBtn = Utilities.GetChild<Button>(base.mTransform, "DynamicCanvas/LeftButton", OnClickLeftBtn);
			rightBtn = Utilities.GetChild<Button>(base.mTransform, "DynamicCanvas/RightButton", OnClickRightBtn);
			hookBtn = Utilities.GetChild<Button>(base.mTransform, "DynamicCanvas/HookBtn", OnClickHookBtn);
			bgImage = Utilities.GetChild<Image>(base.mTransform, "StaticCanvas/BgImage");
			chapterGroup = Utilities.GetChild<RectTransform>(base.mTransform, "DynamicCanvas/ChapterGroup");

            // The loop is 1-based because the cells are looked up by the names "1" to childCount.
            // A child named otherwise is not found under that key.
            int childCount = chapterGroup.childCount;
            for (int i = 1; i <= childCount; i++)
            {
                string name = i.ToString();
                var chapterCell = Utilities.GetChild<MTChapterCell>(chapterGroup, name);
                chapterCellDic.Add(i, chapterCell);
            }

            // RefreshData uses page numbers directly as map prototype ids, so paging relies on
            // those ids running from 1 to this count.
            maxMapPage = PrototypeManager.GetInstance().GetDataListByType<FubenChapterMapPrototype>().Count;
		}

        protected override void OnActive()
		{
			base.OnActive();
			// The listener is registered before the request is sent, so the reply cannot arrive
			// unheard. OnHide removes it again.
			MessageController.Instance.AddNotification("GET_CHAPTER_INFO", OnGetChapterInfo);
			GetUI();
		}

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("GET_CHAPTER_INFO", OnGetChapterInfo);

            // Effects are handed back to the GameObjectManager when the page hides, and both lists
            // are emptied so each entry is released only once.
            foreach (var go in unlockEffectList)
            {
                GameObjectManager.Instance.ReleaseGameObject(go);
            }
            unlockEffectList.Clear();

            foreach (var go in fightEffectList)
            {
                GameObjectManager.Instance.ReleaseGameObject(go);
            }
            fightEffectList.Clear();

        }

        protected override void OnRelease()
        {
            base.OnRelease();

            // The lists and the dictionary are cleared and set to null, so no member that touches
            // them may run after release.
            unlockEffectList.Clear();
            unlockEffectList = null;    

            fightEffectList.Clear();
            fightEffectList = null;

            chapterCellDic.Clear();
            chapterCellDic = null;
        }

        private void OnGetChapterInfo(Notification info)
		{
			// If Content is not a Res_CS_ChapterSpeed, the `as` cast gives null and the next line
			// throws.
			Res_CS_ChapterSpeed chapterInfo = info.Content as Res_CS_ChapterSpeed;
			isShowUnlockChapterSpine = chapterInfo.IsFirst;
			InitUI();
		}

        

		private void GetUI()
		{
            ModuleManager.Instance.GetModule<MainTranscriptModule>().ReqChapterSpeed();
		}

		private void InitUI()
		{
			MessageController.Instance.SendNotification("TEACHING_START", false);
            // Worked example: the current chapter is on page 2 and the furthest chapter reached
            // (mChapterPace) is on page 3, with 3 pages in all. The map opens on page 2, and 3+1=4
            // is capped to 3.
            chapterPrototype = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(PlayerSelf.Instance.mCurrentChapter);
			curMapPage = chapterPrototype.mChapterPage;
			
			curCanTurnMaxPage = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(PlayerSelf.Instance.mChapterPace).mChapterPage + 1;
			curCanTurnMaxPage = curCanTurnMaxPage <= maxMapPage ? curCanTurnMaxPage : maxMapPage;
			RefreshData();
		}

		private void RefreshData()
		{
			mapPortotype = PrototypeManager.GetInstance().GetPrototype<FubenChapterMapPrototype>(curMapPage);
			// If no sprite is found, the previous background stays in place.
			var bgSprite = ResourcesManager.LoadUISprite("MainChapter/MTChapterBg_" + mapPortotype.mBgName);
			if (bgSprite != null)
			{
				bgImage.sprite = bgSprite;
				bgImage.SetNativeSize();
			}
			
            // mChapterPosX and mChapterPosY are read at the same index as mChapterList, so all
            // three lists must be at least as long.
            int count = mapPortotype.mChapterList.Count;
			for (int i = 0; i < count; i++)
			{
				int chapterId = mapPortotype.mChapterList[i];

                FubenChapterPrototype chapterPrototype = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(chapterId);
                bool passInfo = ModuleManager.Instance.GetModule<MainTranscriptModule>().CheckIsUnlockChapter(chapterPrototype.mPid);
				chapterCellDic[i + 1].InitData(chapterPrototype, passInfo);
				chapterCellDic[i + 1].GetComponent<RectTransform>().anchoredPosition = new Vector2(mapPortotype.mChapterPosX[i], mapPortotype.mChapterPosY[i]);

                // The unlock effect only plays on the furthest chapter, and only when the reply
                // flagged it as first. The text tip is also skipped unless the TeachingModule's
                // LineID is 0.
                if (chapterId == PlayerSelf.Instance.mChapterPace && isShowUnlockChapterSpine)
                {
                    ShowUnlockChapterSpine(chapterCellDic[i + 1].transform);
                    if (ModuleManager.Instance.GetModule<TeachingModule>().LineID == 0)
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("zhuxianfuben_058"), chapterId));
                    }
                    
                }

                // The fight effect is hidden on every cell first. Cells are reused across pages,
                // so otherwise a marker would stay on a cell that now shows another chapter.
                HideFightSpine(chapterCellDic[i + 1].transform);
                if (chapterId == PlayerSelf.Instance.mCurrentChapter)
                {
                    ShowFightingSpine(chapterCellDic[i + 1].transform);
                }
            }

			CheckTurnPageBtnState();
		}

		/// <summary>
		/// Worked example: on page 2 of 4 with curCanTurnMaxPage 2, the left button shows and the
		/// right one hides, because 2 &lt; 2 fails.
		/// </summary>
		private void CheckTurnPageBtnState()
		{
			//leftButton隐藏逻辑
			leftBtn.gameObject.SetActive(curMapPage > 1);

			//rightButton隐藏逻辑
			bool showRightBtn = curMapPage < maxMapPage && curMapPage < curCanTurnMaxPage;
			rightBtn.gameObject.SetActive(showRightBtn);
		}
        /// <summary>
        /// An effect is only created when the cell's UnlockEffect holder is empty. Its Complete
        /// handler deactivates it after one play, and it is added to the list so OnHide can release
        /// it.
        /// </summary>
        private void ShowUnlockChapterSpine(Transform chapterCell)
        {
            Transform effectParent = chapterCell.transform.Find("UnlockEffect");
            if (effectParent.childCount == 0)
            {
                var uiSpine = GameObjectManager.Instance.InstantiatePrefab(chapterUnlockPrefabPath);
                uiSpine.transform.SetParent(effectParent);
                uiSpine.transform.localScale = Vector3.one;
                uiSpine.transform.localPosition = Vector3.zero;

                var graphic = uiSpine.transform.GetComponent<Spine.Unity.SkeletonGraphic>();
                graphic.AnimationState.Complete += (Spine.TrackEntry a) =>
                {
                    uiSpine.gameObject.SetActive(false);
                };
                unlockEffectList.Add(uiSpine);
            }
        }

        private void ShowFightingSpine(Transform effectParent)
        {
            Transform fightSpine = effectParent.transform.Find("FightEffect");
            // The holder is reactivated here because HideFightSpine only deactivates it.
            fightSpine.gameObject.SetActive(true);
            if (fightSpine.childCount == 0)
            {
                var go = GameObjectManager.Instance.InstantiatePrefab(chapterFightPrefabPath);
                go.transform.SetParent(fightSpine);
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                fightEffectList.Add(go);
            }
        }

        private void HideFightSpine(Transform effectParent)
        {
            Transform fightSpine = effectParent.transform.Find("FightEffect");
            // An empty holder is left as it is. ShowFightingSpine fills and activates it.
            if (fightSpine.childCount > 0)
            {
                fightSpine.gameObject.SetActive(false);
            }
        }

        private void OnClickLeftBtn()
        {
			if (curMapPage > 1)
			{
				curMapPage--;
				RefreshData();
			}
		}

		/// <summary>
		/// This only checks the map's page count. The curCanTurnMaxPage limit is enforced by hiding
		/// the right button in CheckTurnPageBtnState.
		/// </summary>
		private void OnClickRightBtn()
		{
            if (curMapPage <= maxMapPage - 1)
            {
				curMapPage++;
				RefreshData();
			}
		}

		private void OnClickHookBtn()
		{
            // The idle page shows one stage: the furthest one reached in the current chapter.
            MainTranscriptModule module = ModuleManager.Instance.GetModule<MainTranscriptModule>();
            // chapterPrototype is set by InitUI, so this needs the chapter reply to have arrived
            // and mLevelList to be non-empty. If every stage is locked, the first stage is used.
            // Example: for levels [101,102,103] with 103 locked, the result is 102.
            int pointId = chapterPrototype.mLevelList[0];
            foreach (int levelId in chapterPrototype.mLevelList)
            {
                if (module.GetPointState(levelId) != ECheckpointState.Lock)
                    pointId = levelId;
            }
            UIManager.ShowPage<MTHookUI>(pointId);
        }

		private void OnClickBackBtn()
		{
            // The page is closed before the notification is sent, with this page as sender and
            // true as the argument.
            UIManager.ClosePage(this);
            MessageController.Instance.SendNotification("CHANGE_TRANSCRIPT_POINT_SHOW", this, true);
        }
	}
}
