/*
 * Generic pop-up message box driven by a DataParam. setData fills the title and content, applies
 * the alignment and rebuilds one button per name. Each button's click passes its index to the
 * DataParam callback, and then the page closes itself. OnActive calls setData only when the page
 * data is a MessageBoxUI.DataParam, while subclasses call setData directly with data they build.
 * Buttons are identified by their display names, which is why OkBtn and CancelBtn are shared
 * static strings that callers compare against GetBtnName.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class MessageBoxUI : BaseUIWithCommonFunc
{

    protected VerticalLayoutGroup _content;
    protected Text _contentTxt;

    // 附加内容 可扩展
    private RectTransform _customContent;
    public RectTransform customContent
    {
        get
        {
            return _customContent;
        }
    }

    public class DataParam
    {
        public string title;
        public string content;
        public Action<MessageBoxUI, int> OnClickBtnCallback;
        public List<string> btnNames = new List<string>();
        public TextAnchor contentAlignment = TextAnchor.MiddleCenter;
    }

    private static string uiPrefabPath = "Prefab/UI/CommonUI/MessageBoxUI";

    /// <summary>
    /// Button labels double as identifiers: subclasses test GetBtnName(index) == OkBtn, so a
    /// DataParam must use these same strings for that comparison to match.
    /// </summary>
    public static string OkBtn = "确定";
    public static string CancelBtn = "取消";

    protected List<GameObject> btnGoList = new List<GameObject>();
    protected List<Button> btnList = new List<Button>();

    /// <summary>
    /// Holds the very list passed to initBtns, normally DataParam.btnNames, so GetBtnName can map a
    /// click index back to its label; it is null after removeBtns.
    /// </summary>
    protected List<string> btnNames = new List<string>();

    private DataParam dataParam;

    public MessageBoxUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = uiPrefabPath;
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        titleText = GetChild<Text>("_titleText");
        _content = GetChild<VerticalLayoutGroup>("_content");
        _contentTxt = GetChild<Text>("_contentTxt");
        _customContent = GetChild<RectTransform>("_customContent");
    }

    protected override void OnActive()
    {
        base.OnActive();
        if(data != null && data is DataParam)
        {
            setData(data as DataParam);
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    protected void initBtns(List<string> btnNames)
    {
        removeBtns();
        this.btnNames = btnNames;
        for (int i = 0; i < btnNames.Count; i++)
        {
            GameObject btnGo = AddBtn(btnNames[i], btnNames[i]);
            if (btnGo != null)
            {
                btnGoList.Add(btnGo);
                Button btn = btnGo.GetComponentInChildren<Button>();
                if (btn != null)
                {
                    btnList.Add(btn);
                    btn.onClick.RemoveAllListeners();
                    // Copies i because the lambda would otherwise capture the shared loop
                    // variable, and every button would report btnNames.Count instead of its own
                    // position.
                    int curIndex = i;
                    btn.onClick.AddListener(
                    () =>
                    {
                        OnClickBtnCallback(curIndex);
                    }
                    );

                }
            }
        }
    }

    protected void removeBtns()
    {
        RemoveBtns();
        btnGoList.Clear();
        btnList.Clear();
        btnNames = null;
    }

    public string GetBtnName(int index)
    {
        if (btnNames != null)
        {
            if (index >= 0 && index < btnNames.Count)
            {
                return btnNames[index];
            }
        }
        return null;
    }

    /// <summary>
    /// Indexes btnGoList, which skips names whose AddBtn returned null, so it lines up with click
    /// indices only when every button was created.
    /// </summary>
    public GameObject GetBtn(int index)
    {
        if (btnGoList != null)
        {
            if(index >=0 &&  index < btnGoList.Count)
            {
                return btnGoList[index];
            }
        }
        return null;
    }

    protected virtual void OnClickBtnCallback(int btnIndex)
    {
        // Runs the caller's callback first and closes afterwards, so the callback still sees this
        // page and its button names.
        if (dataParam != null && dataParam.OnClickBtnCallback != null)
        {
            dataParam.OnClickBtnCallback(this, btnIndex);
        }
        UIManager.ClosePage(this);

    }
    
    protected virtual void setData(DataParam data)
    {
        dataParam = data;

        if (data != null)
        {
            if (titleText != null)
            {
                titleText.text = data.title;
            }
            if (_contentTxt != null)
            {
                _contentTxt.text = data.content;
            }

            if(_content != null  && _contentTxt != null)
            {
                _content.childAlignment = data.contentAlignment;
                _contentTxt.alignment = data.contentAlignment;
            }

            initBtns(data.btnNames);
        }

    }
}
