/*
 * Drives the main-line stage map screen. On awake it binds the child widgets and caches the
 * module. Each activation subscribes to four notifications, loads the current chapter prototype,
 * and dresses the background, line art and stage points from it before asking the module for
 * chapter info. The later chapter-info notification sets the title, and it lights the map-button
 * effect once the chapter's last stage is passed and the role level meets the entry level. Opening
 * the chapter map clears the points and disables input and layers, a point-show notification
 * reloads or clears them again, and hiding unsubscribes and releases the spine objects.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GameFramework;
using DG.Tweening;
using ProtoMessage;

namespace PELROZO
{
    /// <summary>
    /// 功能描述：主线副本界面。
    /// </summary>
    public class MTCheckpointUI : BaseUI
    {
        public static string ISDRAG = "ISDRAG";
        #region 属性和字段

        private Button rankBtn;           //排行榜按钮
        private Button heplBtn;            //帮助按钮
        private Button resetBtn;          //重置按钮
        private Button mapBtn;             //地图按钮
        private Button heroBtn;            //英雄按钮
        private Text chapterTitleText;        //章节标题
        private Image pointLineImage;          //点线
        private Image bgImage;                 //背景图
        /// <summary>
        /// Holder for the map button's effect; InitMapEffect spawns the effect only while it has no
        /// children, so its child count marks whether the effect already exists.
        /// </summary>
        private RectTransform mapEffectTran;     //地图特效
        /// <summary>
        /// Both raycasters are switched off by ChangeUIShow, which blocks clicks on the static and
        /// dynamic canvases while the chapter map sits over this page.
        /// </summary>
        private GraphicRaycaster staticCanvasRaycaster;        //静态组件渲染器
        private GraphicRaycaster dynamicCanvasRaycaster;        //动态组件渲染器
        private RectTransform topBarRectTran;   //顶部栏

        /// <summary>
        /// Holds the stage point views keyed by chapter map id; it is refreshed in
        /// InitUIWithServerData and read again in OnReleaseObj.
        /// </summary>
        private MTPointGroup mtPointGroup;   //关卡组

        //模块数据相关部分(解耦)

        private MainTranscriptModule mainTranscriptModule;
        /// <summary>
        /// Assigned only in GetUIInfo; OnReleaseObj, the title, the reset request and the
        /// next-chapter check all read it, so GetUIInfo must have run first.
        /// </summary>
        private FubenChapterPrototype currentChapterPrototype;    //当前章节原型表
        private Res_CS_ChapterInfo currentChapterInfo;     //当前章节信息

        /// <summary>
        /// Unity's built-in UI layer is 5; ChangeUIShow puts every active child back on it when the
        /// page is shown.
        /// </summary>
        private int normalLayer = 5;         //显示层级
        /// <summary>
        /// Never assigned, so it holds 0, Unity's Default layer; ChangeUIShow moves the children
        /// there when the page is hidden.
        /// </summary>
        private int hideLayer;                //隐藏层级

        #endregion

        #region 构造函数
        public MTCheckpointUI()
            : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/MainTranscript/MTCheckpointUI";
        }
        #endregion

        #region 方法
        /// <summary>
        /// 功能描述：执行Awake相关方法
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        protected override void OnAwake()
        {
            base.OnAwake();

            //显示顶部栏
            ShowTopBar(27);

            //播放背景音乐
            AudioManager.Instance.BGM.PlayBGM(4);

            //组件初始化
            InitUIComponent();

            // Cached once here; GetUIInfo and the reset confirmation use it, so OnAwake has to run
            // before OnActive.
            mainTranscriptModule = ModuleManager.Instance.GetModule<MainTranscriptModule>();
        }

        /// <summary>
        /// 功能描述：显示界面
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        protected override void OnActive()
        {
            base.OnActive();

            //消息监听
            // Removed first: a re-show without a hide (UIManager uncovering the map) would add a
            // second copy, which OnHide leaves behind.
            MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_INFO", OnUpdateChapterInfo);
            MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_UI", OnUpdateChapterUI);
            MessageController.Instance.RemoveNotification("CHANGE_TRANSCRIPT_UI_SHOW", OnChangeUIShow);
            MessageController.Instance.RemoveNotification("CHANGE_TRANSCRIPT_POINT_SHOW", OnChangePointShow);
            // These four handlers run only between OnActive and OnHide, which removes the same
            // four.
            MessageController.Instance.AddNotification("UPDATE_CHAPTER_INFO", OnUpdateChapterInfo);
            MessageController.Instance.AddNotification("UPDATE_CHAPTER_UI", OnUpdateChapterUI);
            MessageController.Instance.AddNotification("CHANGE_TRANSCRIPT_UI_SHOW", OnChangeUIShow);
            MessageController.Instance.AddNotification("CHANGE_TRANSCRIPT_POINT_SHOW", OnChangePointShow);

            //刷新当前界面数据
            GetUIInfo();

            // Paired with the true sent in OnHide; the flag tells listeners whether the main UI
            // should be visible.
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
        }

        /// <summary>
        /// 功能描述：隐藏界面。
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        protected override void OnHide()
        {
            base.OnHide();

            MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_INFO", OnUpdateChapterInfo);
            MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_UI", OnUpdateChapterUI);
            MessageController.Instance.RemoveNotification("CHANGE_TRANSCRIPT_UI_SHOW", OnChangeUIShow);
            MessageController.Instance.RemoveNotification("CHANGE_TRANSCRIPT_POINT_SHOW", OnChangePointShow);

            // Releases the spine objects of the current chapter's points, relying on
            // currentChapterPrototype from the last GetUIInfo.
            OnReleaseObj();

            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
        }

        private void OnReleaseObj()
        {
            // Uses the same chapter map id that InitUIWithServerData passed to RefreshPointGroup,
            // so it releases the points that were initialised.
            var pointList = mtPointGroup.GetChapterPointList(currentChapterPrototype.mChapterMapId);
            foreach (var temp in pointList)
            {
                temp.OnReleaseSpineObj();
            }
        }

        /// <summary>
        /// 功能描述：组件初始化
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void InitUIComponent()
        {
            // The third argument wires each button to its click handler; all paths are relative to
            // the page root.
            rankBtn = Utilities.GetChild<Button>(mTransform, "DynamicCanvas/BtnGroup/RankBtn", OnClickRankBtn);
            heplBtn = Utilities.GetChild<Button>(mTransform, "DynamicCanvas/BtnGroup/HelpBtn", OnClickHelpBtn);
            resetBtn = Utilities.GetChild<Button>(mTransform, "DynamicCanvas/BtnGroup/ResetBtn", OnClickResetBtn);
            mapBtn = Utilities.GetChild<Button>(mTransform, "DynamicCanvas/BtnGroup/MapBtn", OnClickMapBtn);
            heroBtn = Utilities.GetChild<Button>(mTransform, "DynamicCanvas/BtnGroup/HeroBtn", OnClickHeroBtn);
            chapterTitleText = Utilities.GetChild<Text>(mTransform, "DynamicCanvas/Title/Text");
            mapEffectTran = Utilities.GetChild<RectTransform>(mTransform, "DynamicCanvas/BtnGroup/MapBtn/MapBtn/Effect");
            staticCanvasRaycaster = Utilities.GetChild<GraphicRaycaster>(mTransform, "StaticCanvas");
            dynamicCanvasRaycaster = Utilities.GetChild<GraphicRaycaster>(mTransform, "DynamicCanvas");
            topBarRectTran = Utilities.GetChild<RectTransform>(mTransform, "TopBarUI");
            mtPointGroup = Utilities.GetChild<MTPointGroup>(mTransform, "DynamicCanvas/PointGruop");
            pointLineImage = Utilities.GetChild<Image>(mTransform, "LineImage");
            bgImage = Utilities.GetChild<Image>(mTransform, "BgImage");
        }

        /// <summary>
        /// 功能描述：更新章节信息
        /// 参数说明：
        ///    @handler: 
        /// 返回值：  无
        /// </summary>
        private void OnUpdateChapterInfo(Notification handler)
        {
            // The cast uses as, so a payload of any other type is ignored instead of throwing.
            Res_CS_ChapterInfo info = handler.Content as Res_CS_ChapterInfo;
            if (info != null)
            {
                currentChapterInfo = info;
                //关闭一些教学
                MessageController.Instance.SendNotification("TEACHING_START", false);

                //设置标题
                SetHookTitleUI();

                // Re-checked here because new chapter info can mark the final stage as passed.
                CheckIsCanChallengeNextChapter();
            }
        }

        /// <summary>
        /// 更新章节UI
        /// </summary>
        private void OnUpdateChapterUI(Notification handler)
        {
            // The reply acts only as a trigger: its type is checked, then the next-chapter check
            // runs again.
            Res_CS_LocalDungeonEnter info = handler.Content as Res_CS_LocalDungeonEnter;
            if (info != null)
            {
                CheckIsCanChallengeNextChapter();
            }
        }

        /// <summary>
        /// 功能描述：获取界面信息
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void GetUIInfo()
        {
            // When the current chapter is 0, the element at index 1 of the full chapter prototype
            // list is shown; otherwise the prototype is looked up by id.
            int id = PlayerSelf.Instance.mCurrentChapter;

            if(id == 0)
            {
                var chapterPrototypeList = PrototypeManager.GetInstance().GetDataListByType<FubenChapterPrototype>();
                currentChapterPrototype = chapterPrototypeList[1] as FubenChapterPrototype;
            }
            else
            {
                // Local visuals are built from the prototype before the chapter info request goes
                // out, and the title is only set later, in OnUpdateChapterInfo.
                currentChapterPrototype  = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(id);
            }
            
            //设置顶部
            InitUIWithServerData();

            //更新章节
            mainTranscriptModule.ReqChapterInfo(currentChapterPrototype.mPid);
        }
      
        /// <summary>
        /// 格局服务器数据初始化数据
        /// </summary>
        private void InitUIWithServerData()
        {
            //背景
            var bgPath = currentChapterPrototype.mSceneRes;
            // Path is the prefix plus the scene resource value, e.g. mSceneRes "3" loads
            // "MainTranscript/mt_point_bg_3"; if loading fails, the previous background stays.
            Sprite bgSprite = ResourcesManager.LoadUISprite("MainTranscript/mt_point_bg_" + bgPath);

            if (bgSprite != null)
            {
                bgImage.sprite = bgSprite;
            }

            //点线
            int chapterId = currentChapterPrototype.mChapterMapId;
            // No separator comes before the id here: map id 2 gives
            // "MainTranscript/MT_Point_Line2". SetNativeSize then resizes the image to that
            // sprite.
            var lineSprite = ResourcesManager.LoadUISprite("MainTranscript/MT_Point_Line" + chapterId);

            if (lineSprite != null)
            {
                pointLineImage.sprite = lineSprite;
                pointLineImage.SetNativeSize();
            }

            // Refreshed first so that the list fetched next belongs to this map id.
            mtPointGroup.RefreshPointGroup(chapterId);

            //设置每个额数据
            var list = mtPointGroup.GetChapterPointList(chapterId);
            {
                if (list != null)
                {
                    int len = list.Count;

                    for (int i = 0; i < len; ++i)
                    {
                        // Points pair with levels by index, so point i gets mLevelList[i]; the
                        // level list must have at least as many entries as there are points.
                        list[i].InitData(currentChapterPrototype.mLevelList[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 功能描述：设置章节标题UI
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void SetHookTitleUI()
        {
            //章节标题
            chapterTitleText.text = string.Format(Utilities.GetLanguage("zhuxianfuben_040"),
                currentChapterPrototype.mName);
        }

        /// <summary>
        /// 功能描述：清除该界面
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void Clear()
        {
            // Only the spine objects are released; the chapter data stays until GetUIInfo reloads
            // it.
            OnReleaseObj();
        }

        /// <summary>
        /// 功能描述：排行榜按钮点击事件
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void OnClickRankBtn()
        {
            UIManager.ShowPage<RankUI>(ERankingType.Mt);
        }

        /// <summary>
        /// 功能描述：帮助按钮
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void OnClickHelpBtn()
        {
            UIManager.ShowPage<HelpUI>(HelpUI.HelpString[0]);
        }

        /// <summary>
        /// 功能描述：重置
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void OnClickResetBtn()
        {
            // The reset request for the current chapter goes out only from the confirm callback of
            // the two-button prompt.
            TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty,
                Utilities.GetLanguage("zhuxianfuben_041"), () =>
                {
                    mainTranscriptModule.ReqResetChapter(currentChapterPrototype.mPid);
                });
        }

        /// <summary>
        /// 功能描述：地图按钮
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void OnClickMapBtn()
        {
            // This page stays alive under the chapter map: its points are cleared first, then
            // input is disabled and its children moved to the hidden layer.
            HideMapEffect();
            UIManager.ShowPage<MTChapterUI>();
            CheckUIChange(false);
            ChangeUIShow(false);
        }

        /// <summary>
        /// 功能描述：英雄按钮
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void OnClickHeroBtn()
        {
            UIManager.ShowPage<HeroBag>();
        }

        /// <summary>
        /// 功能描述：检测当前是否可以挑战下一关卡
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void CheckIsCanChallengeNextChapter()
        {
            int roleLevel = PlayerSelf.Instance.RoleLevel;
            var levelList = currentChapterPrototype.mLevelList;
            // The last level id is the chapter's final stage, e.g. mLevelList [101, 102, 103]
            // checks 103.
            int id = levelList[levelList.Count - 1];

            var state = ModuleManager.Instance.GetModule<MainTranscriptModule>().GetPointState(id);

            // E.g. role level 30, mEnterLevel 25 and stage 103 Passed turns the effect on; at
            // level 20 nothing changes, and an effect already shown stays.
            if ((roleLevel >= currentChapterPrototype.mEnterLevel) &&
                ((state == ECheckpointState.Passed)))
            {
                InitMapEffect();
            }
        }

        /// <summary>
        /// 功能描述：初始化地图特效
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void InitMapEffect()
        {
            mapEffectTran.gameObject.SetActive(true);
            // The effect is spawned only once; later calls just reactivate the holder.
            if (mapEffectTran.childCount == 0)
            {
                Utilities.PlayUIEffect(901005, mapEffectTran,
                    mapEffectTran.localPosition, mapEffectTran.localScale.x, Quaternion.identity, true, RenderType.FRONT, 5);
            }
        }

        /// <summary>
        /// 功能描述：隐藏地图特效
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        private void HideMapEffect()
        {
            // The holder is deactivated only once an effect exists, and the effect stays as its
            // child for InitMapEffect to reuse.
            if (mapEffectTran.childCount > 0)
            {
                mapEffectTran.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 功能描述：判断改变UI显示
        /// 参数说明：
        ///    @isShow: 是否显示
        /// 返回值：  无
        /// </summary>
        private void OnChangeUIShow(Notification handler)
        {
            // Content must be a boxed bool, because the unboxing cast throws on any other type.
            bool isShow = (bool)handler.Content;
            ChangeUIShow(isShow);
        }

        /// <summary>
        /// 功能描述：检测UI改变
        /// 参数说明：
        ///    @isShow: 是否显示
        /// 返回值：  无
        /// </summary>
        private void OnChangePointShow(Notification handler)
        {
            // Unlike OnChangeUIShow, this also reloads or clears the chapter points before
            // switching input and layers.
            bool isShow = (bool)handler.Content;
            CheckUIChange(isShow);
            ChangeUIShow(isShow);
        }

        /// <summary>
        /// 功能描述：改变关卡界面时候的数据获取和清除
        /// 参数说明：
        ///   @isShow: 是否显示
        /// 返回值：  无
        /// </summary>
        private void CheckUIChange(bool isShow)
        {
            if (isShow)
            {
                // Showing re-runs GetUIInfo, which re-reads the player's current chapter and
                // re-requests its info.
                GetUIInfo();
            }
            else
            {
                Clear();
            }
        }


        /// <summary>
        /// 功能描述：改变UI显示状态
        /// 参数说明：
        /// @isShow: 是否显示
        /// 返回值：  无
        /// </summary>
        private void ChangeUIShow(bool isShow)
        {
            staticCanvasRaycaster.enabled = isShow;
            dynamicCanvasRaycaster.enabled = isShow;

            // The top bar is hidden by zero scale rather than by deactivation.
            topBarRectTran.localScale = isShow ? Vector2.one : Vector2.zero;

            int layer = isShow ? normalLayer : hideLayer;

            // GetComponentsInChildren includes the root and, without includeInactive, only active
            // objects, so inactive children keep their old layer.
            var textColl = mTransform.GetComponentsInChildren<Transform>();

            foreach (var temp in textColl)
            {
                temp.gameObject.layer = layer;
            }
        }

        #endregion
    }

}
