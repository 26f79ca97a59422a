/*
 * Builds and runs the main scene's UI page over a scrollable 2D world. It wires each widget to the
 * pages it opens, spawns a title-and-click marker for each configured spine position, and routes
 * marker clicks by index into a list of actions. Pointer drags on the page pan the world camera
 * through MainScene2DWorldRoot. While active, it listens for red-point, drag-lock, unlock and
 * show/hide messages, subscribing in OnActive and unsubscribing in OnHide. Red-point badges live
 * in a map keyed by red-point ID, and unlock state grays locked buttons or fades locked buildings,
 * re-evaluated whenever unlocks or chapter progress change.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using DG.Tweening;
using ProtoMessage;
using System.Collections.Generic;
using GameFramework;
using PELROZO;

public class NewMainSceneUI : BaseUI
{
    /// <summary>
    /// Message whose bool content shows (true) or hides (false) the whole page, toggling the world
    /// camera with it.
    /// </summary>
    public const string SHOW_OR_HIDE_MAIN_UI = "SHOW_OR_HIDE_MAIN_UI";

    /// <summary>
    /// Message whose bool content attaches (true) or detaches (false) the drag handlers that pan
    /// the camera.
    /// </summary>
    public static string NEWMAINSCENEUI_ISDRAG = "NEWMAINSCENEUI_ISDRAG";
    public static string FUNCTIONUNLOCK_CHANGE = "FUNCTIONUNLOCK_CHANGE";
    /// <summary>
    /// Resource path of the marker prefab; it is lower-cased before use as both the resource key
    /// and the instance name.
    /// </summary>
    string titleAndClickName = "Prefab/UI/MainSceneUI/NewMainSceneTitleAndClick";
    /// <summary>
    /// Badge image for each red-point ID, filled in OnAwake; ShowRedPoint ignores any ID missing
    /// from it.
    /// </summary>
    Dictionary<EnumRedPointID, Image> mRedPointIdList = new Dictionary<EnumRedPointID, Image>();

    Image mCompoundRed;
    Image mCardDrawRed;
    Image mDailyTaskRed;
    Image mRiddleRed;
    Image mBagRed;
    Image mMailRed;
    Image mChatRed;
    Image mFriendRed;
    Image mPlayerIconRed;
    Image mActivityRed;
    Image mSevenTargetRed;

    RectTransform mIslandRoot;
    MainScenePlayerInfoWidget mPlayerInfoWidget;
    MainSceneSocialWidget mMainSceneSocialWidget;
    MainSceneFuncAWidget mMainSceneFuncAWidget;
    MainSceneFuncBWidget mMainSceneFuncBWidget;
    MainSceneActivityWidget mMainSceneActivityWidget;

    CanvasGroup mUICanvasGroup;
    MainScene2DWorldRoot m2DWorldRoot;
    protected EventTriggerListener listener;

    /// <summary>
    /// Marker click actions, indexed by the id each marker passes to OnClick, so their order is
    /// significant.
    /// </summary>
    List<System.Action> mCallBackList;

    public NewMainSceneUI() : base(UIType.Normal, UIMode.MainUI, UICollider.None)
    {
        uiPath = "Prefab/UI/MainSceneUI/NewMainSceneUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        // The page's data is expected to be the NewMainScene that owns the world root.
        m2DWorldRoot = (data as NewMainScene).game2DWorldRoot;
        // Drag handlers are attached here, so panning works from the start; IsDrag can detach and
        // reattach them later.
        listener = EventTriggerListener.Get(mGameObject);
        listener.onDrag += OnDrag;
        listener.onEndDrag += OnEndDrag;
        listener.onDown += OnPointerDown;
        ShowTopBar();
        mUICanvasGroup = mGameObject.GetComponent<CanvasGroup>();
        mIslandRoot = Utilities.GetChild<RectTransform>(mTransform, "islandRoot");
        mPlayerInfoWidget = Utilities.GetChild<MainScenePlayerInfoWidget>(mTransform, "PlayerInfo");
        mPlayerInfoWidget.SetBtnCallBack(() => { UIManager.ShowPage<SettingUI>(); });

        mMainSceneSocialWidget = Utilities.GetChild<MainSceneSocialWidget>(mTransform, "SocialGrid");
        mMainSceneSocialWidget.SetBtnCallBack(() => { MyUnityGameAIHelp.GetInstance().ShowFAQs(); }, () => { UIManager.ShowPage<SocialUI>(); }, () => { UIManager.ShowPage<DialogUI>(); }, () => { UIManager.ShowPage<EmailUI>(); });
        mMainSceneFuncAWidget = Utilities.GetChild<MainSceneFuncAWidget>(mTransform, "FunctionGrid_A");
        mMainSceneFuncAWidget.SetBtnCallBack(() => { UIManager.ShowPage<TaskUI>(); }, () => { UIManager.ShowPage<ItemBag>(); }, () => { UIManager.ShowPage<HeroBag>(); });
        mMainSceneFuncBWidget = Utilities.GetChild<MainSceneFuncBWidget>(mTransform, "FunctionGrid_B");
        mMainSceneFuncBWidget.SetBtnCallBack(() => { UIManager.ShowPage<ActivityUI>(); }, () => { UIManager.ShowPage<SevenTargetUI>(); }, () => { UIManager.ShowPage<RechargeUI>(); });
        mMainSceneActivityWidget = Utilities.GetChild<MainSceneActivityWidget>(mTransform, "ActivityGrid");

        // One marker is instantiated under islandRoot for each spine-position entry, and each
        // receives the world root, its entry and OnClick so it can report clicks with its id.
        var posdata = PrototypeManager.GetInstance().GetDataListByType<MainSceneSpinePosPrototype>();
        for (int i = 0, count = posdata.Count; i < count; i++)
        {
            var item = posdata[i] as MainSceneSpinePosPrototype;
            var prefabName = titleAndClickName.ToLower();
            GameObject go = ResourcesManager.Instance.GetResource(prefabName, true, LoadCachType.LongTime) as GameObject;
            go = GameObjectManager.Instance.InstantiatePrefab(prefabName, go);
            go.name = prefabName;
            go.transform.SetParent(mIslandRoot, false);
            go.GetComponent<NewMainSceneTitleAndClickWidget>().SetData(m2DWorldRoot, item, OnClick);
        }
        // Position in this list is the id: 0 market, 1 card resolve, 2 PVP home, 3 endless tower,
        // 4 equipment synthesis, 5 dungeon scene, 6 card draw, 7 riddle; only the card-resolve
        // entry plays no UI sound.
        mCallBackList = new List<System.Action>
        {
            ()=>{
                AudioManager.Instance.PlayUIAudio(10);
                UIManager.ShowPage<MarketUI>();
            },
            ()=>{
                UIManager.ShowPage<CardResolveUI>();
            },
            ()=>{
                AudioManager.Instance.PlayUIAudio(5);
                UIManager.ShowPage<PVPHomeUI>();
            },
            ()=>{
                AudioManager.Instance.PlayUIAudio(6);
                UIManager.ShowPage<EndlessTowerUI>();
            },
            ()=>{
                AudioManager.Instance.PlayUIAudio(11);
                UIManager.ShowPage<CardEquipmentSynthesisUI>();
            },
            ()=>{
                AudioManager.Instance.PlayUIAudio(9);
                Singleton<SceneManager>.Instance.EnterDungeonScene();
            },
            ()=>{
                AudioManager.Instance.PlayUIAudio(8);
                UIManager.ShowPage<CardDrawUI>();
            },
            ()=>{
                AudioManager.Instance.PlayUIAudio(7);
                UIManager.ShowPage<RiddleUI>();
            } };

        // Each badge starts hidden and is registered under its ID. Marker badges are found under
        // the page root, the others under the widget that owns the matching button.
        mCompoundRed = Utilities.GetChild<Image>(mTransform, "RedPoint5");
        mCompoundRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.Compound, mCompoundRed);

        mCardDrawRed = Utilities.GetChild<Image>(mTransform, "RedPoint7");
        mCardDrawRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.CardDraw, mCardDrawRed);

        mDailyTaskRed = Utilities.GetChild<Image>(mMainSceneFuncAWidget.transform, "RedPoint_task");
        mDailyTaskRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.DailyTask, mDailyTaskRed);

        mRiddleRed = Utilities.GetChild<Image>(mTransform, "RedPoint8");
        mRiddleRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.Riddle, mRiddleRed);

        mBagRed = Utilities.GetChild<Image>(mMainSceneFuncAWidget.transform, "RedPoint_bag");
        mBagRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.BagPanel, mBagRed);

        mMailRed = Utilities.GetChild<Image>(mMainSceneSocialWidget.transform, "RedPointMail");
        mMailRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.Mail, mMailRed);

        mChatRed = Utilities.GetChild<Image>(mMainSceneSocialWidget.transform, "RedPointChat");
        mChatRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.Chat, mChatRed);

        mFriendRed = Utilities.GetChild<Image>(mMainSceneSocialWidget.transform, "RedPointFriend");
        mFriendRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.Friend, mFriendRed);

        mPlayerIconRed = Utilities.GetChild<Image>(mPlayerInfoWidget.transform, "RedPointIcon");
        mPlayerIconRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.Setting, mPlayerIconRed);

        mActivityRed = Utilities.GetChild<Image>(mMainSceneFuncBWidget.transform, "RedPointActivity");
        mActivityRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.DailyActivity, mActivityRed);

        mSevenTargetRed = Utilities.GetChild<Image>(mMainSceneFuncBWidget.transform, "RedPointSevenTarget");
        mSevenTargetRed.gameObject.SetActive(false);
        mRedPointIdList.Add(EnumRedPointID.SevenTarget, mSevenTargetRed);

        AudioManager.Instance.BGM.PlayBGM(1);
    }

    protected override void OnActive()
    {
        base.OnActive();
        AllFunctionIsUnlock();
        // Each subscription is removed before it is added, so activating the page again never
        // registers a handler twice.
        MessageController.Instance.RemoveNotification("RES_REDPOINT", ShowRedPoint);
        MessageController.Instance.AddNotification("RES_REDPOINT", ShowRedPoint);
        MessageController.Instance.RemoveNotification(NEWMAINSCENEUI_ISDRAG, IsDrag);
        MessageController.Instance.AddNotification(NEWMAINSCENEUI_ISDRAG, IsDrag);
        MessageController.Instance.RemoveNotification(FUNCTIONUNLOCK_CHANGE, ResAllFunctionIsUnlock);
        MessageController.Instance.AddNotification(FUNCTIONUNLOCK_CHANGE, ResAllFunctionIsUnlock);
        MessageController.Instance.RemoveNotification("GET_CHAPTER_PASSED", ResAllFunctionIsUnlock);
        MessageController.Instance.AddNotification("GET_CHAPTER_PASSED", ResAllFunctionIsUnlock);
        // The request is sent after RES_REDPOINT is subscribed, so ShowRedPoint is already in
        // place for the replies.
        MessageController.Instance.SendNotification("REQ_REDPOINT", this);
        MessageController.Instance.RemoveNotification(SHOW_OR_HIDE_MAIN_UI, HideOrShowBtnHandler);
        MessageController.Instance.AddNotification(SHOW_OR_HIDE_MAIN_UI, HideOrShowBtnHandler);
    }

    protected override void OnHide()
    {
        base.OnHide();
        // Mirrors the subscriptions made in OnActive, so a hidden page stops reacting to these
        // messages.
        MessageController.Instance.RemoveNotification("RES_REDPOINT", ShowRedPoint);
        MessageController.Instance.RemoveNotification(NEWMAINSCENEUI_ISDRAG, IsDrag);
        MessageController.Instance.RemoveNotification(FUNCTIONUNLOCK_CHANGE, ResAllFunctionIsUnlock);
        MessageController.Instance.RemoveNotification("GET_CHAPTER_PASSED", ResAllFunctionIsUnlock);
        MessageController.Instance.RemoveNotification(SHOW_OR_HIDE_MAIN_UI, HideOrShowBtnHandler);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        // The badge map is filled in OnAwake, which runs again after a release.
        mRedPointIdList.Clear();
        // The action list is rebuilt together with the badge map in OnAwake.
        mCallBackList.Clear();
        mCallBackList = null;
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
    }

    public void HideOrShowBtnHandler(Notification handler)
    {
        // Showing restores the scale and fades the canvas group to full alpha over 0.5 s. Hiding
        // collapses the page to zero scale, which hides it without deactivating the object, and
        // turns the world camera off.
        if ((bool)handler.Content)
        {
            m2DWorldRoot.mMainCamera.enabled = true;
            mTransform.localScale = Vector3.one;
            mUICanvasGroup.DOFade(1, 0.5f);
        }
        else
        {
            mTransform.localScale = Vector3.zero;
            m2DWorldRoot.mMainCamera.enabled = false;
        }
    }

    private void OnClick(int id)
    {
        // id selects an action from mCallBackList by its position.
        mCallBackList[id]();
    }

    private void OnPointerDown(GameObject go)
    {
        // A press stops any ongoing camera movement, so a new drag starts from rest.
        m2DWorldRoot.CameraStopMove();
    }

    public void OnDrag(GameObject go, PointerEventData data)
    {
        // Only the horizontal pointer movement since the last drag event pans the camera; vertical
        // movement is ignored.
        m2DWorldRoot.MoveCameraInMainScene(data.delta.x);
    }

    public void OnEndDrag(GameObject go, PointerEventData data)
    {
        // The last horizontal delta becomes the camera's speed after the drag is released.
        m2DWorldRoot.SetEndDragCameraSpeedX(data.delta.x);
    }

    private void IsDrag(Notification handler)
    {
        // Lets other UI lock panning: true adds the three handlers, and false removes them.
        bool isTrue = (bool)handler.Content;
        if (isTrue)
        {
            listener.onDrag += OnDrag;
            listener.onEndDrag += OnEndDrag;
            listener.onDown += OnPointerDown;
        }
        else
        {
            listener.onDrag -= OnDrag;
            listener.onEndDrag -= OnEndDrag;
            listener.onDown -= OnPointerDown;
        }
    }

    private void ShowRedPoint(Notification handler)
    {
        RedPointData data = (RedPointData)handler.Content;
        // IDs without a registered badge are ignored.
        if (mRedPointIdList.ContainsKey(data.ui))
        {
            // For DailyTask, Riddle and Compound, an update is dropped while chapter progress is
            // below the unlockValue of the given UnlockTogglePrototype. With unlockValue 5, pace 4
            // satisfies 4 <= 4 and returns; pace 5 goes on. A dropped update leaves the badge in
            // its earlier state, which is hidden after OnAwake.
            if (data.ui == EnumRedPointID.DailyTask)
            {
                var unlockProvision = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(10002);
                if(PlayerSelf.Instance.mChapterPace <= (unlockProvision.unlockValue - 1))
                {
                    return;
                }
            }

            if (data.ui == EnumRedPointID.Riddle)
            {
                var unlockProvision = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(10005);
                if (PlayerSelf.Instance.mChapterPace <= (unlockProvision.unlockValue - 1))
                {
                    return;
                }
            }

            if (data.ui == EnumRedPointID.Friend)
            {
                // The friend badge ignores the message's flag and is recomputed from pending
                // personal chat, friend applications, or hearts available to collect.
                if(ModuleManager.Instance.GetModule<ChatModule>().PersonRedList.Count > 0 || ModuleManager.Instance.GetModule<FriendModule>().ApplyFriendList.Count > 0 || ModuleManager.Instance.GetModule<FriendModule>().CheckIsCanGetHeart())
                {
                    mRedPointIdList[EnumRedPointID.Friend].gameObject.SetActive(true);
                }
                else
                {
                    mRedPointIdList[EnumRedPointID.Friend].gameObject.SetActive(false);
                }
                return;
            }

            if (data.ui == EnumRedPointID.Compound)
            {
                var unlockProvision = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(10001);
                if (PlayerSelf.Instance.mChapterPace <= (unlockProvision.unlockValue - 1))
                {
                    return;
                }
            }

            // Every other case copies the message's flag onto the badge.
            mRedPointIdList[data.ui].gameObject.SetActive(data.isShowRedPoint);
        }
    }

    void ResAllFunctionIsUnlock(Notification handler)
    {
        AllFunctionIsUnlock();
        // Red points are requested again after an unlock or chapter change, because the chapter
        // gates in ShowRedPoint may now pass.
        MessageController.Instance.SendNotification("REQ_REDPOINT", this);
    }

    /// <summary>
    /// Walks every UnlockUIPrototype entry and sets the look of the element named by its prefab
    /// field from the unlock module's answer; entries with no ui are skipped.
    /// </summary>
    void AllFunctionIsUnlock()
    {
        UnlockModule unlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
        string text = string.Empty;

        List<PrototypeData> list = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        UnlockUIPrototype unlockUIPrototype = null;
        for (int i = 0; i < list.Count; i++)
        {
            // Each entry is fetched again by its pid to get it typed as UnlockUIPrototype.
            unlockUIPrototype = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(list[i].mPid);
            if (unlockUIPrototype.ui != null)
            {
                if (!unlockModule.IsUIOrToggleOpenAndNotForbid(unlockUIPrototype.ui, ref text))
                {
                    if (unlockUIPrototype.prefab != null)
                    {
                        // Locked: a plain button image is grayed; for a building, the parent
                        // marker's image is made fully transparent and its name text is hidden.
                        if (!unlockUIPrototype.isBuilding)
                        {
                            Image temp = Utilities.GetChild<Image>(mTransform, unlockUIPrototype.prefab);
                            Utilities.SetGray(temp, true);
                        }
                        else
                        {
                            var temp = Utilities.GetChild<Transform>(mTransform, unlockUIPrototype.prefab);
                            var img = temp.parent.GetComponent<Image>();
                            img.color = new Color(1, 1, 1, 0);
                            temp.parent.GetComponent<NewMainSceneTitleAndClickWidget>().mNameTxt.gameObject.SetActive(false);
                        }
                    }
                }
                else
                {
                    if (unlockUIPrototype.prefab != null)
                    {
                        // Unlocked: whether an Image with that name exists decides the case, not
                        // isBuilding. A found Image is un-grayed; otherwise the child's parent
                        // marker image is restored to opaque white and its name is shown.
                        Image temp = Utilities.GetChild<Image>(mTransform, unlockUIPrototype.prefab);
                        if (temp != null)
                            Utilities.SetGray(temp, false);
                        else
                        {
                            var temp2 = Utilities.GetChild<Transform>(mTransform, unlockUIPrototype.prefab);
                            var img = temp2.parent.GetComponent<Image>();
                            img.color = new Color(1, 1, 1);
                            temp2.parent.GetComponent<NewMainSceneTitleAndClickWidget>().mNameTxt.gameObject.SetActive(true);
                        }
                    }
                }
            }
        }
    }
}
