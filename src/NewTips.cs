using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One floating text tip (prefab Prefab/UI/NewTips): the tip's text is the Text on the same object.
/// </summary>
public class NewTips : MonoBehaviour
{
    public string text
    {
        get { return Utilities.GetComponent<Text>(gameObject).text; }
        set { Utilities.GetComponent<Text>(gameObject).text = value; }
    }
}
