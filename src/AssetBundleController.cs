/*
 * Holds static configuration for asset bundles: three folder-path tables, each array paired with a
 * list field that starts null, and a platform path URL that is resolved on first request and then
 * cached.
 */
using System.Collections.Generic;
using UnityEngine;

using Object = UnityEngine.Object;

public class AssetBundleController
{
    private static string mPathURL;

    /// <summary>
    /// Created eagerly when the class is first used; it is a public field, so callers can reassign
    /// it.
    /// </summary>
    public static AssetBundleController Instance = new AssetBundleController();

    private static string[] mOrganizeFolders =
    {
        "Assets/Art_SanXiao/effect",
        "Assets/Art_SanXiao/SceneArt",
        "Assets/Art_SanXiao/Spine",
        "Assets/Art_SanXiao/UI",
        "Assets/Resources/Data/ChapterPoint",
        "Assets/Resources/Data/Config",
        "Assets/Resources/Data/Language",
        "Assets/Resources/Data/Name",
        "Assets/Resources/Prefab/AudioPlayer",
        "Assets/Resources/Prefab/Contrl",
        "Assets/Resources/Prefab/Effect",
        "Assets/Resources/Prefab/UI",
        "Assets/Resources/Prefab/UISceneSpine",
        "Assets/Resources/Audio/UI",
        "Assets/Resources/UISprite",
    };

    static List<string> mOrganizeFoldersList = null;

    private static string[] mSeparateFolders =
    {
        "Assets/Resources/Audio/Background",
        "Assets/Resources/BigTexture",
        "Assets/Resources/Prefab",
        "Assets/Resources/Prefab/BattleScene",
        "Assets/Resources/Prefab/Unit",
        "Assets/Resources/LodingTexture",
    };

    static List<string> mSeparateFoldersList = null;

    private static string[] mAssetBundleFolderPaths =
    {
        "Assets/Sprites/Hero/",
        "Assets/Sprites/NPC/",
        "Assets/Sprites/Monster/",
        "Assets/Sprites/Pets/",
    };

    public static string GetPathURL()
    {
        // Null and empty both count as unresolved, so the FileTools lookup runs on the first call
        // and again on any later call while the stored result is empty.
        if (mPathURL == string.Empty || mPathURL == null)
        {
            mPathURL = FileTools.GetAssetBundlePlatformPath();
        }

        return mPathURL;
    }
}
