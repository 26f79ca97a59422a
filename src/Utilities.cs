using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using DG.Tweening;
using PELROZO;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// The game's shared helpers: child lookup and UI effects, config-table parsing, language texts,
/// time, crypto and input checks.
/// </summary>
public static class Utilities
{
    #region 时间
    /// <summary>
    /// Server time in Unix milliseconds: set from each heartbeat reply and advanced by LoginModule
    /// between them.
    /// </summary>
    public static long ServerTime;

    public static long GetServerUnixTimeInMs()
    {
        return ServerTime;
    }

    public static long GetClientUnixTimeInMs()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    /// <summary>Client Unix time in seconds, or in milliseconds when inSeconds is false.</summary>
    public static long GetClientUnixTime(bool inSeconds)
    {
        return inSeconds ? DateTimeOffset.UtcNow.ToUnixTimeSeconds() : DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    public static long TickToSec(long ticks)
    {
        return ticks / TimeSpan.TicksPerSecond;
    }

    public static DateTime ConvertUnixTimeMsToLocalDateTime(long unixTimeMs)
    {
        return DateTimeOffset.FromUnixTimeMilliseconds(unixTimeMs).LocalDateTime;
    }

    /// <summary>A duration in seconds as hh:mm:ss (hours may pass 24); type 0 is the only form.</summary>
    public static string getTimeClockText(long seconds, int type = 0)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }

    /// <summary>A duration in seconds with whole days in front: "2d 03:04:05", or hh:mm:ss under a day.</summary>
    public static string GetTimeTextDay(long seconds)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        long days = seconds / 86400;
        string clock = getTimeClockText(seconds % 86400);
        return days > 0 ? string.Format("{0}d {1}", days, clock) : clock;
    }

    /// <summary>Days left in a duration in seconds, a started day counting as a whole one.</summary>
    public static int GetTimeClockTextDDInt(long seconds)
    {
        if (seconds <= 0)
        {
            return 0;
        }
        return (int)((seconds + 86399) / 86400);
    }

    /// <summary>The time of day of a millisecond stamp as hh:mm.</summary>
    public static string getTimeTextByMS(long ms)
    {
        long minutes = ms / 60000;
        return string.Format("{0:00}:{1:00}", minutes / 60 % 24, minutes % 60);
    }
    #endregion

    #region 控件
    /// <summary>
    /// Finds a child by name or '/' path: a name is searched level by level through the whole tree
    /// (direct children first), a path goes through Transform.Find. Then takes its T component and,
    /// with BtnClickHandle, adds that as the child's Button click listener.
    /// </summary>
    public static T GetChild<T>(Transform transform, string childName, UnityAction BtnClickHandle = null) where T : Component
    {
        Transform child = FindChild(transform, childName);
        if (child == null)
        {
            GameDebug.Log("child not found: {0}/{1}", transform != null ? transform.name : "null", childName);
            return null;
        }
        T t = child.GetComponent<T>();
        if (BtnClickHandle != null)
        {
            Button button = t as Button;
            if (button == null)
            {
                button = child.GetComponent<Button>();
            }
            if (button != null)
            {
                button.onClick.AddListener(BtnClickHandle);
            }
        }
        return t;
    }

    public static void GetChild<T>(Transform transform, string childName, ref T t, UnityAction BtnClickHandle = null) where T : Component
    {
        t = GetChild<T>(transform, childName, BtnClickHandle);
    }

    public static void GetChild<T>(Transform transform, string childName, out T t) where T : Component
    {
        t = GetChild<T>(transform, childName);
    }

    /// <summary>The child object itself (found as in GetChild&lt;T&gt;), or null.</summary>
    public static GameObject GetChild(Transform transform, string childName)
    {
        Transform child = FindChild(transform, childName);
        return child != null ? child.gameObject : null;
    }

    /// <summary>As GetChild&lt;T&gt;, with the component named by its type name.</summary>
    public static Component GetChild(Transform transform, string childName, string componentType, UnityAction BtnClickHandle = null)
    {
        Transform child = FindChild(transform, childName);
        if (child == null)
        {
            return null;
        }
        Component result = null;
        foreach (Component component in child.GetComponents<Component>())
        {
            if (component != null && component.GetType().Name == componentType)
            {
                result = component;
                break;
            }
        }
        if (BtnClickHandle != null)
        {
            Button button = child.GetComponent<Button>();
            if (button != null)
            {
                button.onClick.AddListener(BtnClickHandle);
            }
        }
        return result;
    }

    private static Transform FindChild(Transform transform, string childName)
    {
        if (transform == null || string.IsNullOrEmpty(childName))
        {
            return null;
        }
        if (childName.IndexOf('/') >= 0)
        {
            Transform found = transform.Find(childName);
            if (found != null)
            {
                return found;
            }
        }
        // Breadth first, so a direct child wins over a deeper one of the same name.
        Queue<Transform> queue = new Queue<Transform>();
        queue.Enqueue(transform);
        while (queue.Count > 0)
        {
            Transform current = queue.Dequeue();
            for (int i = 0; i < current.childCount; i++)
            {
                Transform child = current.GetChild(i);
                if (child.name == childName)
                {
                    return child;
                }
                if (childName.IndexOf('/') >= 0)
                {
                    Transform found = child.Find(childName);
                    if (found != null)
                    {
                        return found;
                    }
                }
                queue.Enqueue(child);
            }
        }
        // Not in the tree: Find as Unity does (an object grown from a placeholder prefab makes it).
        return transform.Find(childName);
    }

    /// <summary>The T component of the object, added when it has none.</summary>
    public static T GetComponent<T>(GameObject go) where T : Component
    {
        if (go == null)
        {
            return null;
        }
        T t = go.GetComponent<T>();
        if (t == null)
        {
            t = go.AddComponent<T>();
        }
        return t;
    }

    public static void SetActive(GameObject go, bool active)
    {
        if (go != null && go.activeSelf != active)
        {
            go.SetActive(active);
        }
    }

    /// <summary>Sets the layer of the object and everything under it.</summary>
    public static void SetLayer(Transform transform, int layer)
    {
        if (transform == null)
        {
            return;
        }
        transform.gameObject.layer = layer;
        for (int i = 0; i < transform.childCount; i++)
        {
            SetLayer(transform.GetChild(i), layer);
        }
    }

    public static void DeleteChildren(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        Transform transform = go.transform;
        for (int i = transform.childCount - 1; i >= 0; i--)
        {
            Object.Destroy(transform.GetChild(i).gameObject);
        }
    }

    public static void DeleteChildrenImmediate(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        Transform transform = go.transform;
        for (int i = transform.childCount - 1; i >= 0; i--)
        {
            Object.DestroyImmediate(transform.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// Instantiates the prefab folder + name (a Resources path, loaded through ResourcesManager) and
    /// sets it active or not. Null when the prefab is missing.
    /// </summary>
    public static GameObject InstantiateByPrefabName(string prefabName, string folder = "Prefab/UI/", bool activation = true, LoadCachType cachType = LoadCachType.CT_AssetChangeScene)
    {
        Object prefab = ResourcesManager.Instance.GetResource(folder + prefabName, true, cachType);
        if (prefab == null)
        {
            GameDebug.LogError("prefab not found: {0}{1}", folder, prefabName);
            return null;
        }
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null)
        {
            go.SetActive(activation);
        }
        return go;
    }

    public static T InstantiateByPrefabName<T>(string prefabName, string folder = "Prefab/UI/", bool activation = true, LoadCachType cachType = LoadCachType.CT_AssetChangeScene) where T : Component
    {
        GameObject go = InstantiateByPrefabName(prefabName, folder, activation, cachType);
        return go != null ? go.GetComponent<T>() : null;
    }
    #endregion

    #region 置灰
    private const string GRAY_MATERIAL_PATH = "Material/UIGray";

    /// <summary>Draws the graphic with the grey UI material, or back with its default one.</summary>
    public static void SetGray(Graphic graphic, bool isGray)
    {
        if (graphic == null)
        {
            return;
        }
        graphic.material = isGray ? ResourcesManager.Instance.GetResource(GRAY_MATERIAL_PATH, true, LoadCachType.CT_AssetForever) as Material : null;
    }

    /// <summary>Greys (or restores) every Image under the object, and its Texts unless includeText is false.</summary>
    public static void SetSpritesGrayOrLight(GameObject go, bool isGray, bool includeText = true)
    {
        if (go == null)
        {
            return;
        }
        foreach (Image image in go.GetComponentsInChildren<Image>(true))
        {
            SetGray(image, isGray);
        }
        if (includeText)
        {
            foreach (Text text in go.GetComponentsInChildren<Text>(true))
            {
                SetGray(text, isGray);
            }
        }
    }

    public static void SetButtonState(Button button, bool state)
    {
        if (button != null)
        {
            button.interactable = state;
        }
    }

    /// <summary>Enables or disables the button and greys its image when disabled.</summary>
    public static void SetButtonStateAndImage(Button button, bool state)
    {
        if (button == null)
        {
            return;
        }
        button.interactable = state;
        SetGray(button.image, !state);
    }
    #endregion

    #region 特效
    /// <summary>Pops the window in: it grows from 0.8 to full size.</summary>
    public static void PlayUIOpenEffect(Transform transform, Action callback = null)
    {
        if (transform == null)
        {
            return;
        }
        transform.localScale = Vector3.one * 0.8f;
        transform.DOScale(Vector3.one, 0.2f).SetEase(Ease.OutQuad).OnComplete(() =>
        {
            if (callback != null)
            {
                callback();
            }
        });
    }

    /// <summary>Shrinks the window away, then runs callback (which usually closes the page); on unscaled
    /// time, so a window also closes while the battle is paused.</summary>
    public static void PlayUICloseEffect(Transform transform, Action callback)
    {
        if (transform == null)
        {
            if (callback != null)
            {
                callback();
            }
            return;
        }
        transform.DOScale(Vector3.one * 0.8f, 0.1f).SetEase(Ease.Linear).SetUpdate(true).OnComplete(() =>
        {
            transform.localScale = Vector3.one;
            if (callback != null)
            {
                callback();
            }
        });
    }

    public static GameObject PlayUIEffect(int effectID, Transform parent)
    {
        return PlayUIEffect(effectID, parent, Vector3.zero, 1f, Quaternion.identity);
    }

    public static GameObject PlayUIEffect(int effectID, Transform parent, Vector3 pos, float scale)
    {
        return PlayUIEffect(effectID, parent, pos, scale, Quaternion.identity);
    }

    /// <summary>
    /// Puts the effect of EffectPrefabPrototype effectID (Prefab/Effect/&lt;prefab&gt;) under parent at pos,
    /// scale and rot, on layer defaultLayer. addParticleScale fits its particles to the screen
    /// (UIParticleScale). A non-looping effect is removed after the prototype's release time unless
    /// autoDestroy is false (the caller keeps it).
    /// </summary>
    public static GameObject PlayUIEffect(int effectID, Transform parent, Vector3 pos, float scale, Quaternion rot, bool isLoop = false, RenderType renderType = RenderType.FRONT, int defaultLayer = GameLayer.UI, bool addParticleScale = true, bool autoDestroy = true)
    {
        EffectPrefabPrototype proto = PrototypeManager.GetInstance().GetPrototype<EffectPrefabPrototype>(effectID);
        if (proto == null)
        {
            return null;
        }
        GameObject go = InstantiateByPrefabName(proto.mPrefab, "Prefab/Effect/");
        if (go == null)
        {
            return null;
        }
        Transform transform = go.transform;
        transform.SetParent(parent, false);
        transform.localPosition = pos;
        transform.localRotation = rot;
        transform.localScale = Vector3.one * scale;
        SetLayer(transform, defaultLayer);
        if (addParticleScale && go.GetComponent<UIParticleScale>() == null)
        {
            go.AddComponent<UIParticleScale>();
        }
        if (!isLoop && autoDestroy)
        {
            AutoDestroy.Add(go).time = proto.mScale;
        }
        return go;
    }

    /// <summary>As above, under the graphic, drawn in front of or behind it (RenderQueueModifier).</summary>
    public static GameObject PlayUIEffect(int effectID, MaskableGraphic parent, Vector3 pos, float scale, Quaternion rot, bool isLoop, RenderType renderType = RenderType.FRONT, int defaultLayer = GameLayer.UI, bool addParticleScale = true, bool autoDestroy = true)
    {
        if (parent == null)
        {
            return null;
        }
        GameObject go = PlayUIEffect(effectID, parent.transform, pos, scale, rot, isLoop, renderType, defaultLayer, addParticleScale, autoDestroy);
        if (go != null)
        {
            RenderQueueModifier modifier = go.GetComponent<RenderQueueModifier>();
            if (modifier == null)
            {
                modifier = go.AddComponent<RenderQueueModifier>();
            }
            modifier.SetRenderQueueData(parent, renderType);
        }
        return go;
    }

    /// <summary>Plays the effect at from and moves it to to (local) in time seconds; it is removed on arrival, then callback runs.</summary>
    public static GameObject PlayUIEffectMoveTo(int effectID, Transform parent, float scale, Vector3 from, Vector3 to, float time, Action callback = null)
    {
        GameObject go = PlayUIEffect(effectID, parent, from, scale, Quaternion.identity, true);
        if (go == null)
        {
            if (callback != null)
            {
                callback();
            }
            return null;
        }
        go.AddComponent<ParticleMoveTOAction>().MoveTo(to, time, callback, true);
        return go;
    }

    /// <summary>
    /// Shows the skin of the given quality (the quality-th skin other than "default") and, with
    /// changeScale, the UI size of that quality.
    /// </summary>
    public static void ChangeSpineUISkin(SkeletonGraphic skeletonGraphic, int quality, bool changeScale = true)
    {
        if (skeletonGraphic == null || skeletonGraphic.Skeleton == null)
        {
            return;
        }
        ExposedList<Skin> skins = skeletonGraphic.Skeleton.Data.skins;
        int index = -1;
        Skin skin = null;
        foreach (Skin temp in skins)
        {
            if (temp.Name.Equals("default"))
            {
                continue;
            }
            index++;
            skin = temp;
            if (index == quality)
            {
                break;
            }
        }
        if (skin != null)
        {
            skeletonGraphic.initialSkinName = skin.Name;
            skeletonGraphic.Skeleton.SetSkin(skin);
        }
        if (changeScale && quality >= 0 && quality < SpineUnitStaticValue.SCALE_Q_UI.Length)
        {
            skeletonGraphic.transform.localScale = Vector3.one * SpineUnitStaticValue.SCALE_Q_UI[quality];
        }
    }
    #endregion

    #region 图标 颜色
    /// <summary>Sprite name (under UISprite/) of a head: the icon of the head item.</summary>
    public static string GetPlayerIcon(int headId)
    {
        ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(headId, false);
        return proto != null ? proto.mIcon : string.Empty;
    }

    /// <summary>Sprite name of the player's own head.</summary>
    public static string GetHeroIcon()
    {
        return GetPlayerIcon(PlayerSelf.Instance.RoleHeadId);
    }

    /// <summary>Sprite name of the item frame of a quality.</summary>
    public static string GetItemColorIconName(int quality)
    {
        return "BagUI/quality_frame_" + quality;
    }

    /// <summary>Rich-text colour (#rrggbb) of a common colour name.</summary>
    public static string GetCommonColor(string colorName)
    {
        switch (colorName)
        {
            case "blue":
                return "#00b4ff";
            case "green":
                return "#3cd63c";
            default:
                return "#ffffff";
        }
    }

    /// <summary>A count for display: 12345, 123K from 100000, 123M from 100000000.</summary>
    public static string GetValueContent(long value)
    {
        if (value >= 100000000L)
        {
            return (value / 1000000L) + "M";
        }
        if (value >= 100000L)
        {
            return (value / 1000L) + "K";
        }
        return value.ToString();
    }
    #endregion

    #region 文本
    /// <summary>The text of key in the current language (LanguageModule); the key itself when it has none.</summary>
    public static string GetLanguage(string key)
    {
        LanguageModule module = ModuleManager.Instance.GetModule<LanguageModule>();
        string text = module != null ? module.GetText(key) : null;
        return text ?? key;
    }

    /// <summary>A table text made of language keys joined by '+': the texts one after another.</summary>
    public static string ConcatPrototypeStr(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return str;
        }
        StringBuilder sb = new StringBuilder();
        foreach (string part in str.Split('+'))
        {
            sb.Append(GetLanguage(part.Trim()));
        }
        return sb.ToString();
    }

    /// <summary>Server HTML (notices) as UI rich text: breaks and paragraphs become new lines, font colours colour tags, other tags go.</summary>
    public static string HtmlToContent(string html)
    {
        if (string.IsNullOrEmpty(html))
        {
            return html;
        }
        string text = Regex.Replace(html, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
        text = Regex.Replace(text, "<font[^>]*color=[\"']?([#\\w]+)[\"']?[^>]*>", "<color=$1>", RegexOptions.IgnoreCase);
        text = Regex.Replace(text, "</font>", "</color>", RegexOptions.IgnoreCase);
        text = Regex.Replace(text, "<(/?)strong>", "<$1b>", RegexOptions.IgnoreCase);
        text = Regex.Replace(text, @"<(?!/?(b|i|color)\b)[^>]*>", string.Empty, RegexOptions.IgnoreCase);
        return WebUtility.HtmlDecode(text).Trim();
    }

    /// <summary>Splits on ','; null for an empty string.</summary>
    public static List<string> Params2List(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return null;
        }
        return new List<string>(str.Split(','));
    }

    /// <summary>The parts of str split on separator, from startIndex on.</summary>
    public static List<string> Param2ListMeta(string str, char separator, int startIndex = 0)
    {
        List<string> list = new List<string>();
        if (string.IsNullOrEmpty(str))
        {
            return list;
        }
        string[] parts = str.Split(separator);
        for (int i = startIndex; i < parts.Length; i++)
        {
            list.Add(parts[i]);
        }
        return list;
    }

    public static List<T> Param2ListMeta<T>(string str, char separator, int startIndex = 0)
    {
        List<T> list = new List<T>();
        foreach (string part in Param2ListMeta(str, separator, startIndex))
        {
            if (part.Trim().Length > 0)
            {
                list.Add((T)Convert.ChangeType(part.Trim(), typeof(T)));
            }
        }
        return list;
    }

    /// <summary>A JSON array ("[1,2,3]") as a list.</summary>
    public static List<T> Json2List<T>(string json)
    {
        List<T> list = new List<T>();
        List<object> values = MiniJson.Json.Deserialize(json) as List<object>;
        if (values != null)
        {
            foreach (object value in values)
            {
                list.Add((T)Convert.ChangeType(value, typeof(T)));
            }
        }
        return list;
    }

    /// <summary>A JSON object ("{\"1\":2}") as a dictionary.</summary>
    public static Dictionary<K, V> Json2Dictionary<K, V>(string json)
    {
        Dictionary<K, V> dic = new Dictionary<K, V>();
        Dictionary<string, object> values = MiniJson.Json.Deserialize(json) as Dictionary<string, object>;
        if (values != null)
        {
            foreach (KeyValuePair<string, object> kvp in values)
            {
                dic[(K)Convert.ChangeType(kvp.Key, typeof(K))] = (V)Convert.ChangeType(kvp.Value, typeof(V));
            }
        }
        return dic;
    }

    public static bool IsInt(string str)
    {
        int value;
        return int.TryParse(str, out value);
    }

    public static bool IsOdd(int value)
    {
        return value % 2 != 0;
    }
    #endregion

    #region 表格解析
    /// <summary>The attribute's text, or null when the node has no such attribute.</summary>
    public static string XmlParse(XmlNode node, string attributeName)
    {
        if (node == null || node.Attributes == null)
        {
            return null;
        }
        XmlAttribute attribute = node.Attributes[attributeName];
        return attribute != null ? attribute.Value : null;
    }

    // The ref forms leave the field as it is when the attribute is missing or empty.
    public static void XmlParse(XmlNode node, string attributeName, ref string value)
    {
        string text = XmlParse(node, attributeName);
        if (text != null)
        {
            value = text;
        }
    }

    public static void XmlParse(XmlNode node, string attributeName, ref int value)
    {
        string text = XmlParse(node, attributeName);
        if (!string.IsNullOrEmpty(text))
        {
            value = int.Parse(text.Trim());
        }
    }

    public static void XmlParse(XmlNode node, string attributeName, ref long value)
    {
        string text = XmlParse(node, attributeName);
        if (!string.IsNullOrEmpty(text))
        {
            value = long.Parse(text.Trim());
        }
    }

    public static void XmlParse(XmlNode node, string attributeName, ref float value)
    {
        string text = XmlParse(node, attributeName);
        if (!string.IsNullOrEmpty(text))
        {
            value = float.Parse(text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public static void XmlParse(XmlNode node, string attributeName, ref double value)
    {
        string text = XmlParse(node, attributeName);
        if (!string.IsNullOrEmpty(text))
        {
            value = double.Parse(text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>true/false, or a number (0 is false).</summary>
    public static void XmlParse(XmlNode node, string attributeName, ref bool value)
    {
        string text = XmlParse(node, attributeName);
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        text = text.Trim();
        bool result;
        if (bool.TryParse(text, out result))
        {
            value = result;
        }
        else
        {
            value = int.Parse(text) != 0;
        }
    }
    #endregion

    #region 加密
    private const string RSA_PUBLIC_KEY_PATH = "Data/RsaPublicKey";
    private const string AES_KEY_PATH = "Data/AesKey";
    private static RSA mRsa;
    private static byte[] mAesKey;

    /// <summary>
    /// RSA (PKCS#1 v1.5) encryption with the public key in Resources Data/RsaPublicKey (PEM), as
    /// base64. The platform server decrypts it with the private half.
    /// </summary>
    public static string RSAEncrypt(string content)
    {
        if (mRsa == null)
        {
            RSA rsa = RSA.Create();
            rsa.ImportFromPem(Resources.Load<TextAsset>(RSA_PUBLIC_KEY_PATH).text);
            mRsa = rsa;
        }
        byte[] data = mRsa.Encrypt(Encoding.UTF8.GetBytes(content ?? string.Empty), RSAEncryptionPadding.Pkcs1);
        return Convert.ToBase64String(data);
    }

    /// <summary>AES-256-CBC with the key in Resources Data/AesKey; base64 of a random IV followed by the cipher text.</summary>
    public static string AesEncryptString(string content)
    {
        using (Aes aes = Aes.Create())
        {
            aes.Key = GetAesKey();
            aes.GenerateIV();
            byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(content ?? string.Empty), aes.IV);
            byte[] result = new byte[aes.IV.Length + cipher.Length];
            Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
            Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
            return Convert.ToBase64String(result);
        }
    }

    /// <summary>The text AesEncryptString encrypted; empty when it cannot be decrypted.</summary>
    public static string AesDecryptString(string content)
    {
        try
        {
            byte[] data = Convert.FromBase64String(content);
            using (Aes aes = Aes.Create())
            {
                aes.Key = GetAesKey();
                int ivLength = aes.BlockSize / 8;
                byte[] iv = new byte[ivLength];
                Buffer.BlockCopy(data, 0, iv, 0, ivLength);
                byte[] cipher = new byte[data.Length - ivLength];
                Buffer.BlockCopy(data, ivLength, cipher, 0, cipher.Length);
                return Encoding.UTF8.GetString(aes.DecryptCbc(cipher, iv));
            }
        }
        catch (Exception e)
        {
            GameDebug.LogError("AesDecryptString failed: {0}", e.Message);
            return string.Empty;
        }
    }

    private static byte[] GetAesKey()
    {
        if (mAesKey == null)
        {
            string keyText = null;
            using (StringReader reader = new StringReader(Resources.Load<TextAsset>(AES_KEY_PATH).text))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length > 0 && !line.StartsWith("//"))
                    {
                        keyText = line;
                        break;
                    }
                }
            }
            mAesKey = Convert.FromBase64String(keyText);
        }
        return mAesKey;
    }

    /// <summary>MD5 of the UTF-8 text as lower-case hex.</summary>
    public static string GetMD5Hash(string content)
    {
        using (MD5 md5 = MD5.Create())
        {
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(content ?? string.Empty));
            StringBuilder sb = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
    #endregion

    #region 输入检查
    private static readonly Regex MAIL_REGEX = new Regex(@"^[A-Za-z0-9._%+\-]+@[A-Za-z0-9\-]+(\.[A-Za-z0-9\-]+)+$");
    private static readonly Regex PASSWORD_REGEX = new Regex(@"^\S{6,16}$");
    private static readonly Regex CODE_REGEX = new Regex(@"^\d{4,8}$");
    private static readonly Regex GIFT_CODE_REGEX = new Regex(@"^[A-Za-z0-9]+$");

    public static bool ValidationMailString(string mail)
    {
        return !string.IsNullOrEmpty(mail) && MAIL_REGEX.IsMatch(mail.Trim());
    }

    /// <summary>A mail verification code: 4 to 8 digits.</summary>
    public static bool ValidationCode(string code)
    {
        return !string.IsNullOrEmpty(code) && CODE_REGEX.IsMatch(code.Trim());
    }

    public static bool ValidationGiftCode(string code)
    {
        return !string.IsNullOrEmpty(code) && GIFT_CODE_REGEX.IsMatch(code.Trim());
    }

    private static bool ValidationPassword(string password)
    {
        return !string.IsNullOrEmpty(password) && PASSWORD_REGEX.IsMatch(password);
    }

    /// <summary>Mail login: a mail address and a password of 6 to 16 non-space characters; a refused input shows its tip.</summary>
    public static bool CheckMailLoginAccount(string account, string password)
    {
        if (!ValidationMailString(account))
        {
            return RefuseInput("denglu_001");
        }
        return ValidationPassword(password) || RefuseInput("denglu_002");
    }

    /// <summary>Registration: a mail address, a valid password and the same password again.</summary>
    public static bool CheckUserAccount(string account, string password, string surePassword)
    {
        return CheckMailLoginAccount(account, password) && (password == surePassword || RefuseInput("denglu_003"));
    }

    public static bool CheckVisitorBindMail(string mail, string password, string surePassword)
    {
        return CheckUserAccount(mail, password, surePassword);
    }

    public static bool CheckVisitorBindMailCode(string mail, string password, string surePassword, string code)
    {
        return CheckUserAccount(mail, password, surePassword) && (ValidationCode(code) || RefuseInput("shezhi_021"));
    }

    private static bool RefuseInput(string languageKey)
    {
        Singleton<UIManager>.Instance.ShowTextTip(GetLanguage(languageKey));
        return false;
    }

    /// <summary>Display length of a text: a single-byte (ASCII) character counts 1, any other 2.</summary>
    public static int GetInputTextLength(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return 0;
        }
        int length = 0;
        foreach (char ch in text)
        {
            length += ch < 0x80 ? 1 : 2;
        }
        return length;
    }

    /// <summary>Whether text with ch added stays within maxLength (GetInputTextLength).</summary>
    public static bool CheckInputTextLength(string text, char ch, int maxLength)
    {
        return GetInputTextLength(text) + GetInputTextLength(ch.ToString()) <= maxLength;
    }

    /// <summary>A character typed into free text: no control characters and no halves of emoji.</summary>
    public static bool CheckInputValidator(char ch)
    {
        return !char.IsControl(ch) && !char.IsSurrogate(ch);
    }

    /// <summary>A character of a name or account: a letter (any script), a digit or '_'.</summary>
    public static bool CheckInputAccountValidator(char ch)
    {
        return char.IsLetterOrDigit(ch) || ch == '_';
    }

    /// <summary>Whether the name holds a blocked word (Data/nameShieldedKeyword).</summary>
    public static bool NameShielded(string name)
    {
        return ContainsKeyword(NameShieldedKeyword.GetInstance().Keywords, name);
    }

    /// <summary>Masks blocked words (Data/chatShieldedKeyword) in text with '*'; true when there were any.</summary>
    public static bool ChatShielded(ref string text)
    {
        System.Collections.ArrayList keywords = ChatShieldedKeyword.GetInstance().Keywords;
        if (keywords == null || string.IsNullOrEmpty(text))
        {
            return false;
        }
        bool found = false;
        foreach (object item in keywords)
        {
            string keyword = item as string;
            if (string.IsNullOrEmpty(keyword) || text.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) < 0)
            {
                continue;
            }
            found = true;
            text = Regex.Replace(text, Regex.Escape(keyword), new string('*', keyword.Length), RegexOptions.IgnoreCase);
        }
        return found;
    }

    private static bool ContainsKeyword(System.Collections.ArrayList keywords, string text)
    {
        if (keywords == null || string.IsNullOrEmpty(text))
        {
            return false;
        }
        foreach (object item in keywords)
        {
            string keyword = item as string;
            if (!string.IsNullOrEmpty(keyword) && text.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>Whether the player has count of the currency; if not, the page that tells where to get it opens.</summary>
    public static bool CheckResAndShowJumpPrompt(EItemMoneyType moneyType, long count)
    {
        if (ItemModule.GetMoney(moneyType) >= count)
        {
            return true;
        }
        UIManager.ShowPage<JumpPromptUI>((int)moneyType);
        return false;
    }
    #endregion
}
