/*
 * Emoji picker panel that lists expression icons in a scroll list and broadcasts the chosen
 * expression's string. The constructor parents the panel and runs OnAwake, which adds one listener
 * per tab toggle and leaves the panel hidden. OnActive shows the panel and fills the list with the
 * basic expression set. ButtonHandler rebuilds the scroll list for a tab and sets prototypeList,
 * which refreshExpressionData reads to fill each cell. isActive tracks whether the panel's
 * GameObject is shown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class ExpressionPanel : BasePanel
{
    List<Toggle> toggleList;
    LoopVerticalScrollRect ScrollRect;
    List<ExpressionPrototype> prototypeList;
    Button CloseBtn;

    private List<EnumItemType> listItem;
    private List<EnumItemType> listEquip;
    public bool isActive=false;

    public ExpressionPanel(Transform parentTransform) : base("ChatUI/ExpressionUI")
    {
        // Parenting and awake happen only when the base constructor produced a GameObject.
        if (gameObject != null)
        {
            gameObject.transform.parent = parentTransform;
            Awake(gameObject);
        }
    }

    protected override void OnAwake(object data = null)
    {
        ScrollRect = mTransform.GetChild<LoopVerticalScrollRect>("ExpressionListScrollPanel");
        CloseBtn = mTransform.GetChild<Button>("CloseBtn");

        if (CloseBtn != null)
        {
            CloseBtn.onClick.RemoveListener(CloseUI);
            CloseBtn.onClick.AddListener(CloseUI);
        }

        InitButtonList();
        isActive = false;
        gameObject.SetActive(false);
    }

    void CloseUI()
    {
        OnHide();
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(null);
        isActive = true;
        gameObject.SetActive(true);
        //默认数据
        ButtonHandler("ExpressionBtn");
        // The expression list is filled directly before the first toggle is turned on. This way
        // the list is populated even if that toggle was already on and raises no change event.
        toggleList[0].isOn = true;
    }

    protected override void OnHide()
    {
        base.OnHide();
        isActive = false;
        gameObject.SetActive(false);
    }

    void InitButtonList()
    {
        toggleList = new List<Toggle>();
        RectTransform ButtonObj = mTransform.GetChild<RectTransform>("ExpressionButtonPanel");

        for (int i = 0; i < ButtonObj.childCount; i++)
        {
            if (ButtonObj.GetChild(i).GetComponent<Toggle>() != null)
            {
                Toggle toggle = ButtonObj.GetChild(i).GetComponent<Toggle>();

                if (toggle != null)
                {
                    toggle.onValueChanged.RemoveAllListeners();
                    // The listener ignores isOn, so it runs both when a toggle turns on and when
                    // it turns off. Each time, it rebuilds the list for that toggle's name.
                    toggle.onValueChanged.AddListener((isOn =>
                    {
                        ButtonHandler(toggle.gameObject);
                    }));
                    toggleList.Add(toggle);
                }                
            }
        }
    }

    void ButtonHandler(GameObject obj)
    {
        ButtonHandler(obj.name);
    }

    void ButtonHandler(string objName)
    {
        string type = string.Empty; 
        int totalCount = 0;

        // Cells and the old refresh callback are cleared first, so a tab without data shows
        // nothing and never calls the previous tab's filler.
        ScrollRect.ClearCells();
        ScrollRect.refreshItemDataFunc = null;
        switch (objName)
        {
            //表情
            case "ExpressionBtn":
                type = "ChatUI/ExpressionCell";
                prototypeList = ExpressionPrototype.GetDataByType(ExpressionPrototype.ExpressionType.Basic_0);
                totalCount = prototypeList != null ? prototypeList.Count : 0;
                ScrollRect.refreshItemDataFunc += refreshExpressionData;

                break;
            //物品
            case "ItemBtn":
                break;
            //装备
            case "EquipBtn":
                break;
            default:
                break;
        }
        ScrollRect.prefabName = "Prefab/UI/" + type;
        ScrollRect.totalCount = totalCount;
        ScrollRect.RefreshCells();
    }

    void refreshExpressionData(Transform item, int index)
    {
        Image icon = item.Find("Icon").GetComponent<Image>();
        ExpressionPrototype proto = prototypeList[index];

        if (proto == null)
        {
            return;
        }

        Sprite sprite = ResourcesManager.LoadUISprite(proto.expressionPrefab);

        // The icon is shown only when the sprite loads; otherwise the cell keeps its previous
        // sprite and visibility.
        if (sprite != null)
        {
            icon.sprite = sprite;
            icon.gameObject.SetActive(true);
        }
        Button button = item.GetComponent<Button>();
        if (button != null)
        {
            // Listeners are cleared before adding because the same cell can be filled again. proto
            // is captured per call, so the click sends this cell's expression string.
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(() => 
            {
                //发送通知
                MessageController.Instance.SendNotification("insert_emotion_message", this, proto.expressionString);
            });
        }
    }
}
