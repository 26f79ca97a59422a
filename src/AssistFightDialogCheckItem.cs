/*
 * Wraps a toggle and a label found by child name, reports whether the toggle is checked and lets
 * callers set the label text; the toggle is cleared on every enable, so each showing starts
 * unchecked.
 */
using UnityEngine;
using UnityEngine.UI;

public class AssistFightDialogCheckItem : MonoBehaviourWithCommonFunc
{

    public Toggle _toggle;
    public Text _label;

    private void Awake()
    {
        base.Awake();
        _toggle = GetChild<Toggle>("_toggle");
        _label = GetChild<Text>("_label");
    }

    public void OnEnable()
    {
        if (_toggle != null)
        {
            _toggle.isOn = false;
        }
    }

    public bool IsToggleOn()
    {
        if (_toggle != null)
        {
            return _toggle.isOn;
        }
        return false;
    }

    public void SetText(string text)
    {
        if (_label != null)
        {
            _label.text = text;
        }
    }

}
