using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Model名称：LanguageModule
/// Holds the texts of one language, read from a text asset of "key = value" lines (the same shape
/// as Data/GameControllerValues): lines starting with "//" and lines without '=' are skipped, the
/// key is trimmed, the value is everything after the first '=' (trimmed), and "\n" in a value
/// stands for a line break. In bundle mode PrototypeManager hands the asset over through Load;
/// otherwise OnLoad reads Resources/Data/Language/&lt;Language&gt; itself.
/// </summary>
public class LanguageModule : BaseObject
{
    private const string LanguagePath = "Data/Language/";

    // Kept across module reloads, so texts handed over by the bundle loader stay after
    // LoadAfterUpdateModules creates a new instance.
    private static Dictionary<string, string> mTextDic = new Dictionary<string, string>();

    /// <summary>
    /// The language the game started with (GameData's Language key), sent with the platform log.
    /// </summary>
    public string startingLanguage;

    public LanguageModule()
    {
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// The language id the platform server expects for notices.
    /// </summary>
    public string CurrentLanguageToServer
    {
        get { return startingLanguage; }
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        startingLanguage = GameData.GetValue<string>(GameDataKey.Language);
        TextAsset asset = Resources.Load(LanguagePath + startingLanguage, typeof(TextAsset)) as TextAsset;
        if (asset != null)
        {
            Load(asset);
        }
    }

    public void Load(TextAsset textAsset)
    {
        mTextDic.Clear();
        string[] lines = textAsset.text.Split(new[] { '\r', '\n' });
        foreach (string line in lines)
        {
            if (line.Length == 0 || line.StartsWith("//"))
                continue;
            int index = line.IndexOf('=');
            if (index <= 0)
                continue;
            string key = line.Substring(0, index).Trim();
            string value = line.Substring(index + 1).Trim().Replace("\\n", "\n");
            if (!mTextDic.ContainsKey(key))
            {
                mTextDic.Add(key, value);
            }
            else
            {
                GameDebug.LogError("Language 重复的key:{0}", key);
            }
        }
    }

    /// <summary>
    /// The text for key, or the key itself when the language has no such entry.
    /// </summary>
    public string GetText(string key)
    {
        string value;
        if (key != null && mTextDic.TryGetValue(key, out value))
        {
            return value;
        }
        return key;
    }
}
