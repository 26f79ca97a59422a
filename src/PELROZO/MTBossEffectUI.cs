/*
 * Plays one of two boss effects, chosen by an int passed as the page data. Type 1 shows the
 * boss-open effect and closes the page itself after the first animation's duration. Any other
 * value shows the chapter-end spine: "open" plays once, then "stan" loops. After the first
 * animation's duration, a click on the mask may close the page, but only when the type is 2. Both
 * waits run as coroutines on Game.Instance. OnHide deactivates both roots and clears the spine
 * tracks.
 */
using UnityEngine;
using Spine.Unity;
using System.Collections;
using UnityEngine.UI;

namespace PELROZO
{
    public class MTBossEffectUI : BaseUI
    {
        private Transform bossPassedTran;
        private Transform bossOpenTran;
        private SkeletonGraphic bossOpenSG;
        private SkeletonGraphic chapterEndSG;
        private Button maskBtn;

        /// <summary>
        /// Defaults to one second and is overwritten with the open animation's length for type 1.
        /// </summary>
        private float showTime = 1f;
        private int curType;
        private bool isCanManualClose;

        public MTBossEffectUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/MainTranscript/MTBossEffectUI";
        }

        protected override void OnAwake()
        {
            bossPassedTran = Utilities.GetChild<Transform>(mTransform, "BossPassed");
            bossOpenTran = Utilities.GetChild<Transform>(mTransform, "BossOpen");
            bossOpenSG = Utilities.GetChild<SkeletonGraphic>(mTransform, "OpenEffect");
            chapterEndSG = Utilities.GetChild<SkeletonGraphic>(mTransform, "ChapterEndSpine");
            maskBtn = Utilities.GetChild<Button>(mTransform, "Mask", OnClickMaskBtn);
        }

        protected override void OnActive()
        {
            // Data that is not an int leaves curType and the UI untouched.
            if (data != null && data is int)
            {
                curType = (int)data;
                InitUI();
            }
        }

        protected override void OnHide()
        {
            base.OnHide();
            ResetUI();
            isCanManualClose = false;
            // AnimationState is checked for null before clearing, so a spine that never started is
            // skipped.
            if (chapterEndSG.AnimationState != null)
                chapterEndSG.AnimationState.ClearTracks();
        }

        private void InitUI()
        {
            if (curType == 1)
            {
                // If the effect is already active, this returns before starting a second close
                // coroutine.
                if (bossOpenTran.gameObject.activeSelf)
                    return;
                // Items[0] is the first animation stored in the skeleton data, not one picked by
                // name.
                showTime = bossOpenSG.SkeletonDataAsset.GetAnimationStateData().SkeletonData.Animations.Items[0].Duration;
                bossOpenTran.gameObject.SetActive(true);
                Game.Instance.StartCoroutine(CloseUI());
            }
            else//章节结束
            {
                if (bossPassedTran.gameObject.activeSelf)
                    return;
                bossPassedTran.gameObject.SetActive(true);
                chapterEndSG.AnimationState.SetAnimation(0, "open", false);//播放打开动画
                chapterEndSG.AnimationState.AddAnimation(0, "stan", true, 0f);
                // Manual closing unlocks after the duration of the first animation in the data,
                // which is not necessarily the queued "open".
                Game.Instance.StartCoroutine(ChangUIState(chapterEndSG.SkeletonDataAsset.GetAnimationStateData().SkeletonData.Animations.Items[0].Duration));
            }
        }

        IEnumerator ChangUIState(float item)
        {
            yield return new WaitForSeconds(item);
            isCanManualClose = true;
        }

        private void ResetUI()
        {
            bossOpenTran.gameObject.SetActive(false);
            bossPassedTran.gameObject.SetActive(false);
        }

        IEnumerator CloseUI()
        {
            yield return new WaitForSeconds(showTime);
            UIManager.ClosePage(this);
        }

        private void OnClickMaskBtn()
        {
            // A type other than 1 or 2 shows the chapter-end effect, but this mask click never
            // closes it.
            if (curType == 2 && isCanManualClose)
                UIManager.ClosePage(this);
        }
    }
}
