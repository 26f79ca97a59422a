using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Step bar of a daily battle: the steps used so far against the three star conditions (3 stars
/// within the fewest steps, 1 star within the most). Each star stays lit while the steps used are
/// still within its condition.
/// </summary>
public class DailyStepSlider : MonoBehaviour
{
    private Slider mSlider;
    private Text mStepText;
    private Image[] mStars = new Image[3];
    private int[] mStages = new int[3];

    private void Awake()
    {
        mSlider = Utilities.GetChild<Slider>(transform, "Slider");
        mStepText = Utilities.GetChild<Text>(transform, "Text_step");
        for (int i = 0; i < mStars.Length; i++)
        {
            mStars[i] = Utilities.GetChild<Image>(transform, "Star" + (i + 1));
        }
    }

    /// <summary>
    /// The step conditions for 3, 2 and 1 stars.
    /// </summary>
    public void Init(int stage3, int stage2, int stage1)
    {
        mStages[0] = stage1;
        mStages[1] = stage2;
        mStages[2] = stage3;
    }

    /// <summary>
    /// Shows usedStep steps used.
    /// </summary>
    public void SetSetp(int usedStep)
    {
        int max = mStages[0];
        mSlider.value = max > 0 ? Mathf.Clamp01((float)usedStep / max) : 0f;
        mStepText.text = usedStep.ToString();
        for (int i = 0; i < mStars.Length; i++)
        {
            mStars[i].gameObject.SetActive(usedStep <= mStages[i]);
        }
    }
}
