/*
 * Draws one checkpoint node of the main-transcript map from the FubenInfoPrototype passed to
 * InitData. refreshUI asks MainTranscriptModule for the node's state (Lock, Open or Passed) and
 * combines it with prototype.mType. From these it chooses the icon, pedestal, gray tint and
 * effects: type 0 uses the icon image and a normal effect, types 1 to 4 a Spine named by
 * mBackgroundIcon, and type 5 the boss Spine of the monster's card. Three notifications,
 * registered from Awake until OnDestroy, redraw the node or its hook marker. A click is routed
 * first by the state cached at the last redraw and then by checkpoint type.
 */
using DG.Tweening;
using ProtoMessage;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public class MTCheckpointCell : MonoBehaviour
{
    private const string prefabPath = "MainTranscript/";

    private const string hookCellPrefabPath = "MainTranscript/MTCheckpointCellHook";

    private const string spineShaderPath = "Spine/SkeletonGraphic (Premultiply Alpha)";

    private const string normalChallengeSpine = "SpineUI/maintranscript/challengnormalpoint";

    /// <summary>
    /// Animation names: the boss Spine uses "standby" and "atk"; the other Spines use "Standby",
    /// "Tips" and "open". The methods below pass the same names as literals.
    /// </summary>
    private const string bossSpineStandName = "standby";

    private const string bossSpineAtkName = "atk";

    private const string otherSpineStandName = "Standby";

    private const string otherSpineTipName = "Tips";

    private const string otherSpineOpenName = "open";

    private Image iconImage;

    private Image lockImage;

    private Image pedestalImage;

    private RectTransform iconRectTransform;

    private RectTransform normalEffectParent;

    private RectTransform talentEffectParent;

    private RectTransform spineParent;

    private SkeletonGraphic bossSkeletonGraphic;

    private SkeletonGraphic otherSkeletonGraphic;

    private Button btn;

    private FubenInfoPrototype prototype;

    /// <summary>
    /// Cached by refreshUI and read by onClick, so a click acts on the state of the last redraw.
    /// </summary>
    private ECheckpointState state;

    private RectTransform hookTran;

    private Shader spineShader;

    /// <summary>
    /// Created with spineShader the first time setOtherSpine builds its Spine. Each cell gets its
    /// own Material.
    /// </summary>
    private Material spineMaterial;

    private void Awake()
    {
        iconImage = Utilities.GetChild<Image>(base.transform, "Image/Image_icon");
        iconRectTransform = iconImage.GetComponent<RectTransform>();
        lockImage = Utilities.GetChild<Image>(base.transform, "Image/Image_lock");
        pedestalImage = Utilities.GetChild<Image>(base.transform, "Image/Image_frame");
        normalEffectParent = Utilities.GetChild<RectTransform>(base.transform, "NormalEffect");
        talentEffectParent = Utilities.GetChild<RectTransform>(base.transform, "TalentEffect");
        spineParent = Utilities.GetChild<RectTransform>(base.transform, "Spine");
        btn = Utilities.GetComponent<Button>(base.transform.gameObject);
        btn.onClick.AddListener(onClick);
        hookTran = Utilities.GetChild<RectTransform>(base.transform, "HookEffect");
        // The hook marker stays hidden until onUpdateHookInfo reports this node as the hook point.
        hookTran.gameObject.SetActive(false);
        // Both the UPDATE_CHAPTER_UI and UPDATE_CHAPTER_INFO handlers reach refreshUI, which reads
        // prototype without a null check. InitData must therefore run before either message
        // arrives. The UPDATE_HOOK_INFO handler checks prototype itself.
        MessageController.Instance.AddNotification("UPDATE_HOOK_INFO", onUpdateHookInfo);
        MessageController.Instance.AddNotification("UPDATE_CHAPTER_UI", onUpdateChapterUI);
        MessageController.Instance.AddNotification("UPDATE_CHAPTER_INFO", onUpdateChapterInfo);
    }

    private void OnDestroy()
    {
        MessageController.Instance.RemoveNotification("UPDATE_HOOK_INFO", onUpdateHookInfo);
        MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_UI", onUpdateChapterUI);
        MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_INFO", onUpdateChapterInfo);
    }

    public void InitData(int id)
    {
        prototype = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(id);
        // Reuses the UPDATE_CHAPTER_INFO handler so the hook marker and the node are drawn
        // together.
        onUpdateChapterInfo(null);
    }

    private void refreshUI()
    {
        state = ModuleManager.Instance.GetModule<MainTranscriptModule>().GetPointState(prototype.mPid);
        switch (state)
        {
            case ECheckpointState.Lock:
                // Only type 0 uses the icon image. Other types keep it at zero scale, set further
                // down.
                if (prototype.mType == 0)
                {
                    iconImage.sprite = ResourcesManager.LoadUISprite("MainTranscript/" + prototype.mFubenIcon);
                    Utilities.SetGray(iconImage, true);
                    hideNormalEffect();
                }

                Utilities.SetGray(pedestalImage, true);
                break;
            case ECheckpointState.Open:
                if (prototype.mType == 0)
                {
                    iconImage.sprite = ResourcesManager.LoadUISprite("MainTranscript/" + prototype.mFubenIcon);
                    Utilities.SetGray(iconImage, false);
                    initNormalEffect();
                }

                Utilities.SetGray(pedestalImage, false);
                break;
            case ECheckpointState.Passed:
                if (prototype.mType == 0)
                {
                    // A passed node shows mFinishIcon instead of mFubenIcon.
                    iconImage.sprite = ResourcesManager.LoadUISprite("MainTranscript/" + prototype.mFinishIcon);
                    Utilities.SetGray(iconImage, false);
                    hideNormalEffect();
                }

                Utilities.SetGray(pedestalImage, false);
                break;
            default:
                GameDebug.LogError("关卡状态错误");
                break;
        }

        iconImage.SetNativeSize();
        // Zero scale hides the icon for types other than 0 while leaving the object active.
        Vector3 localScale = (prototype.mType == 0) ? Vector3.one : Vector3.zero;
        iconImage.transform.localScale = localScale;
        if (prototype.mType == 0)
        {
            iconRectTransform.anchoredPosition = Vector2.zero;
        }

        // Pedestal: type 0 gets the normal board, type 5 the boss board, and any other type the
        // special board.
        if (prototype.mType == 0)
        {
            pedestalImage.sprite = ResourcesManager.LoadUISprite("MainTranscript/MT_BaseBoard");
        }
        else if (prototype.mType == 5)
        {
            pedestalImage.sprite = ResourcesManager.LoadUISprite("MainTranscript/MT_BaseBoardBoss");
        }
        else
        {
            pedestalImage.sprite = ResourcesManager.LoadUISprite("MainTranscript/MT_BaseBoardSpecial");
        }

        pedestalImage.SetNativeSize();
        // Types 1 to 4 share setOtherSpine. Type 0 and values outside 1 to 5 add no Spine.
        switch (prototype.mType)
        {
            case 1:
            case 2:
            case 3:
            case 4:
                setOtherSpine(prototype.mBackgroundIcon);
                break;
            case 5:
                setBossSpine();
                break;
        }
    }

    private void setBossSpine()
    {
        int childCount = spineParent.childCount;
        // The Spine is built only when spineParent is empty. Later refreshes only change its
        // animation and tint.
        if (childCount == 0)
        {
            int mMonsterformId = prototype.mMonsterformId;
            CardPrototype cardPrototype = PrototypeManager.GetInstance()
                .GetPrototype<CardPrototype>(prototype.mMonsterId);
            string path = "Prefab/UI/" + cardPrototype.mTable_res;
            GameObject gameObject = GameObjectManager.Instance.InstantiatePrefabSync(path);
            gameObject.transform.SetParent(spineParent);
            // The scale is the per-form UI scale from SCALE_Q_UI, indexed by mMonsterformId, times
            // 0.6. An entry of 1.0 gives 0.6.
            gameObject.transform.localScale = Vector3.one * SpineUnitStaticValue.SCALE_Q_UI[mMonsterformId] * 0.6f;
            gameObject.transform.localPosition = Vector3.zero;
            bossSkeletonGraphic = gameObject.GetComponent<SkeletonGraphic>();
            if (bossSkeletonGraphic != null)
            {
                Utilities.ChangeSpineUISkin(bossSkeletonGraphic, mMonsterformId);
            }
        }

        if (spineParent.childCount > 0)
        {
            // A negative x scale mirrors the boss horizontally.
            spineParent.localScale = new Vector3(-1f, 1f, 1f);
            switch (state)
            {
                case ECheckpointState.Lock:
                    bossSkeletonGraphic.AnimationState.SetAnimation(0, "standby", true);
                    bossSkeletonGraphic.color = Color.gray;
                    break;
                case ECheckpointState.Open:
                    bossSkeletonGraphic.AnimationState.SetAnimation(0, "atk", true);
                    bossSkeletonGraphic.color = Color.white;
                    break;
                case ECheckpointState.Passed:
                    // A passed boss hides its Spine, enables the Image on spineParent instead, and
                    // sets an unmirrored 0.8 scale.
                    bossSkeletonGraphic.gameObject.SetActive(false);
                    spineParent.GetComponent<Image>().enabled = true;
                    spineParent.localScale = new Vector3(0.8f, 0.8f, 1f);
                    break;
                default:
                    GameDebug.LogError("关卡状态错误");
                    break;
            }
        }
    }

    private void setOtherSpine(string spineName)
    {
        int childCount = spineParent.childCount;
        if (childCount == 0)
        {
            // Shader.Find looks the shader up by name. The material is applied further down only
            // when both the graphic and the material exist.
            spineShader = Shader.Find("Spine/SkeletonGraphic (Premultiply Alpha)");
            spineMaterial = new Material(spineShader);
            string path = "Prefab/UI/" + spineName;
            GameObject gameObject = GameObjectManager.Instance.InstantiatePrefabSync(path);
            gameObject.transform.SetParent(spineParent);
            gameObject.transform.localScale = Vector3.one;
            gameObject.transform.localPosition = Vector3.zero;
            // Types 2 and 3 sit 15 units higher. Either branch overwrites the zero position set
            // just above.
            if (prototype.mType == 2 || prototype.mType == 3)
            {
                gameObject.transform.localPosition = new Vector2(0f, 15f);
            }
            else
            {
                gameObject.transform.localPosition = Vector3.zero;
            }

            otherSkeletonGraphic = gameObject.GetComponent<SkeletonGraphic>();
            if (otherSkeletonGraphic != null && spineMaterial != null)
            {
                otherSkeletonGraphic.material = spineMaterial;
            }
        }

        if (spineParent.childCount > 0)
        {
            switch (state)
            {
                case ECheckpointState.Lock:
                    otherSkeletonGraphic.AnimationState.SetAnimation(0, "Standby", true);
                    otherSkeletonGraphic.color = Color.gray;
                    break;
                case ECheckpointState.Open:
                    otherSkeletonGraphic.AnimationState.SetAnimation(0, "Tips", true);
                    otherSkeletonGraphic.color = Color.white;
                    break;
                case ECheckpointState.Passed:
                    otherSkeletonGraphic.AnimationState.SetAnimation(0, "open", true);
                    otherSkeletonGraphic.color = Color.white;
                    break;
                default:
                    GameDebug.LogError("关卡状态错误");
                    break;
            }
        }
    }

    private void initNormalEffect()
    {
        // Reset to full scale because hideNormalEffect hides the effect by zero scale rather than
        // by deactivating it.
        normalEffectParent.transform.localScale = Vector3.one;
        if (normalEffectParent.childCount == 0)
        {
            GameObject gameObject = GameObjectManager.Instance.InstantiatePrefabSync("Prefab/UI/SpineUI/maintranscript/challengnormalpoint");
            gameObject.transform.SetParent(normalEffectParent);
            gameObject.transform.localScale = Vector3.one;
            gameObject.transform.localPosition = new Vector3(-2f, 19f, 0f);
        }
    }

    private void hideNormalEffect()
    {
        // Only scales down when an effect has been created; an empty holder is left alone.
        if (normalEffectParent.childCount > 0)
        {
            normalEffectParent.transform.localScale = Vector3.zero;
        }
    }

    private void onUpdateHookInfo(Notification handler)
    {
        if (prototype != null)
        {
            bool isHook = ModuleManager.Instance.GetModule<MainTranscriptModule>().CheckIsHookPoint(prototype.mPid);
            changHookUI(isHook);
        }
    }

    private void changHookUI(bool isHook)
    {
        hookTran.gameObject.SetActive(isHook);
        // The hook prefab is created once and kept. SetHead(null) fills its portraits right after
        // creation; later FORMATION_SAVE messages refresh them.
        if (isHook && hookTran.childCount == 0)
        {
            GameObject gameObject = Utilities.InstantiateByPrefabName("MainTranscript/MTCheckpointCellHook");
            gameObject.transform.SetParent(hookTran);
            gameObject.transform.localPosition = Vector3.zero;
            gameObject.transform.localScale = Vector3.one;
            MTCheckpointCellHook component = Utilities.GetComponent<MTCheckpointCellHook>(gameObject);
            component.SetHead(null);
        }
    }

    private void onUpdateChapterUI(Notification handler)
    {
        refreshUI();
    }

    private void onUpdateChapterInfo(Notification handler)
    {
        // Updates the hook marker first, then redraws the node.
        onUpdateHookInfo(null);
        refreshUI();
    }

    private void onClick()
    {
        switch (state)
        {
            case ECheckpointState.Lock:
                onClickLockState();
                break;
            case ECheckpointState.Open:
                onClickOpenState();
                break;
            case ECheckpointState.Passed:
                onClickPassedState();
                break;
            default:
                GameDebug.LogError("关卡状态错误");
                break;
        }
    }

    private void onClickLockState()
    {
        // Normal and Boss only show a text tip while locked. Summon, Talent and both treasure
        // types still open their pages while locked, with the same arguments used in the other
        // states.
        switch ((ECheckpointType)prototype.mType)
        {
            case ECheckpointType.Normal:
                UIManager.Instance.ShowTextTip(Utilities.GetLanguage("zhuxianfuben_047"));
                break;
            case ECheckpointType.Summon:
                // The array order is the summon id, then the checkpoint id. MTTalentUI below takes
                // the talent id, then the checkpoint id.
                UIManager.ShowPage<MTSummonUI>(new int[2]
                {
                    prototype.msummonId,
                    prototype.mPid
                });
                break;
            case ECheckpointType.Treasure:
                UIManager.ShowPage<MTHookDropUI>(new DropUIParam(ERewardUIType.MainTreasure, prototype.mPid));
                break;
            case ECheckpointType.Talent:
                UIManager.ShowPage<MTTalentUI>(new int[2]
                {
                    prototype.mtalentId,
                    prototype.mPid
                });
                break;
            case ECheckpointType.BigTreasure:
                UIManager.ShowPage<MTHookDropUI>(new DropUIParam(ERewardUIType.MainTreasure, prototype.mPid));
                break;
            case ECheckpointType.Boss:
                UIManager.Instance.ShowTextTip(Utilities.GetLanguage("zhuxianfuben_047"));
                break;
            default:
                GameDebug.LogError("关卡类型错误");
                break;
        }
    }

    private void onClickOpenState()
    {
        switch ((ECheckpointType)prototype.mType)
        {
            case ECheckpointType.Normal:
                UIManager.ShowPage<MTReadyFightUI>(prototype.mPid);
                break;
            case ECheckpointType.Summon:
                UIManager.ShowPage<MTSummonUI>(new int[2]
                {
                    prototype.msummonId,
                    prototype.mPid
                });
                break;
            case ECheckpointType.Treasure:
                // Open treasure nodes enter the local dungeon directly. BigTreasure first sends
                // STOP_UPGRADE with false.
                ModuleManager.Instance.GetModule<MainTranscriptModule>().EnterLocalDungeon(prototype.mPid);
                break;
            case ECheckpointType.Talent:
                UIManager.ShowPage<MTTalentUI>(new int[2]
                {
                    prototype.mtalentId,
                    prototype.mPid
                });
                break;
            case ECheckpointType.BigTreasure:
                MessageController.Instance.SendNotification(PlayerUpGradeModule.STOP_UPGRADE, false);
                ModuleManager.Instance.GetModule<MainTranscriptModule>().EnterLocalDungeon(prototype.mPid);
                break;
            case ECheckpointType.Boss:
                UIManager.ShowPage<MTReadyFightUI>(prototype.mPid);
                break;
            default:
                GameDebug.LogError("关卡类型错误");
                break;
        }
    }

    private void onClickPassedState()
    {
        switch ((ECheckpointType)prototype.mType)
        {
            // Passed Normal and Boss nodes open MTHookUI. Passed Treasure and BigTreasure nodes do
            // nothing.
            case ECheckpointType.Normal:
                UIManager.ShowPage<MTHookUI>(prototype.mPid);
                break;
            case ECheckpointType.Summon:
                UIManager.ShowPage<MTSummonUI>(new int[2]
                {
                    prototype.msummonId,
                    prototype.mPid
                });
                break;
            case ECheckpointType.Treasure:
                break;
            case ECheckpointType.Talent:
                UIManager.ShowPage<MTTalentUI>(new int[2]
                {
                    prototype.mtalentId,
                    prototype.mPid
                });
                break;
            case ECheckpointType.BigTreasure:
                break;
            case ECheckpointType.Boss:
                UIManager.ShowPage<MTHookUI>(prototype.mPid);
                break;
            default:
                GameDebug.LogError("关卡类型错误");
                break;
        }
    }
}
