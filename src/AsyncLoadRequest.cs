/*
 * Holds one pending asynchronous asset load. The asset name, cache type, caller context and
 * callback are fixed at construction, and LoadFinish marks the request done and passes the context
 * and the loaded asset to the callback.
 */
using System;
using UnityEngine;

public class AsyncLoadRequest
{
    public ResourcesManager.AsyncLoadCallBack callback { get; private set; }
    public object contex { get; private set; }
    public bool isDone { get; private set; }
    public LoadCachType CacheType { get; private set; }
    public UnityEngine.Object asset { get; private set; }
    public string AssetName { get; private set; }

    public AsyncLoadRequest(string assetName, object vContex, ResourcesManager.AsyncLoadCallBack vCB, LoadCachType type)
    {
        this.AssetName = assetName;
        this.callback = vCB;
        this.contex = vContex;
        this.CacheType = type;
    }
    public void LoadFinish(UnityEngine.Object asset)
    {
        this.isDone = true;
        // With a null callback the request is still marked done.
        if (this.callback != null)
        {
            this.callback(this.contex, asset);
        }
    }
}
