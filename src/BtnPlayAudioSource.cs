/*
 * On wake, attaches a listener to the Button on this GameObject, or else its Toggle, that plays UI
 * sound 0x52 on Source1.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnPlayAudioSource : MonoBehaviour
{
    private Button mButton;
    private Toggle mToggle;

    public BtnPlayAudioSource()
    {
    }

    private void Awake()
    {
        this.mButton = base.gameObject.GetComponent<Button>();
        this.mToggle = base.gameObject.GetComponent<Toggle>();
        // A Button wins over a Toggle, and neither means no listener.
        if (this.mButton != null)
        {
            this.mButton.onClick.AddListener(delegate {
                AudioManager.Instance.PlayUIAudio(0x52, true, EUIAudioType.Source1);
            });
        }
        else if (this.mToggle != null)
        {
            // Plays whether the toggle turns on or off, since value is ignored.
            this.mToggle.onValueChanged.AddListener(delegate (bool value) {
                AudioManager.Instance.PlayUIAudio(0x52, true, EUIAudioType.Source1);
            });
        }
    }
}
