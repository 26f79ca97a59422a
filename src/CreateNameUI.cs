/*
 * Runs the page where the player enters or changes a role name and sends it to the server.
 * OnActive reads a bool from the page data: when true the page shows a close button and a
 * 200-diamond cost and charges for the rename, when false it hides both. A click on the create
 * button checks the typed name locally before LoginModule sends it. The server reply reaches
 * ResCreateName through the CREATE_NAME notification, which is added in OnActive and removed in
 * OnHide. On success that handler starts the teaching check and closes the page.
 */
using DG.Tweening;
using ProtoMessage;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using PELROZO;

public class CreateNameUI : BaseUI
{
	private Button mRandomBtn;
	private InputField mPlayerName;
	private Button mCreateNameBtn;
	private Button mCloseBtn;
	private SetArtText mArtTextImg;
	private Transform mResGroup;
	private Text mResText;
	/// <summary>
	/// Copied from the page data on each activation; later decides whether the diamond check runs
	/// before the name request is sent.
	/// </summary>
	private bool mIsShowClose;

	LoginModule mLoginModule;
	TeachingModule mTeachModule;

	/// <summary>
	/// The page blurs whatever lies behind it and leaves other pages alone.
	/// </summary>
	public CreateNameUI () : base (UIType.Normal, UIMode.DoNothing, UICollider.None)
	{
		uiPath = "Prefab/UI/CreateNameUI/CreateNameUI";
		SetUseBlurBg ();
	}

	protected override void OnAwake ()
	{
		base.OnAwake ();
		mLoginModule = ModuleManager.Instance.GetModule<LoginModule> ();
		mTeachModule = ModuleManager.Instance.GetModule<TeachingModule> ();
		mResGroup = Utilities.GetChild<Transform> (mTransform, "ResGroup");
		mResText = Utilities.GetChild<Text> (mTransform, "Text_res");
		mArtTextImg = Utilities.GetChild<SetArtText> (mTransform, "ArtTextImg");
		mRandomBtn = Utilities.GetChild<Button> (mTransform, "btn_Random", OnClick);
		mPlayerName = Utilities.GetChild<InputField> (mTransform, "Input_playerName");
		mCreateNameBtn = Utilities.GetChild<Button> (mTransform, "Button_create", OnClick);
		mCloseBtn = Utilities.GetChild<Button> (mTransform, "Button_close", OnClick);
	}

	protected override void OnActive ()
	{
		base.OnActive ();
		// Paired with the removal in OnHide so that reopening the page does not register
		// ResCreateName twice.
		MessageController.Instance.AddNotification (LoginModule.CREATE_NAME, ResCreateName);
		// The caller must pass a bool as page data; a null or a different type makes this cast
		// throw.
		mIsShowClose = (bool)data;
		if (mIsShowClose) {
			mArtTextImg.Keys = Utilities.GetLanguage ("meishuzi_137");
			mArtTextImg.UpdateStar ();
		} else {
			mArtTextImg.Keys = Utilities.GetLanguage ("meishuzi_136");
			mArtTextImg.UpdateStar ();
		}
		mCloseBtn.gameObject.SetActive (mIsShowClose);
		mResGroup.gameObject.SetActive (mIsShowClose);
		// Builds the text "200", matching the 200L diamond amount checked in OnClick.
		mResText.text = string.Empty + 200;
	}

	protected override void OnHide ()
	{
		base.OnHide ();
		// Without this removal, a reply arriving after the page is hidden would still run
		// ResCreateName.
		MessageController.Instance.RemoveNotification (LoginModule.CREATE_NAME, ResCreateName);
	}

	void ResCreateName (Notification handler)
	{
		// The notification content is expected to be a Res_CreateRoleName; any other type throws
		// here.
		ProtoMessage.Res_CreateRoleName response = (ProtoMessage.Res_CreateRoleName)handler.Content;
		// Code 1010 is shown as a name error; any other nonzero code shows its code text and keeps
		// the page open.
		if (response.Code != 0 && response.Code == 1010) {
			Singleton<UIManager>.Instance.ShowTextTip (Utilities.GetLanguage ("name_007"));
			return;
		}
		if (response.Code != 0) {
			CodePrototype prototype = PrototypeManager.GetInstance ().GetPrototype<CodePrototype> (response.Code);
			if (prototype != null) {
				Singleton<UIManager>.Instance.ShowTextTip (Utilities.GetLanguage (prototype.mFlag));
			}
			return;
		}
		// The coroutine runs on Game.Instance, so it is not owned by this page, which closes on
		// the next line.
		Game.Instance.StartCoroutine (mTeachModule.DeleyCheckDoTeaching ());
		UIManager.ClosePage(this);
	}

	/// <summary>
	/// Input validator: returning '\0' rejects the typed character, otherwise it is kept; 16 is
	/// passed as the length limit.
	/// </summary>
	char checkValidator (string text, int index, char ch)
	{
		if (Utilities.CheckInputTextLength (text, ch, 16) && Utilities.CheckInputAccountValidator (ch)) {

			return ch;
		} else {
			return '\0';
		}
	}




    /// <summary>
    /// Joins one space-separated entry from each of two name lists. For lists "a b" and "x y" it
    /// can yield "bx".
    /// </summary>
    string GetRandomName ()
    {
        var nanT = Resources.Load ("Data/Name/name", typeof(TextAsset)) as TextAsset;
        string[] nanAry = nanT.text.Trim ().Split (' ');
        var nameAry = nanAry [Random.Range (0, nanAry.Length)];

        TextAsset nvT = null;

        nvT = Resources.Load ("Data/Name/namenv", typeof(TextAsset)) as TextAsset;

        string[] nvNamesArray = nvT.text.Trim ().Split (' ');
        var nvnameAry = nvNamesArray [Random.Range (0, nvNamesArray.Length)];

        var fullName = nameAry + nvnameAry;
        // On a shielded name the recursive result is discarded and null is returned, so callers
        // loop until a non-null name comes back.
        if(Utilities.NameShielded(fullName))
        {
            GetRandomName();
        }else
        {
            return fullName;
        }
        return null;

    }

	void OnClick ()
	{
		// All three buttons share this handler and are told apart by the selected object's name.
		GameObject clickObj = EventSystem.current.currentSelectedGameObject;
		if (clickObj != null) {
			if (clickObj.name == "Button_create") {

                if(string.IsNullOrEmpty(mPlayerName.text))
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_001"));
                    return;
                }
                if (Utilities.NameShielded(mPlayerName.text))
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_002"));
                    return;
                }
                if (mPlayerName.text.Contains("***"))
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_003"));
                    return;
                }
                // The checks run in a fixed order, so only the first failure is shown: empty,
                // shielded, "***", shorter than 4, longer than 16.
                if (Utilities.GetInputTextLength(mPlayerName.text) < 4)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_004"));
                    return;
                }

                if (Utilities.GetInputTextLength(mPlayerName.text) > 16)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("name_005"));
					return;
                }
					// Only a paid rename, when the close button is shown, needs 200 diamonds; when
					// they are short the request is not sent.
					if (mIsShowClose) {
						if (!ItemModule.CheckMoneyEnoughAndAlert (EItemMoneyType.Diamond, 200L)) {
							return;
						}
					}
                mLoginModule.ReqCreateRoleName (mPlayerName.text);

			} else if (clickObj.name == "btn_Random") {
                // Repeats until GetRandomName returns a name that is not shielded.
                string randomName=GetRandomName();
                while(randomName==null)
                {
                    randomName = GetRandomName();
                }
                mPlayerName.text=randomName;

			} else if (clickObj.name == "Button_close") {
                
                UIManager.ClosePage(this);
			}
		}
	}


}
