/*
 * Switches a scroll list item between an unselected and a selected look. It sets its
 * LayoutElement's preferred size and a text's font size from two-entry arrays, with index 0 for
 * unselected and 1 for selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollItemSelectStyleController : MonoBehaviour
{
    LayoutElement layoutElement;
    public Text textToEnlarge;
   

    float[] widthArr;
    float[] heightArr;
    int[] fondSizeArr;
    

    // Use this for initialization
    void Awake()
    {
        layoutElement = GetComponent<LayoutElement>();

        // Unselected is 231.9 × 70.8 with font 26, and selected is 261.2 × 89.9 with font 38. The
        // arrays are filled here, so the style calls need Awake to have run first.
        widthArr = new float[] { 231.9f, 261.2f };
        heightArr = new float[] { 70.8f, 89.9f };
        fondSizeArr = new int[] { 26, 38 };
       
    }

    public void Init(Text textToControl)
    {
        textToEnlarge = textToControl;
    }

    public void SetUnselectStyle()
    {
        if (layoutElement != null)
        {
            layoutElement.preferredWidth = widthArr[0];
            layoutElement.preferredHeight = heightArr[0];
        }

        if (textToEnlarge != null)
        {
            textToEnlarge.fontSize = fondSizeArr[0];
        }
    }

    public void SetSelectStyle()
    {
        if (layoutElement != null)
        {
            layoutElement.preferredWidth = widthArr[1];
            layoutElement.preferredHeight = heightArr[1];
        }

        if (textToEnlarge != null)
        {
            textToEnlarge.fontSize = fondSizeArr[1];
        }
    }



}
