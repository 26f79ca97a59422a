/*
 * Full-screen skill close-up for a SkillCloseUpAction passed as page data. Activation sends
 * PAUSE_GAME, fades the background up to alpha 0.2 over 2 s, slides the hero portrait in from the
 * left and the skill-name art in from the right, and plays a UI effect. Each frame adds elapsed
 * milliseconds to mTimer. When mTimer reaches the action's mLength_ms, the background fades out
 * over 0.5 s, and the fade's completion unpauses the current scene and closes the page. Every
 * tween uses DOTween's SetUpdate(true), so it runs independently of Time.timeScale.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using PELROZO.LocalGame;
using PELROZO;

public class SkillCloseUPUI : BaseUI
{
    private Image mBgImg;

    private RectTransform mEffect_Root_Bg;
    private SetArtText mSkillName;
    private Image mHeroImg;

    private SkillCloseUpAction mAction;
    private long mTimer;     
    public SkillCloseUPUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/Game/SkillCloseUPUI";
    }
    
    protected override void OnAwake()
    {
        base.OnAwake();

        mAction = data as SkillCloseUpAction;
        mBgImg = Utilities.GetChild<Image>(mTransform, "Image");
        
        mEffect_Root_Bg = Utilities.GetChild<RectTransform>(mTransform, "effect_root_0");
        
        mSkillName = Utilities.GetChild<SetArtText>(mTransform, "skill_name_img");
        mHeroImg = Utilities.GetChild<Image>(mTransform, "hero_img");
    }

    protected override void OnActive()
    {
        base.OnActive();
        
        // Reset on each activation so a reused page times its own run from zero.
        mTimer = 0;
        MessageController.Instance.SendNotification("PAUSE_GAME", this, true);
        // color is the fade target, with its alpha replaced by 0.2; col is the starting point,
        // fully transparent.
        Color color = mBgImg.color;
        color.a = 0.2f;
        Color col = color;
        col.a = 0;
        mBgImg.color = col;
        mBgImg.DOColor(color, 2).SetUpdate(true);
        ShowHeroImg();
        ShowSkillName();
        Utilities.PlayUIEffect(3033, mEffect_Root_Bg, Vector3.zero, 1, Quaternion.identity, false, RenderType.FRONT, 5, true, true);
    }

    private void ShowHeroImg()
    {
        CardPrototype mCardProto = mAction.mFightUnit.CardStaticData;
        string heroImg = "HeroImgForSkill/" + mCardProto.mImgForSkill;

        Sprite sprite = ResourcesManager.LoadUISprite(heroImg);
        if(sprite != null)
        {
            mHeroImg.sprite = sprite;
            mHeroImg.SetNativeSize();
        }

        RectTransform rTransform = mHeroImg.transform as RectTransform;
        Vector3 pos = rTransform.localPosition;
        // Shifted left by its own width, then tweened back by the same width relative to that.
        // Example: width 400 at x 0 starts at -400 and ends at 0 after 0.5 s.
        pos.x -= rTransform.rect.size.x;
        rTransform.localPosition = pos;
        rTransform.DOLocalMoveX(rTransform.rect.size.x, 0.5f).SetRelative().SetUpdate(true);
    }

    void ShowSkillName()
    {
        mSkillName.Keys = Utilities.GetLanguage(mAction.mSkill.SkillUpgradeProto.mSkillArt);

        RectTransform rTransform = mSkillName.transform as RectTransform;
        // Example: screen width 1920 and art width 600 give moveX 1260. The art starts 1260 units
        // to the right and slides 1260 back to its layout position.
        float moveX = (Screen.width + rTransform.sizeDelta.x) * 0.5f;
        Vector3 pos = rTransform.localPosition;
        pos.x += moveX;
        rTransform.localPosition = pos;
        float toX = (Screen.width - rTransform.sizeDelta.x) * 0.5f;
        rTransform.DOLocalMoveX(-moveX, 0.5f).SetRelative().SetUpdate(true);
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);

        // Seconds become whole milliseconds by truncation, so 0.0166 s adds 16.
        mTimer += (long)(deltaTime * 1000);
        if ( mAction.mLength_ms <= mTimer)
        {
            Color color = mBgImg.color;
            color.a = 0;
            mBgImg.DOColor(color, 0.5f).SetUpdate(true).OnComplete(() => {
                // The scene is unpaused only in the fade's completion callback, together with
                // closing the page.
                Singleton<SceneManager>.Instance.CurrentScene.Pause = false;
                UIManager.ClosePage(this);
            });
        }
    }
}
