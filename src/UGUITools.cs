using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UGUI helpers.
/// </summary>
public static class UGUITools
{
    /// <summary>
    /// Turns on the UI click sound: every live Button and Toggle that has no BtnPlayAudioSource gets
    /// one (prefabs made later carry their own).
    /// </summary>
    public static void StartAudio()
    {
        foreach (Button button in Object.FindObjectsOfType<Button>())
        {
            if (button.GetComponent<BtnPlayAudioSource>() == null)
            {
                button.gameObject.AddComponent<BtnPlayAudioSource>();
            }
        }
        foreach (Toggle toggle in Object.FindObjectsOfType<Toggle>())
        {
            if (toggle.GetComponent<BtnPlayAudioSource>() == null)
            {
                toggle.gameObject.AddComponent<BtnPlayAudioSource>();
            }
        }
    }
}
