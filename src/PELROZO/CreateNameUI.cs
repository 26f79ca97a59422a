/*
 * Role-naming page with two modes chosen by a bool passed as page data: false for first naming,
 * and true for a paid rename that shows the close button and a 200-diamond cost. All three buttons
 * route to OnClick, which dispatches on the selected object's name. The create path checks the
 * input locally and sends ReqCreateRoleName. The reply arrives through the CREATE_NAME
 * notification handled by ResCreateName, which either shows an error tip or closes the page, and
 * that subscription lasts only from OnActive to OnHide.
 */
using System;

namespace PELROZO
{
    using ProtoMessage;
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.EventSystems;

    public class CreateNameUI : BaseUI
    {
        #region variables
    
        private Button mRandomBtn;//随机取名字
        private InputField mPlayerName;//输入玩家名字
        private Button mCreateNameBtn;//创建角色名字
        private Button mCloseBtn;
        private Text mTopText;

        private Transform mResGroup;
        private Text mResText;//花费多少钻石

        /// <summary>
        /// True in rename mode; it is set from page data on each showing, and OnClick reads it to
        /// demand the diamond cost.
        /// </summary>
        private bool mIsShowClose = false;//是否显示关闭按钮
        #endregion

        private LoginModule mLoginModule;
        private TeachingModule mTeachModule;

        #region Constructor

        public CreateNameUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/CreateNameUI/CreateNameUI";
            SetUseBlurBg();
        }

        #endregion

        #region Event Function
        protected override void OnAwake()
        {
            base.OnAwake();
            mLoginModule  = ModuleManager.Instance.GetModule<LoginModule>();
            mTeachModule = ModuleManager.Instance.GetModule<TeachingModule>(); 
            mResGroup = this.mTransform.GetChild<Transform>("ResGroup");
            mResText = this.mTransform.GetChild<Text>("Text_res");
            mTopText = this.mTransform.GetChild<Text>("Text_top");
            mRandomBtn = this.mTransform.GetChild<Button>("btn_Random", OnClick);
            mPlayerName = this.mTransform.GetChild<InputField>("Input_playerName");
            mCreateNameBtn = this.mTransform.GetChild<Button>("Button_create", OnClick);
            mCloseBtn = this.mTransform.GetChild<Button>("Button_close", OnClick);
        }        
        protected override void OnActive()
        {
            base.OnActive();
            // Subscribed on every show, as OnHide removes it.
            MessageController.Instance.AddNotification(LoginModule.CREATE_NAME, ResCreateName);
            // Page data must be a boxed bool; null or any other type throws on this cast.
            mIsShowClose = (bool)this.data;
            if (mIsShowClose)
            {
                mTopText.text = Utilities.GetLanguage("shezhi_015");
            }
            else
            {
                mTopText.text = Utilities.GetLanguage("shezhi_034");
            }
            mCloseBtn.gameObject.SetActive(mIsShowClose);
            mResGroup.gameObject.SetActive(mIsShowClose);
            // Displays 200, the same amount that OnClick checks with CheckResAndShowJumpPrompt.
            mResText.text = string.Empty + 200;
        }
        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification(LoginModule.CREATE_NAME, ResCreateName);
        }     
        #endregion

        #region Normal Function
        private void ResCreateName(Notification handler)
        {
            // Only a Res_CreateRoleName payload is accepted here; the cast throws on anything
            // else.
            var content = (Res_CreateRoleName)handler.Content;
            // Code 1010 shows the name_007 tip and keeps the page open; any other nonzero code
            // shows its code text and keeps the page open too.
            if (content.Code != 0 && content.Code == 1010)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_007"));
                return;
            }
            // Other nonzero codes are looked up as CodePrototype ids; if no prototype matches, the
            // reply is dropped without a tip.
            if (content.Code != 0)
            {
                CodePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CodePrototype>(content.Code);
                if (prototype != null)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage(prototype.mFlag));
                }
                return;
            }
            // Code 0 means success: a pending teaching line (LineID not 0) gets its delayed check
            // before the page closes.
            if (mTeachModule.LineID != 0)
            {
                mTeachModule.DeleyCheckDoTeaching();
            }
            UIManager.ClosePage(this);
        }
        private char checkValidator(string text, int index, char ch)
        {
            if (Utilities.CheckInputTextLength(text, ch, 16) && Utilities.CheckInputAccountValidator(ch))
                return ch;
            else
                return '\0';
        }
        /// <summary>
        /// Builds a name from a random entry of each space-separated list. Random.Range with ints
        /// excludes the upper bound, so the index stays inside the array. A shielded result makes
        /// this method return null, and OnClick calls it again until a name comes back.
        /// </summary>
        private string GetRandomName()
        {
            var textAsset = Resources.Load("Data/Name/name", typeof(TextAsset)) as TextAsset;
            string[] firstNames = textAsset.text.Trim().Split(' ');
            string firstName = firstNames[UnityEngine.Random.Range(0, firstNames.Length)];
            TextAsset finishNames = null;
         
            finishNames = Resources.Load("Data/Name/namenv", typeof(TextAsset)) as TextAsset;
            string[] secondNames = finishNames.text.Trim().Split(' ');
            string secondName = secondNames[UnityEngine.Random.Range(0, secondNames.Length)];
            string genName = firstName + secondName;
            if (Utilities.NameShielded(genName))
            {//屏蔽了这个名字
                GetRandomName();
            }
            else
            {
                return genName;
            }
            return null;
        }

        private void OnClick()
        {
            // Dispatch depends on the selected object's name matching these literal strings; with
            // nothing selected, the click does nothing.
            GameObject selected = EventSystem.current.currentSelectedGameObject;
            if (selected != null)
            {
                if (selected.name == "Button_create")
                {
                    string name = mPlayerName.text;
                    if (string.IsNullOrEmpty(name))
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_001"));
                        return;
                    }
                    if (Utilities.NameShielded(name))
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_002"));
                        return;
                    }
                    // Rejects masked text and anything that is not exactly one space-separated
                    // word: "ab cd" splits into two parts and fails, while " abcd " yields one
                    // part and passes.
                    if (mPlayerName.text.Contains("***") || name.Trim() == null || name.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length != 1)
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_003"));
                        return;
                    }
                    // Length is measured by Utilities.GetInputTextLength rather than
                    // string.Length, and it must fall within 4 to 16 inclusive.
                    int textLength = Utilities.GetInputTextLength(name);
                    if (textLength < 4)
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_004"));
                        return;
                    }
                    if (textLength > 16)
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_005"));
                        return;
                    }
                    //钻石不足进入充值流程代码
                    if (mIsShowClose)
                    {
                        if (!Utilities.CheckResAndShowJumpPrompt(EItemMoneyType.Diamond, 200))
                            return;
                    }

                    // Sends the raw, untrimmed input text once every check has passed; the page
                    // stays open until ResCreateName gets the reply.
                    mLoginModule.ReqCreateRoleName(mPlayerName.text);
                }
                else if (selected.name == "btn_Random")
                {
                    var name = GetRandomName();
                    // Retries while GetRandomName signals a shielded name by returning null.
                    while (name == null)
                    {
                        name = GetRandomName();
                    }
                    mPlayerName.text = name;
                }
                else if (selected.name == "Button_close")
                {
                    UIManager.ClosePage(this);
                }
            }
        }
        #endregion
    }
}
