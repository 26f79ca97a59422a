/*
 * Posts a recruiting message for the player's own union to the World chat channel. On send, it
 * refuses players whose position is 0 with a tip and checks the typed text through UnionModule. It
 * then sends a link node carrying the faction ID together with that text.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class UnionRecruitPanel : BasePanel
    {
        private InputField inputField;
        private Button sendBtn;

        private UnionModule unionModule;

        public UnionRecruitPanel(Transform parentTransform) : base("UnionUI/UnionRecruitPanel")
        {
            if (gameObject != null)
            {
                gameObject.transform.SetParent(parentTransform);
                // Awake runs only when the base class produced a GameObject, so the input field
                // and button are looked up only then.
                Awake(gameObject, null, null);
            }
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake(data);
            inputField = Utilities.GetChild<InputField>(mTransform, "DesInputField");
            sendBtn = Utilities.GetChild<Button>(mTransform, "SendButton", OnClickSendBtn);
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            // The module is fetched on activation, so OnClickSendBtn relies on OnActive having run
            // first.
            unionModule = ModuleManager.Instance.GetModule<UnionModule>();
        }

        protected override void OnHide()
        {
            base.OnHide();
        }

        private void OnClickSendBtn()
        {
            FactionInfo currentUnionInfo = unionModule.CurrentFullUnionInfo;
            if (currentUnionInfo.MyFactionInfo.Position == 0)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("gonghui_12"));
                return;
            }

            if (unionModule.CheckUnionDescription(inputField.text, false))
            {
                ContentNodeInfo contentNodeInfo = new ContentNodeInfo();
                // The node's Type and Id make the chat message a link to this union's FactionID,
                // and the typed text goes into the same call.
                contentNodeInfo.Type = 25;
                contentNodeInfo.Id = currentUnionInfo.FactionID;
                ModuleManager.Instance.GetModule<ChatModule>().SendLinkMessage(contentNodeInfo, EnumChannelType.World, -1, inputField.text);
                // The input keeps its text after sending.
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("gonghui_80"));
            }
        }

    }
}
