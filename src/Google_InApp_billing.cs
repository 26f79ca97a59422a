/*
 * Bridges Unity to a native Android billing plugin and keeps unverified purchases on disk until
 * the server has been asked to verify them. Init builds the plugin object and sends it the
 * callback target. Pay starts a purchase and remembers the app order id. The plugin replies
 * through Java_Call_Unity_OnPayCallBack. A failure code is reported straight away; otherwise the
 * reply JSON is cached per role by Google_Order_Cache and passed to DOCheckOrder, which sends it
 * to the pay server and arms a timeout polled in Update.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LitJson;
using PELROZO;
using UnityEngine;

public class Google_InApp_billing : MonoBehaviour
{
    /// <summary>
    /// Sent to the native side as the IS_DEBUG field of the init JSON.
    /// </summary>
    private const bool IS_DEBUG = true;
    private const string GOOGLE_APP_ID = "";
    private const string GOOGLE_BASE64_KEY = "";
    /// <summary>
    /// This name and UNITY_CALL_BACK_NAME go to the native side in ToInitJson; they match the
    /// GameObject created in Instatce and the callback method below, so renaming one without the
    /// other breaks delivery of purchase results.
    /// </summary>
    private const string UNITY_OBJECT_NAME = "Google_InApp_billing";
    private const string UNITY_CALL_BACK_NAME = "Java_Call_Unity_OnPayCallBack";

    private enum ePAY_CODE
    {
        Success = 0,
        Cancel = -1,
        Fail = 1,
        TIMEOUT = 2
    }

    /// <summary>
    /// Receives -1 when the native side reports a non-success code, 1 when DOCheckOrder cannot read
    /// the reply, and ePAY_CODE.TIMEOUT when Update sees the check run too long.
    /// </summary>
    private Action<int> _pay_result;

    private static Google_InApp_billing mInstance = null;

    /// <summary>
    /// Set by DOCheckOrder to Utilities.ServerTime and compared against it in Update.
    /// </summary>
    private long mPayCheckTime;
    /// <summary>
    /// Holds the app order id of the latest Pay call, so a failure reply can still name its order;
    /// stays -1 until Pay runs.
    /// </summary>
    private long mCpOrderBackUp = -1;
    /// <summary>
    /// Set by DOCheckOrder and cleared only by Update when the timeout fires.
    /// </summary>
    private bool mDoCheck = false;

    private AndroidJavaObject _androidJavaObject = null;

    public Action<int> PAY_RESULT_CALLBACK
    {
        set { _pay_result = value; }
    }

    public static Google_InApp_billing Instatce
    {
        get
        {
            // Creates a persistent GameObject on first use, so the object named in
            // UNITY_OBJECT_NAME exists before any callback arrives.
            if (mInstance == null)
            {
                GameObject gameObject = new GameObject(UNITY_OBJECT_NAME);
                mInstance = gameObject.AddComponent<Google_InApp_billing>();
                DontDestroyOnLoad(gameObject);
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Must run before Pay or JumpGooglePlayStore, which both call through _androidJavaObject and
    /// would hit a null reference otherwise.
    /// </summary>
    public void Init()
    {
        _androidJavaObject = new AndroidJavaObject("com.hawk.libs.GoogleInAppBilling");
        _androidJavaObject.CallStatic("Unity_Call_Java_Init", ToInitJson());
        Google_Order_Cache.GetInstance();
    }

    public void JumpGooglePlayStore()
    {
        _androidJavaObject.CallStatic("JumpGoolgePlayStoreLink");
    }

    public void Pay(long appOrderId, string product_id)
    {
        MyGameEventSDKHelper.InitiatedCheckout(product_id);
        JsonData jsonData = new JsonData();;
        jsonData["PRODUCT_ID"] = product_id;
        jsonData["PAY_LOAD"] = appOrderId.ToString();

        // Stored before the native call so a failure callback can report this order id.
        mCpOrderBackUp = appOrderId;
        Debug.Log("unity appOrderId = " + appOrderId + ",PRODUCT_ID = " + product_id);
        _androidJavaObject.CallStatic("Unity_Call_Java_Pay", jsonData.ToJson());
    }

    void Java_Call_Unity_OnPayCallBack(string str)
    {

        Debug.Log("unity str =" + str);
        JsonData data = JsonMapper.ToObject(str);
        try
        {
            // If CODE is missing or not an int, the catch only logs and execution falls through to
            // caching and verifying the reply.
            int code = (int)data["CODE"];
            Debug.Log("unity CODE:" + code);
            if (code != (int)ePAY_CODE.Success)
            {
                if (_pay_result != null)
                {
                    _pay_result(-1);
                }
                UIManager.CloseConnectingUI();
                // A failed purchase is still reported to PayModule, with empty signature and data
                // strings.
                ModuleManager.Instance.GetModule<PayModule>().ReqBuyResultMessage(mCpOrderBackUp, string.Empty, string.Empty);
                return;
            }
        }
        catch (Exception e)
        {
            Debug.LogError("unity error:" + e.Message);
        }

        // Cached before verification, so a later CheckOrder for this role can resend it after a
        // restart.
        Google_Order_Cache.GetInstance().AddCache(str);
        DOCheckOrder(str);
    }

    public void CheckOrder(string roleId)
    {
        Google_Order_Cache.GetInstance().CheckOrder(roleId);
    }

    /// <summary>
    /// Also called for every cached order by Google_Order_Cache.CheckOrder, so each call restarts
    /// the timeout clock.
    /// </summary>
    public void DOCheckOrder(string str)
    {
        mPayCheckTime = Utilities.ServerTime;
        mDoCheck = true;

        JsonData jsonData = JsonMapper.ToObject(str);
        try
        {
            string payload = jsonData["PAY_LOAD"].ToString();
            string order_id = jsonData["GOOGLE_ORDER_ID"].ToString();

            // Purchase data and signature are URL-escaped because they go into the query string
            // built below.
            string purchasedata = WWW.EscapeURL(jsonData["INAPP_PURCHASE_DATA"].ToString());
            string datasignature = WWW.EscapeURL(jsonData["INAPP_DATA_SIGNATURE"].ToString());

            string account = LoginData.Instance().GetAccountID();
            string roleId = PlayerSelf.Instance.RoleID.ToString();
            string serverId = LoginData.Instance().serverInfo.ServerID.ToString();
            string loginType = LoginData.Instance().GetLoginType().ToString();
            Debug.Log("uniyt :checked order");

            string url = string.Format("{0}?account={1}&roleId={2}&serverId={3}&platform_ordernumber={4}&" +
            "appOrderId={5}&datasignature={6}&purchasedata={7}"
            , GameData.GetValue<string>(GameDataKey.NewPayAdr), account, roleId, serverId, order_id,
            payload, datasignature, purchasedata);
            Debug.Log("uniyt :" + url);

            var http = new HttpReqNotification();
            http.AddCallBack(CheckOrderCallBack);
            HttpUtil.sendHttpMessage(url, http);
            // If payload is not a valid long, Parse throws and the catch reports result 1.
            ModuleManager.Instance.GetModule<PayModule>().ReqBuyResultMessage(long.Parse(payload), datasignature, purchasedata);
            MyGameEventSDKHelper.Purchased(order_id);
        }
        catch (Exception e)
        {
            Debug.LogError("unity error:" + e.Message);
            if (_pay_result != null)
            {
                _pay_result(1);
            }
        }
    }

    private void CheckOrderCallBack(Notification notification)
    {
    }

    void Update()
    {
        if(mDoCheck)
        {
            // Fires once per armed check, when 600000 units of Utilities.ServerTime have passed
            // since the last DOCheckOrder.
            if(Utilities.ServerTime - mPayCheckTime >= 600000L)
            {
                mDoCheck = false;
                if (_pay_result != null)
                {
                    _pay_result((int)ePAY_CODE.TIMEOUT);
                }
            }
        }
    }

    #region
    /// <summary>
    /// Builds a flat JSON object of five fields that the native init call reads: the debug flag,
    /// app id, key, and the object and method names that results go to.
    /// </summary>
    private string ToInitJson()
    {
        StringBuilder sb = new StringBuilder();
        JsonWriter _json = new JsonWriter(sb);
        _json.WriteObjectStart();
        _json.WritePropertyName("IS_DEBUG");
        _json.Write(IS_DEBUG);
        _json.WritePropertyName("GOOGLE_APP_ID");
        _json.Write(string.Empty);
        _json.WritePropertyName("GOOGLE_BASE64_KEY");
        _json.Write(GOOGLE_BASE64_KEY);
        _json.WritePropertyName("UNITY_OBJECT_NAME");
        _json.Write(UNITY_OBJECT_NAME);
        _json.WritePropertyName("UNITY_CALL_BACK_NAME");
        _json.Write(UNITY_CALL_BACK_NAME);
        _json.WriteObjectEnd();

        string json = sb.ToString();

        return json;
    }
    #endregion
}

/// <summary>
/// Keeps one purchase JSON per line in a file per role, keyed in memory by its GOOGLE_ORDER_ID.
/// </summary>
public class Google_Order_Cache
{
    private static Google_Order_Cache mInstance;
    private Dictionary<string, string> mOrderJsonCache;
    private string cache_name = FileTools.DataPath + "google_inapp_billing";
    /// <summary>
    /// Stays empty until CheckOrder builds it from a role id; Save writes to this path.
    /// </summary>
    private string Google_Order_Cache_File_Name = string.Empty;

    private Google_Order_Cache()
    {
        mOrderJsonCache = new Dictionary<string, string>();
    }

    public static Google_Order_Cache GetInstance()
    {
        if (mInstance == null)
        {
            mInstance = new Google_Order_Cache();
        }
        return mInstance;
    }

    public Dictionary<string, string> OrderCache
    {
        get
        {
            return mOrderJsonCache;
        }
    }

    /// <summary>
    /// Replaces the in-memory cache with the role's file contents, then asks the server to verify
    /// every entry again.
    /// </summary>
    public void CheckOrder(string roleId)
    {
        mOrderJsonCache.Clear();
        Google_Order_Cache_File_Name = cache_name + roleId + ".txt";
        if (System.IO.File.Exists(Google_Order_Cache_File_Name))
        {
            System.IO.StreamReader sr = System.IO.File.OpenText(Google_Order_Cache_File_Name);
            string sr_text;
            while ((sr_text = sr.ReadLine()) != null)
            {
                string order_id = GetGamePayOrderID(sr_text);
                // Dictionary.Add throws if two lines share an order id, or if several lines lack
                // one and all map to the empty string.
                mOrderJsonCache.Add(order_id, sr_text);
            }
            sr.Close();
            sr.Dispose();
        }

        foreach (KeyValuePair<string, string> item in mOrderJsonCache)
        {
            Google_InApp_billing.Instatce.DOCheckOrder(item.Value);
        }
    }

    private void Save()
    {
        if (mOrderJsonCache == null)
            return;

        // FileMode.Create truncates the file, so the appending writer below rewrites the whole
        // cache each time.
        System.IO.FileStream fs = new System.IO.FileStream(Google_Order_Cache_File_Name, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
        fs.Close();
        if (System.IO.File.Exists(Google_Order_Cache_File_Name))
        {
            System.IO.StreamWriter sw = new System.IO.StreamWriter(Google_Order_Cache_File_Name, true, Encoding.Default);
            foreach (KeyValuePair<string, string> item in mOrderJsonCache)
            {
                sw.WriteLine(item.Value);
            }
            sw.Close();
            sw.Dispose();
        }
    }

    public void AddCache(string orderJson)
    {
        string key = GetGamePayOrderID(orderJson);
        // A reply already cached under the same order id makes Add throw before Save runs.
        mOrderJsonCache.Add(key, orderJson);
        Save();
    }

    /// <summary>
    /// Removes by key if present; the file is rewritten either way.
    /// </summary>
    public void DeletCache(string payLoad)
    {
        if (mOrderJsonCache.ContainsKey(payLoad))
        {
            mOrderJsonCache.Remove(payLoad);
        }
        Save();
    }

    private string GetGamePayOrderID(string orderJson)
    {
        string payload = string.Empty;
        // Parsing sits outside the try, so malformed JSON throws to the caller; only a missing
        // field yields the empty string.
        JsonData getjsondata = JsonMapper.ToObject(orderJson);
        try
        {
            payload = getjsondata["GOOGLE_ORDER_ID"].ToString();
        }
        catch (Exception e)
        {
            Debug.LogError("error:" + e.Message);
        }
        return payload;
    }
}
