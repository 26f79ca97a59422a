/*
 * Shows one month-card offer: its banner, price text, remaining days and a buy button. InitUIData
 * maps the activity prototype's mPid to an ActivityEnum, reads that activity's MonthCardInfo and,
 * only when it is present, looks up the ChargePrototype and fills the UI. RefreshTime lets callers
 * update just the day count, and buying sends a charge request for the ChargePrototype's mPid.
 */
namespace PELROZO
{
    using ProtoMessage;
    using UnityEngine;
    using UnityEngine.UI;

    public class MonthCardUI : MonoBehaviour
    {
        private UnityEngine.UI.Image activityImage;
        private Text priceText;
        private Text timeText;
        private UnityEngine.UI.Button buyBtn;
        private ActivityEnum activityEnum;
        private YYActivityPrototype prototype;
        private MonthCardInfo monthCardInfo;
        private ChargePrototype chargePrototype;

        private void Awake()
        {
            this.activityImage = Utilities.GetComponent<UnityEngine.UI.Image>(base.gameObject);
            this.priceText = Utilities.GetChild<Text>(base.transform, "Price/Text", null);
            this.timeText = Utilities.GetChild<Text>(base.transform, "TimeText", null);
            this.buyBtn = Utilities.GetChild<UnityEngine.UI.Button>(base.transform, "Button", new UnityEngine.Events.UnityAction(this.OnClickBuyBtn));
        }

        public void InitUIData(YYActivityPrototype activityPrototype)
        {
            this.prototype = activityPrototype;
            this.activityEnum = (ActivityEnum) this.prototype.mPid;
            this.monthCardInfo = ModuleManager.Instance.GetModule<ActivityModule>().GetNormalActivityData(this.activityEnum).MonthCardInfo;
            // Without MonthCardInfo nothing further is set, and chargePrototype keeps its earlier
            // value, which OnClickBuyBtn reads.
            if (this.monthCardInfo != null)
            {
                this.chargePrototype = PrototypeManager.GetInstance().GetPrototype<ChargePrototype>(this.monthCardInfo.CardId, true);
                this.setUI();
            }
        }

        private void OnClickBuyBtn()
        {
            ModuleManager.Instance.GetModule<PayModule>().ReqChargeMessage(this.chargePrototype.mPid);
        }

        public void RefreshTime()
        {
            this.SetTimeUI();
        }

        private void setUI()
        {
            Sprite sprite = ResourcesManager.LoadUISprite(this.prototype.mBanner);
            if (sprite != null)
            {
                this.activityImage.sprite = sprite;
            }
            // The price shown is the localized text named by the charge prototype's
            // mConsumeCountDes.
            this.priceText.text = Utilities.GetLanguage(this.chargePrototype.mConsumeCountDes);
            this.SetTimeUI();
        }

        private void SetTimeUI()
        {
            // BigMonthCard reads the big-card end time, and every other activity reads the
            // small-card one.
            long cardEndTime = (this.activityEnum == ActivityEnum.BigMonthCard) ? PlayerSelf.Instance.mBigMonthCardTime : PlayerSelf.Instance.mSmallMonthCardTime;
            // The time left is divided by 1000 before GetTimeClockTextDDInt turns it into a whole
            // day count; a card whose end time has passed gives zero or less, which clears the
            // text.
            int remainDays = Utilities.GetTimeClockTextDDInt((cardEndTime - Utilities.ServerTime) / 1000L);
            if (remainDays <= 0)
            {
                this.timeText.text = string.Empty;
            }
            else
            {
                this.timeText.text = string.Format(Utilities.GetLanguage("huodong_029"), remainDays);
            }
        }
    }
}
