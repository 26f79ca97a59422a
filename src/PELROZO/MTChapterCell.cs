/*
 * Turns an Image into a chapter button. InitData stores the chapter prototype and its unlock flag,
 * picks the Open or Lock state, loads the matching sprite and shows the chapter id. Clicking an
 * open chapter that lies behind the player's chapter progress opens the sweep popup, with
 * EnterChapter as its challenge action; other open chapters are entered directly. Clicking a
 * locked chapter shows a tip giving the first unmet condition. EnterChapter closes the chapter
 * list, records the current chapter and sends notifications.
 */
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class MTChapterCell : Image
    {
        private Button btn;
        private Image image;
        private Text nameText;

        private FubenChapterPrototype prototype;

        private EChapterState state;
        //资源路径
        private const string unlockSpritePath = "MainChapter/ChapterUnLock";
        private const string lockSpritePath = "MainChapter/ChapterLock";

        private bool isUnlock;

        private MainTranscriptModule mainTranscriptMoudle;

        protected override void Awake()
        {
            btn = Utilities.GetComponent<Button>(gameObject);
            // The listener is removed before it is added, so it is never registered twice.
            btn.onClick.RemoveListener(OnClick);
            btn.onClick.AddListener(OnClick);
            image = Utilities.GetComponent<Image>(gameObject);
            nameText = Utilities.GetChild<Text>(transform, "NameText");

            mainTranscriptMoudle = ModuleManager.Instance.GetModule<MainTranscriptModule>();
        }

        public void InitData(FubenChapterPrototype data, bool unlock)
        {
            prototype = data;
            isUnlock = unlock;

            if (isUnlock)
                state = EChapterState.Open;
            else
                state = EChapterState.Lock;

            RefreshUI();
        }

        private void RefreshUI()
        {
            Sprite data;
            if (isUnlock)
                data = ResourcesManager.LoadUISprite(unlockSpritePath);
            else
                data = ResourcesManager.LoadUISprite(lockSpritePath);
            // If the sprite fails to load, the previous sprite and size stay.
            if (data != null)
            {
                sprite = data;
                this.SetNativeSize();
            }

            // The label shows the numeric chapter id, not a localized name.
            nameText.text = prototype.mPid.ToString();
        }

        private void OnClick()
        {
            switch (state)
            {
                case EChapterState.Open:
                    {
                        // For example, with mChapterPace 5, chapters 1–4 open the sweep popup and
                        // chapter 5 is entered directly.
                        if (prototype.mPid < PlayerSelf.Instance.mChapterPace)
                        {
                            MtChapterSweepUIParam param = new MtChapterSweepUIParam(prototype.mPid, EnterChapter);
                            UIManager.ShowPage<MTChapterSweepUI>(param);
                        }
                        else
                        {
                            EnterChapter();
                        }
                        break;
                    }
                case EChapterState.Lock:
                    {
                        // The previous-chapter check runs first; only if it passes is the level
                        // checked. If both pass, nothing is shown.
                        if (!mainTranscriptMoudle.CheckPreviousChapterIsPassed(this.prototype.mPid))
                        {
                            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("zhuxianfuben_009"));
                            return;
                        }

                        if (!mainTranscriptMoudle.CheckChapterLvIsEnough(this.prototype.mPid))
                        {
                            // The chapter's entry level is filled into the localized format
                            // string.
                            string res = string.Format(Utilities.GetLanguage("general_012"), this.prototype.mEnterLevel);
                            Singleton<UIManager>.Instance.ShowTextTip(res);
                        }
                        break;
                    }
                default:
                    GameDebug.LogError("章节类型错误");
                    break;
            }
        }

        public void EnterChapter()
        {
            // This method is also handed to the sweep popup as its challenge action, so it runs
            // from there too.
            UIManager.ClosePage<MTChapterUI>();
            PlayerSelf.Instance.mCurrentChapter = prototype.mPid;
            MessageController.Instance.SendNotification("CHANGE_TRANSCRIPT_POINT_SHOW", this, true);
            MessageController.Instance.SendNotification(NewMainSceneUI.FUNCTIONUNLOCK_CHANGE, false, null);
        }
    }
}
