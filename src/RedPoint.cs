/*
 * Badge that can show a count. Setting Num writes the number into numText when it is positive and
 * blanks it at zero or below. ShowNum toggles the text object. Both skip the text when numText is
 * unassigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedPoint : MonoBehaviour {

    public Text numText;           // 红点显示的文字数量  null，表示没有小红点

    int num = 0;                // 红点上显示的数字
    bool showNum = false;       // 是否显示数字
    public int Num
    {
        get
        {
            return num;
        }
        set
        {
            num = value;
            if(numText != null)
            {
                if (num > 0)
                {
                    numText.text = num.ToString();
                }
                else
                {
                    // Zero and negative counts leave the badge with no number.
                    numText.text = string.Empty;
                }
            }
            
        }
    }
    public bool ShowNum
    {
        set
        {
            showNum = value;
            // Nothing to toggle when numText is unassigned.
            if (numText != null) numText.gameObject.SetActive(showNum);
        }
    }
}
