/*
 * Sets the text of the required UI Text. In play mode, Awake reads Utilities.GetLanguage(Keys)
 * when Game.Instance exists. In edit mode, UpdateStar writes a string stored earlier by
 * SetShowText, and Reset also calls UpdateStar.
 */
using UnityEngine;
using UnityEngine.UI;


[RequireComponent(typeof(Text))]
[ExecuteInEditMode]
public class KeyComponent : MonoBehaviour
{
    public string Keys = "keys";
    string ShowText = string.Empty;
    void Awake()
    {
        if (Application.isPlaying)
        {
            Text tx = GetComponent<Text>();
            if (null != Game.Instance)
            {
                tx.text = Utilities.GetLanguage(Keys);
            }

        }
    }
    public void UpdateStar()
    {
        // UpdateStar does nothing during play, so in play mode the localized text from Awake is
        // left as it is.
        if (Application.isPlaying == true)
        {
            return;
        }
        Text tx = GetComponent<Text>();
        tx.text = ShowText;
    }
    public void SetShowText(string text)
    {
        ShowText = text;
    }
    void OnEnable()
    {
    }
    void OnDisable()
    {
        if (Application.isEditor) { return; }
    }
    void Reset()
    {
        UpdateStar();
    }
}
