/// <summary>
/// Loads "key=value" settings from a text asset into a static dictionary keyed by the GameDataKey
/// enum, and reads them back converted to a requested type. LoadControllerValues must run before
/// the getters. It tries a Resources asset first, otherwise a coroutine loads an asset bundle from
/// streaming assets, so the callback may fire later or never. Parsing then sets GameDebug's print
/// flag.
/// </summary>
public class GameData {
	private const string path = "Data/GameControllerValues";
	public const bool DebugMode = false; //正式服改成不打log
	public const bool UpdateMode = false;

	/// <summary>
	/// Hashes by the enum's underlying integer value.
	/// </summary>
	public class GameDataKeyCompare : System.Collections.Generic.IEqualityComparer<GameDataKey> {
		public bool Equals(GameDataKey x, GameDataKey y) {
			return x == y;
		}

		public int GetHashCode(GameDataKey obj) {
			return (int)obj;
		}
	}

	private static System.Collections.Generic.Dictionary<GameDataKey, string> dicData = new System.Collections.Generic.Dictionary<GameDataKey, string>(new GameDataKeyCompare());

	/// <summary>
	/// An absent key logs an error and returns default(T); a stored string ChangeType cannot
	/// convert, such as "abc" for int, throws instead.
	/// </summary>
	public static T GetValue<T>(GameDataKey key) {
		if (dicData.ContainsKey (key)) {
			string var = dicData [key];
			return (T)System.Convert.ChangeType (var, typeof(T));
		} else {
			GameDebug.LogError ("GetValue，没有找到key:{0}", key);
		}
		return default(T);
	}

	public static int GetIntValue(GameDataKey key) {
		return GetValue<int> (key);
	}

	public static string GetStringValue(GameDataKey key) {
		return GetValue<string> (key);
	}

	public static void LoadControllerValues(System.Action loadValuesCallBack) {
		UnityEngine.TextAsset asset = null;
		if (asset == null)
			asset = UnityEngine.Resources.Load(path, typeof(UnityEngine.TextAsset)) as UnityEngine.TextAsset;
		if (asset != null)
        {
			ParseControllerValues(asset.text);
			// The callback runs synchronously here, but on the bundle path it runs only after a
			// successful load.
			if (loadValuesCallBack != null)
			{
				loadValuesCallBack();
			}
		}
		else
			Game.Instance.StartCoroutine(ParseControllerValuesAssetBundle(loadValuesCallBack));
	}

	
	private static System.Collections.IEnumerator ParseControllerValuesAssetBundle(System.Action loadValuesCallBack)
	{
		string bundlePath = UnityEngine.Application.streamingAssetsPath + "/AssetBundles/data.gamecontrollervalues.bundle";
		UnityEngine.WWW www = new UnityEngine.WWW(bundlePath);
		yield return  www;
		UnityEngine.TextAsset binAsset = null;
		if (www != null && www.error == null)
		{
			UnityEngine.AssetBundle bundle = www.assetBundle;
			if (bundle != null)
			{
				string[] list = bundle.GetAllAssetNames();
				// Only the bundle's first asset is read; a failed download or empty bundle skips
				// the callback.
				if (list.Length > 0)
					binAsset = bundle.LoadAsset<UnityEngine.TextAsset>(list[0]);
			}
		}
		if (binAsset != null)
		{
			ParseControllerValues(binAsset.text);
			if (loadValuesCallBack != null)
			{
				loadValuesCallBack();
			}
		}
	}
	
	private static void ParseControllerValues(string textValue)
	{
		// Splitting on '\r' and '\n' separately turns CRLF endings into empty entries, skipped
		// below.
		string[] lines = textValue.Split(new[] { '\r', '\n' });
		if (lines.Length > 0)
			dicData.Clear();
		foreach (string line in lines)
		{
			if(line.Length == 0)
				continue;
			if (line.StartsWith("//"))
				continue;
			// "a=b=c" keeps only "b".
			string[] words = line.Split(new[] { '='});
			if (words.Length < 2)
				continue;
			// " Foo = 3 " gives key "foo" and value "3".
			string key = words[0].TrimStart().TrimEnd().ToLower();
			string value = words[1].TrimStart().TrimEnd();
			try
			{
				GameDataKey gameDataKey = (GameDataKey)System.Enum.Parse(typeof(GameDataKey), key, true);
				// The first value for a duplicate key wins.
				if (!dicData.ContainsKey(gameDataKey)) {
					dicData.Add(gameDataKey, value);
				} else {
					GameDebug.LogError("GameControllerValue 重复的key:{0}", key);
				}
			}
			catch
			{
				GameDebug.LogError("GameControllerValue 未定义的参数，key:{0}", key);
			}
		}
        // With the key missing, GetValue returns 0, so printing stays off.
        GameDebug.IsPrintDebugInfo = GameData.GetValue<int>(GameDataKey.IsPrintDebugInfo) == 1;
    }

}
