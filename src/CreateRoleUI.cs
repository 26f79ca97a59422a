/*
 * Runs the character-creation page: it fills in a random name, checks the player's name and asks
 * LoginModule to create the role. Each activation runs Init, which sets a random name and binds
 * the button handlers again. Hiding the page removes the toggle listeners, destroys any role model
 * and turns off the "3DUIRoot" object. The next activation turns that object back on. Names are
 * limited to 10 by the input validator and checked again when the start button is clicked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ProtoMessage;

/// <summary>
/// 创建角色界面
/// </summary>
public class CreateRoleUI : BaseUI
{
    private Button btn_startGame;
    private Button btn_random;
    private Button btn_return;

    private InputField playerName;

    /// <summary>
    /// Prefix joined to a prefab name in SetPrefab to form the unit prefab's resource path.
    /// </summary>
    public static string msUnitPrefabPath = "Prefab/Unit/";

    private RectTransform CamPos;

    private RectTransform TargetRotate;

    private Camera renderCamera;

    private GameObject createRolePanel;

	private LoginModule loginModule;

    //职业选择 3个toggle用于menu切换
    private List<Toggle> createJobToggleList = new List<Toggle>();

    private Text TitleText;

    private bool IsShort;

    private GameObject UI3DRoot;

    private GameObject roleModel;

    private List<PrototypeData> roleImageList;

    /// <summary>
    /// HideOther mode hides the other pages while this one is open.
    /// </summary>
    public CreateRoleUI() : base(UIType.Normal, UIMode.HideOther, UICollider.None)
    {
        uiPath = "Prefab/UI/CreateRoleUI";
    }

    protected override void OnAwake()
    {
		loginModule = ModuleManager.Instance.GetModule<LoginModule> ();

        btn_random = Utilities.GetChild<Button>(mTransform, "btn_Random");
        TitleText = Utilities.GetChild<Text>(mTransform, "TitleText");
        btn_startGame = Utilities.GetChild<Button>(mTransform, "btn_startGame");
        btn_return = Utilities.GetChild<Button>(mTransform, "btn_return");
        createRolePanel = Utilities.GetChild<RectTransform>(mTransform, "CreateRolePanel").gameObject;
        Utilities.GetChild<RectTransform>(mTransform, "CamPos", ref CamPos);
        Utilities.GetChild<RectTransform>(mTransform, "TargetRotate", ref TargetRotate);

       playerName = Utilities.GetChild<InputField>(mTransform, "Input_playerName");

       // Hooked once here in OnAwake, so each typed character goes through checkValidator for the
       // whole life of the page.
       playerName.onValidateInput += checkValidator;
       
        renderCamera = Utilities.GetChild<Camera>(mTransform, "RenderCamera");
    }

    protected override void OnActive()
    {
        // UI3DRoot stays null until HidePlayerModel has looked it up, so the first activation
        // turns nothing back on.
        if (UI3DRoot != null)
        {
            UI3DRoot.gameObject.SetActive(true);
        }
      Init();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
    }

   

    /// <summary>
    /// Returning '\0' rejects the character; 10 is the length limit passed to CheckInputTextLength.
    /// </summary>
    private char checkValidator(string text, int index, char ch)
    {
        if (Utilities.CheckInputTextLength(text, ch, 10) && Utilities.CheckInputAccountValidator(ch))
        {

            return ch;
        }
        else
        {
            return '\0';
        }
    }







    protected override void OnHide()
    {
        // Expects child toggles named "0", "1" and "2"; a missing one would make toggle null and
        // this line throw.
        for (int i = 0; i < 3; i++)
        {
            Toggle toggle = Utilities.GetChild<Toggle>(mTransform, i.ToString());
            toggle.onValueChanged.RemoveAllListeners();
        }
        HidePlayerModel();
    }

    /// <summary>
    /// 角色创建界面初始化
    /// </summary>
    private void Init()
    {
        // Runs the random-name fill first, so the input field always holds a generated name when
        // the page opens.
        RandomClick();
        ShowCreateRolePanel();

        InitCreateRole();
        // Each listener is removed before it is added, so repeated activations leave one handler
        // per button instead of several.
        btn_random.onClick.RemoveListener(RandomClick);
        btn_random.onClick.AddListener(RandomClick);
        btn_return.onClick.RemoveListener(GoToChooseServer);
        btn_return.onClick.AddListener(GoToChooseServer);
        btn_startGame.onClick.RemoveListener(StartGameClick);
        btn_startGame.onClick.AddListener(StartGameClick);
    }

    /// <summary>
    /// 创建人物界面
    /// </summary>
    private void ShowCreateRolePanel()
    {
        createRolePanel.SetActive(true);
    }



    private void InitCreateRole()
    {
        for (int i = 0; i < createJobToggleList.Count; i++)
        {
            Image image = createJobToggleList [ i].transform.Find("Background").GetComponent<Image>();
        }
    }

        private void OnChanged(bool value)
        {
            GameObject clickObj = EventSystem.current.currentSelectedGameObject;
            // A toggle group also raises false on the toggle being turned off, so only the newly
            // turned-on toggle refreshes the model and name.
            if (clickObj != null && value == true)
            {
                int i = int.Parse(clickObj.name);
                RefreshShow3DHandler();
                RandomClick();
            }
        }

        private void SetPrefab(string prefab)
        {
            // The resource is fetched once to check it exists and again to instantiate it. The old
            // model is cleared only after the check passes, so a missing prefab keeps the current
            // model.
            if ((ResourcesManager.Instance.GetResource(msUnitPrefabPath + prefab, true, LoadCachType.Fight, null, null) as GameObject) != null)
            {
                ClearRoleModel();
                roleModel = GameObject.Instantiate(ResourcesManager.Instance.GetResource(msUnitPrefabPath + prefab, true, LoadCachType.Fight)) as GameObject;
            }
        }



        private void RefreshShow3DHandler()
        {
            if (roleModel != null)
            {
                 // The model is scaled to 1.2 on every axis; for example, a model at scale 1
                 // becomes 1.2.
                 roleModel.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
            }
           
        }



      public void StartGameClick()
    {
            GameObject clickObj = EventSystem.current.currentSelectedGameObject;
            if (clickObj != null)
            {
                // Checks run in order: empty, shielded, contains "***", shorter than 4. There is
                // no upper bound here because typed input is already limited by checkValidator.
                if(string.IsNullOrEmpty(playerName.text))
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1996"));

                    return;
                }
                if (Utilities.NameShielded(playerName.text))
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1990"));
             
                    return;
                }
                if (playerName.text.Contains("***"))
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1995"));
                    
                    return;
                }
                if (Utilities.GetInputTextLength(playerName.text) < 4)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1994"));
          
                    return;
                }
               
                // The second argument is always 0 here.
                loginModule.ReqCreateRole(playerName.text, 0);

            }
    }

  

    /// <summary>
    /// 随机名称按钮
    /// </summary>
    public void RandomClick()
    {
   string RandomName=GetRandomName();
     // GetRandomName returns null when its name is shielded, so this loop keeps drawing until it
     // gets a name that is accepted.
     while(RandomName==null)
        {
             RandomName = GetRandomName();
        }
        playerName.text=RandomName;
    }




    private void GoToChooseServer()
    {
        // The server page is shown before this page is closed.
        UIManager.ShowPage<ChooseServerUI>();
        UIManager.ClosePage<CreateRoleUI>();
    }

    private void HidePlayerModel()
    {
        if (roleModel != null)
        {
            ClearRoleModel();
        }
        // The found object is kept in UI3DRoot so that the next OnActive can turn it back on.
        UI3DRoot = GameObject.Find("3DUIRoot");
        if (UI3DRoot != null)
        {
            UI3DRoot.gameObject.SetActive(false);
        }
    }

    private void ClearRoleModel()
    {
        if (roleModel != null)
        {
            // roleModel keeps its reference, but Unity's overloaded null check treats a destroyed
            // object as null, so the later null checks skip it.
            GameObject.DestroyImmediate(roleModel);
        }
    }

    private string GetRandomName()
    {
        var nanT = Resources.Load("Data/Name/name", typeof(TextAsset)) as TextAsset;
        string[] nanAry = nanT.text.Trim().Split(' ');
        var nameAry = nanAry[Random.Range(0, nanAry.Length)];

        TextAsset nvT = null;

        nvT = Resources.Load("Data/Name/namenv", typeof(TextAsset)) as TextAsset;

        string[] nvNamesArray = nvT.text.Trim().Split(' ');
        var nvnameAry = nvNamesArray[Random.Range(0, nvNamesArray.Length)];

        string Name = nameAry + nvnameAry;
        // Unlike the name page, this uses ChatShielded, which takes the name by ref. On a match
        // the recursive result is discarded and null is returned.
        if (Utilities.ChatShielded(ref Name))
        {
            GetRandomName();
        }
        else
        {
            return Name;
        }
        return null;
    }
}
