using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows how many of the player's fighters are on the field out of the most allowed, as "cur/max".
/// </summary>
public class MyHeroNumberWidget : MonoBehaviour
{
    private Text mNumberText;
    private int mCurNumber;
    private int mMaxNumber;

    private void Awake()
    {
        mNumberText = Utilities.GetChild<Text>(transform, "Text");
        Refresh();
    }

    public void SetCurNumber(int number)
    {
        mCurNumber = number;
        Refresh();
    }

    public void SetMaxNumber(int number)
    {
        mMaxNumber = number;
        Refresh();
    }

    private void Refresh()
    {
        if (mNumberText != null)
        {
            mNumberText.text = string.Format("{0}/{1}", mCurNumber, mMaxNumber);
        }
    }
}
