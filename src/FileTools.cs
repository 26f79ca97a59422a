using System.IO;
using UnityEngine;

/// <summary>
/// Where the game's files live. Downloaded or extracted resources go under
/// persistentDataPath/Resources; what shipped with the build is under streamingAssetsPath. Asset
/// bundles are looked up in the downloaded copy first, then in the shipped one.
/// </summary>
public static class FileTools
{
    /// <summary>Folder of the shipped config files (ResourcesConfig.xml).</summary>
    public static string StreamingConfigPath
    {
        get { return Application.streamingAssetsPath; }
    }

    /// <summary>Folder of the downloaded config files; the same folder as AssetFilePath().</summary>
    public static string persistentDataResourcePath
    {
        get { return AssetFilePath(); }
    }

    /// <summary>Folder the shipped bundles are extracted to and app-private data is kept in (made when first asked
    /// for, as the callers write their files straight into it); ends in '/'.</summary>
    public static string DataPath
    {
        get
        {
            string path = Application.persistentDataPath + "/data/";
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public static string AssetFilePath()
    {
        return Application.persistentDataPath + "/Resources";
    }

    public static string GetPlatformName()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                return "Android";
            case RuntimePlatform.IPhonePlayer:
                return "iOS";
            case RuntimePlatform.OSXPlayer:
            case RuntimePlatform.OSXEditor:
                return "OSX";
            case RuntimePlatform.LinuxPlayer:
            case RuntimePlatform.LinuxEditor:
                return "Linux";
            default:
                return "Windows";
        }
    }

    /// <summary>The shipped bundles of this platform, ending in '/'.</summary>
    public static string GetAssetBundlePlatformPath()
    {
        return Application.streamingAssetsPath + "/AssetBundles/" + GetPlatformName() + "/";
    }

    /// <summary>A bundle file (or folder) by name: the downloaded copy if present, else the shipped one.</summary>
    public static string GetAssetBundlesPath(string name)
    {
        string persistentPath = AssetFilePath() + "/AssetBundles/" + name;
        if (File.Exists(persistentPath) || Directory.Exists(persistentPath))
        {
            return persistentPath;
        }
        return GetAssetBundlePlatformPath() + name;
    }

    /// <summary>The file's bytes, or null when it does not exist.</summary>
    public static byte[] ReadFileToBytes(string path)
    {
        if (!File.Exists(path))
        {
            return null;
        }
        return File.ReadAllBytes(path);
    }

    /// <summary>Writes the bytes, making the folder first; false when writing failed.</summary>
    public static bool WriteBytesToFile(string path, byte[] bytes)
    {
        try
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllBytes(path, bytes);
            return true;
        }
        catch (System.Exception e)
        {
            GameDebug.LogError("write file failed: {0} {1}", path, e.Message);
            return false;
        }
    }
}
