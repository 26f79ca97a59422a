using Spine.Unity;
using UnityEngine;

/// <summary>
/// Shows the emote a PVP player sent: its Spine animation (ExpressionStaticValue's name for the
/// type) plays for ExpressionStaticValue.SHOW_TIME seconds, then the widget hides.
/// </summary>
public class ExpressionShowWidget : MonoBehaviour
{
    private SkeletonGraphic mSkeletonGraphic;
    private float mTime;

    private void Awake()
    {
        mSkeletonGraphic = Utilities.GetChild<SkeletonGraphic>(transform, "Spine");
        mSkeletonGraphic.gameObject.SetActive(false);
    }

    public void Show(EExpressionType type)
    {
        string animationName;
        if (!ExpressionStaticValue.EXPRESSION_SPINE_NAME_DIC.TryGetValue(type, out animationName))
        {
            return;
        }
        mSkeletonGraphic.gameObject.SetActive(true);
        mSkeletonGraphic.AnimationState.SetAnimation(0, animationName, true);
        mTime = ExpressionStaticValue.SHOW_TIME;
    }

    private void Update()
    {
        if (mTime > 0f)
        {
            mTime -= Time.deltaTime;
            if (mTime <= 0f)
            {
                mSkeletonGraphic.gameObject.SetActive(false);
            }
        }
    }
}
