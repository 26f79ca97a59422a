/*
 * Message box telling the player a currency is short. The opener passes this class's DataParam
 * with a moneyType id. OnActive looks up that ItemPrototype and, if it is found, fills a dialog
 * with a single recharge button and the item's name. Clicking that button calls openRechargeUI and
 * then OnClickCloseBtn.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoneyNotEnoughDialogUI : MessageBoxUI
{
    public class DataParam
    {
        public int moneyType;
    }

    private string rechargeBtnName = "充值";

    public MoneyNotEnoughDialogUI()
    {
        
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        // Swaps the prefab's buttons for a lone recharge button; setData later rebuilds the
        // buttons from dialogParam.btnNames, which holds the same name.
        removeBtns();
        AddBtn(rechargeBtnName, rechargeBtnName);
    }

    protected override void OnActive()
    {
        base.OnActive();
        if(data is DataParam)
        {
            DataParam dp = data as DataParam;
            ItemPrototype ip = GetPrototype<ItemPrototype>(dp.moneyType);
            if(ip != null  && ip != null)
            {
                MessageBoxUI.DataParam dialogParam = new MessageBoxUI.DataParam();
                dialogParam.title = "系统提示";
                dialogParam.content = string.Format("所需{0}不足", ip.mName);
                dialogParam.btnNames.Add(rechargeBtnName);
                dialogParam.OnClickBtnCallback = (msgBoxUI, index) =>
                {
                    openRechargeUI();
                    OnClickCloseBtn();
                };

                setData(dialogParam);
            }
        }
    }

    private void openRechargeUI()
    {
        // 打开充值界面
    }
}
