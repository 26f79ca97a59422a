/*
 * Puts a button into a cooldown after each click: the button is disabled and a countdown is
 * appended to a localized label until the time runs out. The start time is stored in
 * ButtonCDModule under the GameObject's name, so a recreated button with the same name picks up a
 * running cooldown in Start. Awake registers with the module before Start looks up the entry.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonCD : MonoBehaviour
{
    public float CD;

    float defaultCD;
    Button btn;
    public Text text;
    string defaultText;
    bool update = false;
    private ButtonCDModule cdModule;

    void Awake()
    {
        cdModule = ModuleManager.Instance.GetModule<ButtonCDModule>();
        cdModule.InitButtonCD(this, CD);
    }

    void Start()
    {
        btn = this.GetComponent<Button>();

        btn.onClick.RemoveListener(EnabledUpdate);
        btn.onClick.AddListener(EnabledUpdate);

        defaultText = Utilities.GetLanguage("haoyou_008");
        defaultCD = CD;
        text.text = defaultText;

        var data = cdModule.GetButtonCD(this.gameObject.name);
        if (data != null)
        {
            // Resumes when a non-zero start time exists; if that cooldown has already elapsed, the
            // first SetCD call re-enables the button at once.
            if (Time.fixedTime - data.startTime > 0
                && data.startTime != 0)
            {
                Utilities.SetButtonState(btn, false);
                update = true;
            }
        }
    }

    //使按钮进入CD
    void EnabledUpdate()
    {
        update = true;
        cdModule.SetButtonCD(this.gameObject.name);

        Utilities.SetButtonState(btn, false);

        // The displayed value is recomputed from the stored start time every frame, so this only
        // resets the field.
        CD = defaultCD;
    }

    void SetCD(float deltaTime)
    {
        //计算倒计时
        CD = defaultCD - (Time.fixedTime - cdModule.GetButtonCD(this.gameObject.name).startTime);

        int currentCD = Mathf.CeilToInt(this.CD);

        if (text != null)
        {
            if (CD <= 0)
            {
                update = false;
                Utilities.SetButtonState(btn, true);
                text.text = defaultText;
            }
            else
            {
                text.text = defaultText + "(" + currentCD + ")";
            }
        }
    }

    void Update()
    {
        if (update)
        {
            // SetCD works from Time.fixedTime and the stored start time, not from the value passed
            // in.
            SetCD(Time.deltaTime);
        }
    }

    void OnDestory()
    {
        btn.onClick.RemoveListener(EnabledUpdate);
    }
}
