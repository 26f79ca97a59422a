using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays a UI sound when the button it sits on (or under) is clicked. IsCanPlaySoundCallback,
/// when set, is asked first with the button's name and may refuse the sound.
/// </summary>
public class UIPlaySound : MonoBehaviour
{
    /// <summary>AudioPrototype id of the sound (set on the prefab; 0 plays nothing).</summary>
    public int mAudioID;

    public Func<string, bool> IsCanPlaySoundCallback;

    private void Start()
    {
        Button button = GetComponentInParent<Button>();
        if (button != null)
        {
            button.onClick.AddListener(OnClick);
        }
    }

    private void OnClick()
    {
        if (mAudioID <= 0 || (IsCanPlaySoundCallback != null && !IsCanPlaySoundCallback(gameObject.name)))
        {
            return;
        }
        AudioManager.Instance.PlayUIAudio(mAudioID, true, EUIAudioType.Source1);
    }
}
