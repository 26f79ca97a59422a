/*
 * Shows one recommended union as a list row and lets the player ask to join it. SetUIData stores
 * the FactionInfo, looks up the UnionPrototype for its level and fills the texts and icon. The
 * button handler then sends a join request for the stored faction ID.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class UnionRecommendItem : MonoBehaviour
    {
        private Button applyForBtn;         // 申请加入按钮
        private Text nameText;              // 公会名称
        private Text countText;             // 公会人数
        private Text lvText;                // 公会等级
        private Image iconImage;            // 公会头像

        private FactionInfo unionInfo;
        private UnionPrototype prototype;

        private void Awake()
        {
            applyForBtn = Utilities.GetChild<Button>(transform, "Button", OnClickApplyForBtn);
            nameText = Utilities.GetChild<Text>(transform, "NameText");
            countText = Utilities.GetChild<Text>(transform, "CountText");
            lvText = Utilities.GetChild<Text>(transform, "LvText");
            iconImage = Utilities.GetChild<Image>(transform, "IconImage");
        }

        public void SetUIData(FactionInfo info)
        {
            unionInfo = info;
            // Without a prototype for this level, the row keeps its earlier texts and icon, even
            // though unionInfo already holds the new entry.
            prototype = PrototypeManager.GetInstance().GetPrototype<UnionPrototype>(unionInfo.Level, true);
            if (prototype == null)
            {
                return;
            }

            nameText.text = unionInfo.Name;
            // For example, MemberNum 12 and mMaxPeople 30 show as 12/30.
            countText.text = string.Format("{0}/{1}", unionInfo.MemberNum, prototype.mMaxPeople);
            lvText.text = unionInfo.Level.ToString();
            // The button is turned back on at each bind, because the same row can be bound again
            // after an earlier click turned it off.
            Utilities.SetButtonState(applyForBtn, true);
            var sprite = ResourcesManager.LoadUISprite("Union/union_icon_" + unionInfo.AvataID);
            if (sprite != null)
            {
                // If no sprite loads, the image keeps whatever sprite it had before.
                iconImage.sprite = sprite;
            }
        }

        private void OnClickApplyForBtn()
        {
            // The button stays off until SetUIData is called for this row again.
            Utilities.SetButtonState(applyForBtn, false);
            ModuleManager.Instance.GetModule<UnionModule>().ReqFactionApply(unionInfo.FactionID);
        }
    }
}
