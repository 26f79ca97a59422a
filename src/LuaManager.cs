/*
 * Hosts one xLua environment and attaches a custom loader that answers require calls, either from
 * LuaFileDic (filled from the "lua.bundle" asset bundle) or from files under Assets/Lua. Init must
 * run before any require so that the loader is attached. In bundle mode, Load starts a coroutine
 * that fills the dictionary, sets mIsLoadLuaFile and only then calls RunMainLua. Update ticks the
 * environment at a fixed interval.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;


public class LuaManager : Singleton<LuaManager>
{
    private LuaEnv _luaEnv = new LuaEnv();

    private float lastGCTime = 0;
    /// <summary>
    /// Seconds, compared against Time.time, so Tick runs roughly once every 50 seconds.
    /// </summary>
    private const float GCInterval = 50;

    private bool mIsInit = false;

    /// <summary>
    /// lua文件字典
    /// </summary>
    public Dictionary<string, byte[]> LuaFileDic = new Dictionary<string, byte[]>();
    /// <summary>
    /// 是否加载完lua脚本
    /// </summary>
    public bool mIsLoadLuaFile = false;
    /// <summary>
    /// 加载lua进度
    /// </summary>
    public float mLoadLuaProgress = 0;
    public LuaEnv luaEnv
    {
        get { return _luaEnv; }
    }

    public void Init()
    {
        // The guard keeps LoadLua from being added to the environment more than once.
        if (mIsInit)
            return;

        if(_luaEnv == null)
            _luaEnv = new LuaEnv();
        _luaEnv.AddLoader(LoadLua);
        mIsInit = true;
    }

    public void RunMainLua()
    {
        // Each require is resolved through LoadLua. Main is required before HotFix/hotfix.
        _luaEnv.DoString("require 'Main'");
        _luaEnv.DoString("require 'HotFix/hotfix'");
    }

    void Update()
    {
        if (Time.time - lastGCTime > GCInterval)
        {
            _luaEnv.Tick();
            lastGCTime = Time.time;
        }
    }

    public void Load()
    {
        // Nothing is started outside bundle mode, or once the bundle has been read.
        if (GameData.GetValue<bool>(GameDataKey.AssetBundleModel)
            && !mIsLoadLuaFile)
            Game.Instance.StartCoroutine(LoadLuaFile());
    }

    IEnumerator LoadLuaFile()
    {
        String assetBundleUrl = FileTools.GetAssetBundlesPath("lua.bundle");
        AssetBundleCreateRequest abcRequest = AssetBundle.LoadFromFileAsync(assetBundleUrl);

        yield return abcRequest;

        // A Unity asset bundle holds its data until it is unloaded, so the text bytes are copied
        // into LuaFileDic before Unload(false) is called below. Unload(false) leaves the already
        // loaded assets alive.
        var bundle = abcRequest.assetBundle;
        var abRequest = bundle.LoadAllAssetsAsync<TextAsset>();
        yield return abRequest;

        UnityEngine.Object[] assets = abRequest.allAssets;
        int textSum = assets.Length;
        for (int idx = 0; idx < textSum; ++idx)
        {
            var temp = assets[idx];
            if (temp != null && temp is TextAsset)
            {
                TextAsset textAsset = temp as TextAsset;
                // The dictionary key is the asset name with the prefix removed. Dictionary.Add
                // throws if two assets produce the same key.
                string fileName = textAsset.name.Replace("Assets/_Lua/Lua/", String.Empty);
                LuaFileDic.Add(fileName, textAsset.bytes);
            }

            mLoadLuaProgress = idx + (1 / textSum);
        }

        //卸载Lua的assetbundle
        bundle.Unload(false);
        mIsLoadLuaFile = true;

        // By this point every script's bytes are in LuaFileDic, so the requires in RunMainLua can
        // resolve.
        this.RunMainLua();
    }

    /// <summary>
    /// Matches xLua's custom loader signature. A null return tells xLua that this loader found
    /// nothing.
    /// </summary>
    private byte[] LoadLua(ref string filePath)
    {
        if (filePath != null)
        {
            if (GameData.GetValue<bool>(GameDataKey.AssetBundleModel))
            {
                string[] tempArr = filePath.Split('/');
                byte[] textAsset;
                // Only the last path segment is kept, so "HotFix/hotfix" looks up "hotfix.lua". A
                // missing key leaves textAsset null, and null is returned.
                LuaFileDic.TryGetValue(tempArr[tempArr.Length - 1] + ".lua", out textAsset);
                return textAsset;
            }
            else
            {
                string rootPath = "Assets/Lua";
                // Dots become directory separators, so "UI.Login" reads Assets/Lua/UI/Login.lua.
                string replacePath = filePath.Replace('.', Path.DirectorySeparatorChar);
                string path = Path.Combine(rootPath, replacePath) + ".lua";
                GameDebug.Log("加载lua文件:{0}", path);
                return File.ReadAllBytes(path);
            }
        }

        GameDebug.LogError("加载lua文件错误，filePath为空！");
        return null;
    }
}
