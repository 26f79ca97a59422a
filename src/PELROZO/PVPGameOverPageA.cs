/*
 * First page of the PVP result screen. OnAwake pushes the self widget left and the enemy widget
 * right by their own widths. OnActive fills both widgets from PVPModule match info and
 * BattleModule hearts, then slides them back in. While page B is not open, a click slides the
 * widgets out, and on completion creates PVPGameOverPageB under the same parent with the same
 * GameOverInfo. After that, clicks reach the base out callback and OnUpdate drives page B.
 */
using UnityEngine;
using ProtoMessage;
using DG.Tweening;

namespace PELROZO
{
    public class PVPGameOverPageA : GameOverBasePanel
    {
        private PVPGameOverPlayerWidget mPlayerWidgetSelf;
        private PVPGameOverPlayerWidget mPlayerWidgetEnemy;

        /// <summary>
        /// Created in the move-out completion callback. It is only updated through this page's
        /// OnUpdate.
        /// </summary>
        private GameOverBasePanel mPageB;
        /// <summary>
        /// Becomes true only in the move-out completion callback, and it selects what OnClick does.
        /// </summary>
        private bool mIsOpenPageB;
        private GameOverInfo mGameOverInfo;

        public PVPGameOverPageA(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/PVP_over_panel_A")
        {
            
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();

            mPlayerWidgetSelf = mTransform.GetChild<PVPGameOverPlayerWidget>("playerinfo_self");
            mPlayerWidgetEnemy = mTransform.GetChild<PVPGameOverPlayerWidget>("playerinfo_enemy");
            InitPlayerWidgetPos();
            mIsOpenPageB = false;
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
          
            mGameOverInfo = data as GameOverInfo;

            BattleModule pModule = ModuleManager.Instance.GetModule<BattleModule>();
            Res_CS_MatchingSuccess pMatchInfo = ModuleManager.Instance.GetModule<PVPModule>().matchingInfo;
            // Only the winner shows hearts. On victory, self gets GetPVPHeart_my and the enemy
            // gets 0; on defeat, self gets 0 and the enemy gets GetPVPHeart_enemy.
            mPlayerWidgetSelf.SetData(PlayerSelf.Instance.RoleName, PlayerSelf.Instance.RoleHeadId, mGameOverInfo.IsVictory ? pModule.GetPVPHeart_my : 0, pMatchInfo.SelfCardInfo);
            mPlayerWidgetEnemy.SetData(pMatchInfo.TargetRoleName, (int)pMatchInfo.Txid, (mGameOverInfo.IsVictory ? 0 : pModule.GetPVPHeart_enemy), pMatchInfo.TargetCardInfo);
            PlayerWidgetMovein();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            // Drops the references to page B and the result info.
            mPageB = null;
            mGameOverInfo = null;
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            if(mIsOpenPageB && mPageB != null)
            {
                mPageB.OnUpdate();
            }
        }

        public override void OnClick()
        {
            // A click slides the widgets out until page B is open, then calls the base out
            // callback.
            if(!mIsOpenPageB)
            {
                PlayerWidgetMoveOut();
            }
            else
            {
                base.OnClick();
            }
        }

        /// <summary>
        /// Offsets each widget outward by its width, which the move-in tween undoes. A self widget
        /// at x=0 with width 300 goes to -300, and moving in adds +300.
        /// </summary>
        private void InitPlayerWidgetPos()
        {
            Vector2 pos = mPlayerWidgetSelf.transform.localPosition;
            pos.x = pos.x - (mPlayerWidgetSelf.transform as RectTransform).sizeDelta.x;
            mPlayerWidgetSelf.transform.localPosition = pos;

            pos = mPlayerWidgetEnemy.transform.localPosition;
            pos.x = pos.x + (mPlayerWidgetEnemy.transform as RectTransform).sizeDelta.x;
            mPlayerWidgetEnemy.transform.localPosition = pos;
        }

        private void PlayerWidgetMovein()
        {
            RectTransform pRect = mPlayerWidgetSelf.transform as RectTransform;
            Vector2 delta = pRect.sizeDelta;
            // SetRelative makes the value an offset from the current x, and SetUpdate(true) runs
            // the tween regardless of Time.timeScale.
            pRect.DOLocalMoveX(delta.x, 0.2f, true).SetRelative().SetUpdate(true);

            pRect = mPlayerWidgetEnemy.transform as RectTransform;
            delta = pRect.sizeDelta;
            pRect.DOLocalMoveX(-delta.x, 0.2f).SetRelative().SetUpdate(true);
        }

        private void PlayerWidgetMoveOut()
        {
            RectTransform pRect = mPlayerWidgetSelf.transform as RectTransform;
            Vector2 delta = pRect.sizeDelta;
            // Reverses the move-in offsets: self moves left by its width, and the enemy moves
            // right by its width.
            pRect.DOLocalMoveX(-delta.x, 0.2f, true).SetRelative().SetUpdate(true);

            pRect = mPlayerWidgetEnemy.transform as RectTransform;
            delta = pRect.sizeDelta;
            // Page B is built and shown only when the enemy widget's 0.2 s slide completes.
            pRect.DOLocalMoveX(delta.x, 0.2f).SetRelative().SetUpdate(true).OnComplete(() =>
            {
                if(mPageB == null)
                {
                    mPageB = new PVPGameOverPageB(mTransform.parent);
                }
                else
                {
                    UnityEngine.Debug.LogError("mPageB is has");
                }
                // Page B receives the same GameOverInfo that this page got in OnActive.
                mPageB.Active(mGameOverInfo);
                mIsOpenPageB = true;
            });

        }
    }
}
