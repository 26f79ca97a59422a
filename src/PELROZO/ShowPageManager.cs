/*
 * Routes the game to feature pages, either at once or after the next login completion. The
 * constructor builds a map from each function prototype's id to its UI page name. It also
 * registers ChangeScene for LoginModule.LOGIN_COMPLETE. Callers open a page directly with
 * ShowPage, or queue one in Page_pid through SetPageIdForFunction or SetPageIdForBattle.
 * ChangeScene opens the queued page when the notification arrives and then resets Page_pid to
 * None. Fuben, Recharge and Shop open dedicated UI classes instead of a mapped page name.
 */
using ProtoMessage;
using System.Collections.Generic;

namespace PELROZO
{
    /// <summary>
    /// 页面管理
    /// </summary>
    public class ShowPageManager
    {
        /// <summary>
        /// Created by Instance on first access, without any locking, and set back to null by
        /// Release.
        /// </summary>
        private static ShowPageManager mInstance;

        // 要跳转的功能
        private EFunctionType mPagePid;

        // 之前的功能
        private EFunctionType mPage;

        /// <summary>
        /// Maps each function id to the UI page name from its prototype's mUI and is filled once in
        /// the constructor. Indexing it with a type that had no prototype throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<EFunctionType, string> mFunctionDic;
        #region 教学

        /// <summary>
        /// Read by ChangeScene to check the current teaching step before any queued jump happens.
        /// </summary>
        TeachingModule mTeachingModule;

        #endregion

        public static ShowPageManager Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new ShowPageManager();
                }
                return mInstance;
            }
        }

        /// <summary>
        /// Drops the instance, so the next access registers ChangeScene again and takes the reloaded TeachingModule.
        /// </summary>
        public static void Release()
        {
            mInstance = null;
        }
        /// <summary>
        /// 要跳转的功能
        /// </summary>
        public EFunctionType Page_pid { get => mPagePid; set => mPagePid = value; }

        private ShowPageManager()
        {
            mFunctionDic = new Dictionary<EFunctionType, string>();
            // Taken once here and kept for the lifetime of this instance.
            mTeachingModule = ModuleManager.Instance.GetModule<TeachingModule>();

            var funcList = PrototypeManager.GetInstance().GetDataListByType<FunctionPrototype>();

            for (int i = 0; i < funcList.Count; i++)
            {
                // Each entry is fetched again by its mPid, and a null result is skipped. If two
                // prototypes share an mPid, Add throws and construction stops.
                FunctionPrototype data = PrototypeManager.GetInstance().GetPrototype<FunctionPrototype>(funcList[i].mPid, true);
                if (data != null)
                {
                    mFunctionDic.Add((EFunctionType)data.mPid, data.mUI);
                }
            }

            // Registered on first access to Instance (again after Release), so later login completions go to
            // ChangeScene for the pending page.
            MessageController.Instance.AddNotification(LoginModule.LOGIN_COMPLETE, ChangeScene, false);
        }

        /// <summary>
        /// 跳转页面方法
        /// </summary>
        /// <param name="id">跳转界面对应的id</param>
        public void ShowPage(int id)
        {
            // This reuses the pending-page field and clears it at the end, so any page queued
            // earlier for the next login completion is discarded by this call.
            mPagePid = (EFunctionType)id;
            if (mPagePid == EFunctionType.Fuben)
            {
                UIManager.ShowPage<MTCheckpointUI>(null);
            }
            else if (mPagePid == EFunctionType.Recharge)
            {
                UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.Recharge, true));
            }
            else if (mPagePid == EFunctionType.Shop)
            {
                UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.BlackMarket, true));
            }
            else
            {
                // Every id except the three special ones must be in mFunctionDic, or the indexer
                // throws.
                UIManager.ShowPage(mFunctionDic[Page_pid], null, null);
            }
            this.Page_pid = EFunctionType.None;
        }

        /// <summary>
        /// Uses the same routing as ShowPage(int) but leaves Page_pid untouched, so a page already
        /// queued for the next login completion survives.
        /// </summary>
        public void ShowPage(EFunctionType type)
        {
            if (type == EFunctionType.Fuben)
            {
                UIManager.ShowPage<MTCheckpointUI>(null);
            }
            else if (type == EFunctionType.Recharge)
            {
                UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.Recharge, true));
            }
            else if (type == EFunctionType.Shop)
            {
                UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.BlackMarket, true));
            }
            else
            {
                UIManager.ShowPage(mFunctionDic[type], null, null);
            }
        }

        /// <summary>
        /// Handles LOGIN_COMPLETE. Each path that returns normally resets Page_pid to None, so a
        /// queued page is opened at most once.
        /// </summary>
        private void ChangeScene(Notification handler)
        {
            // 跳转到功能
            GameDebug.Log("ShowPageManager:回到主场景,需要跳转到界面:" + Page_pid);

            // 处于战斗教学过程时需要终止页面的跳转
            if (mTeachingModule.CurrentPid == 4 || Page_pid == EFunctionType.None)
            {
                // The queued page is dropped here, not kept for a later login completion.
                this.Page_pid = EFunctionType.None;
                return;
            }
            else if (Page_pid == EFunctionType.PvpTianTi)
            {
                // Ladder PvP passes 1 and Pvp passes 2 as the third ShowPage argument, while every
                // other page passes null.
                UIManager.ShowPage(mFunctionDic[Page_pid], null, 1);
            }
            else if (Page_pid == EFunctionType.Pvp)
            {
                UIManager.ShowPage(mFunctionDic[Page_pid], null, 2);
            }
            else
            {
                UIManager.ShowPage(mFunctionDic[Page_pid], null, null);
            }
            GameDebug.Log("ShowPageManager:回到主场景,界面" + Page_pid + "跳转成功");
            this.Page_pid = EFunctionType.None;
        }

        /// <summary>
        /// 为前往的目标页面做标记
        /// </summary>
        public void SetPageIdForFunction(EFunctionType type)
        {
            // Writes through Instance rather than this, so after Release the value reaches the
            // current singleton and not this object.
            Instance.Page_pid = type;
        }

        /// <summary>
        /// Maps the battle type being entered to the page to reopen after the next login
        /// completion. For example, TiantiPvpCall sets PvpTianTi, and ChangeScene later opens
        /// mFunctionDic[PvpTianTi] with argument 1. Battle types not listed leave Page_pid as it
        /// was.
        /// </summary>
        public void SetPageIdForBattle(BattleTypeEnum type)
        {
            GameDebug.Log("ShowPageManager:跳转到战斗之前的类型:" + type);
            if (type == BattleTypeEnum.FubenAuto)
            {
                Instance.Page_pid = EFunctionType.Fuben;
            }
            else if (type == BattleTypeEnum.Tower)
            {
                Instance.Page_pid = EFunctionType.Tower;
            }
            else if (type == BattleTypeEnum.Pvp)
            {
                Instance.Page_pid = EFunctionType.Pvp;
            }
            else if (type == BattleTypeEnum.TiantiPvp || type == BattleTypeEnum.TiantiPvpCall)
            {
                Instance.Page_pid = EFunctionType.PvpTianTi;
            }
            else if (type == BattleTypeEnum.MazemMap)
            {
                Instance.Page_pid = EFunctionType.Treasure;
            }
            else if (type == BattleTypeEnum.FactionBoss)
            {
                Instance.Page_pid = EFunctionType.Union;
            }
            else if (type == BattleTypeEnum.Daily)
            {
                Instance.Page_pid = EFunctionType.EveryTranscript;
            }
            else if (type == BattleTypeEnum.DailyGold || type == BattleTypeEnum.DailyGrow || type == BattleTypeEnum.DailyHero)
            {
                Instance.Page_pid = EFunctionType.Riddle;
            }
            GameDebug.Log("ShowPageManager:战斗之前的类型赋值成功:" + Instance.Page_pid);
        }

        /// <summary>
        /// 返回主城
        /// </summary>
        public void ToMainScene()
        {
            // Opens the page held in mPage once and then clears it. When mPage is None, nothing
            // happens.
            if (mPage != EFunctionType.None)
            {
                UIManager.ShowPage(mFunctionDic[mPage], null, null);
                mPage = EFunctionType.None;
            }
        }
    }
}
