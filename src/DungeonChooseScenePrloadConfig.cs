/*
 * Preloads the dungeon chapter-selection scene. It queues fixed UI and Spine prefab paths for the
 * base class to load. In the object stage, a coroutine reads every text asset of the chapter-point
 * bundle, reports full progress and then invokes the base completion callback.
 */
using System.Collections;
using PELROZO;
using ProtoMessage;
using UnityEngine;
using System.Collections.Generic;

public class DungeonChooseScenePrloadConfig : BasePrloadConfig
{
    private MainTranscriptModule mainTranscriptModule = null;
    private List<PrototypeData> chapterInfoList = null;

    public DungeonChooseScenePrloadConfig() : base()
    {
    }
    /// <summary>
    /// Fills the list created by LoadResource, so that call must come first; the base call at the
    /// end signals that the stage is finished.
    /// </summary>
    protected override void OnLoadResource(object data)
    {
        mainTranscriptModule = ModuleManager.Instance.GetModule<MainTranscriptModule>();
        chapterInfoList = PrototypeManager.GetInstance().GetDataListByType<FubenChapterPrototype>();
        mResourcesList.Add("Prefab/UI/TopBar/TopBarUI");
        mResourcesList.Add("Prefab/UI/MainTranscript/MTCheckpointUI");
        mResourcesList.Add("Prefab/UI/MainTranscript/MTChapterUI");
        mResourcesList.Add("Prefab/UI/MainTranscript/MTChapterUI");
        mResourcesList.Add("Prefab/UI/BagUI/ItemBag");
        mResourcesList.Add("Prefab/UI/BagUI/ItemCell");
        mResourcesList.Add("Prefab/UI/BagUI/BagDebrisCell");
        mResourcesList.Add("Prefab/UI/BagUI/BagEquipCell");
        mResourcesList.Add("Prefab/UI/BagUI/BagPropCell");
        mResourcesList.Add("Prefab/UI/CardUI/HeroBag");
        mResourcesList.Add("Prefab/UI/CardUI/HeroCell_herobag");
        mResourcesList.Add("Prefab/UI/CardUI/CardOperationUI");
        mResourcesList.Add("Prefab/UI/SpineUI/maintranscript/bigterasure");
        mResourcesList.Add("Prefab/UI/SpineUI/maintranscript/challengnormalpoint");
        mResourcesList.Add("Prefab/UI/SpineUI/maintranscript/chapterfight");
        mResourcesList.Add("Prefab/UI/SpineUI/maintranscript/normalterasure");
        mResourcesList.Add("Prefab/UI/SpineUI/maintranscript/summon");
        mResourcesList.Add("Prefab/UI/SpineUI/maintranscript/talentbottle");
        mResourcesList.Add("Prefab/UI/SpineUI/maintranscript/talentheart");
        mResourcesList.Add("Prefab/UI/SpineUI/maintranscript/talentrubikcube");
        base.OnLoadResource(data);
    }


    protected override void OnPrloadResource()
    {
        base.OnPrloadResource();
    }

    /// <summary>
    /// The callback passed in is the base completion action, so this stage ends only when the
    /// coroutine calls it.
    /// </summary>
    protected override void OnPrloadObject(System.Action callback)
    {
        Game.Instance.StartCoroutine(ReadChapterPointFile(callback));
    }

    protected override void OnClear()
    {
        base.OnClear();
    }

    private IEnumerator ReadChapterPointFile(System.Action complete)
    {
        // The bundle is read only on a mobile platform or when asset-bundle mode is set; otherwise
        // the coroutine goes straight to reporting progress.
        if (Application.isMobilePlatform || GameData.GetValue<bool>(GameDataKey.AssetBundleModel))
        {
            string assetBundleUrl = FileTools.GetAssetBundlesPath("data.chapterpoint.bundle");
            AssetBundleCreateRequest abcRequest = AssetBundle.LoadFromFileAsync(assetBundleUrl);
            // Yielding the request suspends the coroutine until the bundle file has loaded.
            yield return abcRequest;
            AssetBundle bundle = abcRequest.assetBundle;

            AssetBundleRequest abRequest = bundle.LoadAllAssetsAsync<TextAsset>();
            yield return abRequest;
            Object[] assets = abRequest.allAssets;

            foreach (Object obj in assets)
            {
                // Entries that are not TextAsset are skipped, and each text asset is passed along
                // with its asset name.
                if (obj != null && obj is TextAsset)
                {
                    TextAsset txtAsset = obj as TextAsset;
                    LoadChapterPointFromXML(obj.name, txtAsset.text);
                }
            }
            // Unload(false) frees the bundle itself but keeps the assets already loaded from it.
            bundle.Unload(false);
        }
        // Full progress is reported as (true, 1) after one frame wait, and the completion follows
        // after another.
        yield return new UnityEngine.WaitForEndOfFrame();
        if (mProgress != null)
        {
            mProgress(true, 1f);
        }
        yield return new UnityEngine.WaitForEndOfFrame();
        if (complete != null)
        {
            complete();
        }
    }
    private void LoadChapterPointFromXML(string name, string context = "")
    {
    }
}
