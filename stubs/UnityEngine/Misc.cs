// Stand-in for the Unity engine: Time, Debug, Application, PlayerPrefs, Screen, SystemInfo, Input, scenes and small helpers
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        static double skipped, lastFrame;
        static float dt, fdt = 0.02f, levelLoadTime;
        static bool inFixed;

        public static float time { get; private set; }
        public static float deltaTime => inFixed ? fdt : dt;
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float fixedTime { get; private set; }
        public static float fixedDeltaTime { get => fdt; set => fdt = value > 0 ? value : fdt; }
        public static float maximumDeltaTime { get; set; } = 1f / 3f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup => (float)(clock.Elapsed.TotalSeconds + skipped);

        // Real time since the last frame, at least minDelta (frames stepped by Host.Step count as 1/30 s each).
        internal static void BeginFrame(float minDelta)
        {
            double now = clock.Elapsed.TotalSeconds + skipped;
            double d = now - lastFrame;
            if (d < minDelta) { skipped += minDelta - d; now += minDelta - d; d = minDelta; }
            lastFrame = now;
            float u = (float)Math.Min(d, maximumDeltaTime);
            unscaledDeltaTime = u;
            unscaledTime += u;
            dt = u * timeScale;
            time += dt;
            frameCount++;
        }
        internal static void BeginFixed() { fixedTime += fdt; inFixed = true; }
        internal static void EndFixed() { inFixed = false; }
        internal static void LevelLoaded() { levelLoadTime = time; }
    }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public interface ILogger
    {
        bool logEnabled { get; set; }
    }

    public class Logger : ILogger
    {
        public bool logEnabled { get; set; } = true;
    }

    public static class Debug
    {
        static readonly Logger logger = new Logger();
        public static ILogger unityLogger => logger;

        internal static void Write(LogType type, object message)
        {
            if (!logger.logEnabled) return;
            string text = message == null ? "Null" : message.ToString();
            string prefix = type == LogType.Error || type == LogType.Exception || type == LogType.Assert ? "[Error] " : type == LogType.Warning ? "[Warning] " : "";
            lock (Console.Out) Console.Out.WriteLine(prefix + text);
            Application.RaiseLog(text, type == LogType.Exception ? Environment.StackTrace : "", type);
        }

        public static void Log(object message) => Write(LogType.Log, message);
        public static void LogWarning(object message) => Write(LogType.Warning, message);
        public static void LogError(object message) => Write(LogType.Error, message);
        public static void LogException(Exception exception) => Write(LogType.Exception, exception);
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public static class Application
    {
        static string persistent;
        public delegate void LowMemoryCallback();
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LowMemoryCallback lowMemory;
        public static event LogCallback logMessageReceived;
        public static event Action quitting;

        public static string persistentDataPath
        {
            get
            {
                if (persistent == null)
                {
                    var env = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                    // Unity picks a per-platform folder from the company and product names, while
                    // this stub uses the UNITY_PERSISTENT_DATA_PATH variable or a folder under the
                    // system temp path.
                    SetPersistentDataPath(string.IsNullOrEmpty(env) ? Path.Combine(Path.GetTempPath(), "unity-persistent-data") : env);
                }
                return persistent;
            }
        }
        internal static void SetPersistentDataPath(string path)
        {
            Directory.CreateDirectory(path);
            persistent = Path.GetFullPath(path);
            PlayerPrefs.Reload();
        }
        static string Sub(string name) { var p = Path.Combine(persistentDataPath, name); Directory.CreateDirectory(p); return p; }
        public static string streamingAssetsPath => Sub("StreamingAssets");
        public static string dataPath => Sub("Data");
        /// <summary>
        /// These are fixed values here, unlike Unity, which reports the running platform, editor
        /// state and project version.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static bool isMobilePlatform => false;
        public static bool isEditor => false;
        public static bool isPlaying => true;
        public static string version => "1.0.0";
        /// <summary>
        /// Unity's default is -1, meaning the platform's default rate, while this stub starts at
        /// 30.
        /// </summary>
        public static int targetFrameRate { get; set; } = 30;
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static bool isQuitting { get; private set; }
        /// <summary>
        /// This only sets the flag and raises quitting, whereas Unity's Quit ends the player.
        /// </summary>
        public static void Quit() { if (isQuitting) return; isQuitting = true; quitting?.Invoke(); }
        /// <summary>
        /// This is empty here, while Unity opens the URL with the system's handler.
        /// </summary>
        public static void OpenURL(string url) { }
        internal static void RaiseLog(string text, string stack, LogType type) => logMessageReceived?.Invoke(text, stack, type);
    }

    // Saved in PlayerPrefs.json under Application.persistentDataPath on every change.
    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> values;
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        internal static void Reload() => values = null;
        static Dictionary<string, JsonElement> Values
        {
            get
            {
                if (values != null) return values;
                var path = FilePath;
                try { values = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) : null; }
                catch (Exception) { values = null; }
                return values ??= new Dictionary<string, JsonElement>();
            }
        }
        /// <summary>
        /// Unity writes prefs to disk only on Save or at quit.
        /// </summary>
        static void Set(string key, object v) { Values[key] = JsonSerializer.SerializeToElement(v); Save(); }
        public static void Save() { lock (Values) File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }

        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value ?? "");
        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int i) ? i : defaultValue;
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue) => Values.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : defaultValue;
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) => Values.TryGetValue(key, out var e) && e.ValueKind == JsonValueKind.String ? e.GetString() : defaultValue;
        public static bool HasKey(string key) => Values.ContainsKey(key);
    }

    public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

    public static class Screen
    {
        /// <summary>
        /// These are fixed at 1280x720, while Unity reports the current window or display size.
        /// </summary>
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SystemInfo
    {
        static string id;
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (id != null) return id;
                var path = Path.Combine(Application.persistentDataPath, "device-id");
                if (File.Exists(path)) id = File.ReadAllText(path).Trim();
                // Unity derives this from the device, while the stub makes a random GUID and keeps
                // it in a device-id file.
                if (string.IsNullOrEmpty(id)) { id = Guid.NewGuid().ToString("N"); File.WriteAllText(path, id); }
                return id;
            }
        }
        public static string deviceModel => "PC";
        public static string operatingSystem => System.Runtime.InteropServices.RuntimeInformation.OSDescription;
        public static bool supportsImageEffects => true;
    }

    // No keyboard, mouse or touch here: nothing is ever pressed.
    public static class Input
    {
        public static bool GetMouseButton(int button) => false;
    }

    public struct LayerMask
    {
        static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        /// <summary>
        /// Only the built-in layer names are known, so user layers that Unity would resolve from
        /// the project settings give -1.
        /// </summary>
        public static int NameToLayer(string layerName) => Array.IndexOf(names, layerName) is int i && i >= 0 && layerName != "" ? i : -1;
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        /// <summary>
        /// These bodies are empty, while Unity draws these in the editor's Scene view.
        /// </summary>
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawSphere(Vector3 center, float radius) { }
    }

    // Immediate-mode GUI: nothing is drawn and nothing is clicked.
    public static class GUI
    {
        public static bool Button(Rect position, string text) => false;
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static bool enabled { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal string sceneName;
    }

    // Loading a scene by name destroys the roots not kept with DontDestroyOnLoad and gives an empty scene, next frame.
    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static AsyncOperation LoadSceneAsync(string sceneName) => Host.LoadScene(sceneName);
        internal static void RaiseLoaded(string name) => sceneLoaded?.Invoke(new Scene { sceneName = name }, LoadSceneMode.Single);
    }
}

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type, true);
    }
}
