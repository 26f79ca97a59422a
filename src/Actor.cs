/*
 * Base for objects built from a model prefab: subclasses override Instantiate, OnLoadFinish and
 * gameObject, and Release hands that object to the game object manager.
 */
using System;
using UnityEngine;

public class Actor
{
    protected string mModelPrefab = string.Empty;
    public string ModelPrefab
    {
        get
        {
            return mModelPrefab;
        }

        // Normalizes the path, e.g. "Models\Hero" becomes "models/hero".
        set
        {
            mModelPrefab = value;
            mModelPrefab = mModelPrefab.ToLower();
            mModelPrefab = mModelPrefab.Replace("\\", "/");
        }
    }

    public virtual void Instantiate(string prefabPath, bool showShadow = false,bool isSynac = true, LoadCachType type = LoadCachType.CT_Asset)
    {
    }
    protected virtual void OnLoadFinish(object obj, UnityEngine.Object prefabObj)
    {
    }


    public virtual GameObject gameObject
    {
        get
        {
            return null;
        }
    }

    public virtual void Release()
    {
        GameFramework.GameObjectManager.Instance.ReleaseGameObject(gameObject, false);
    }
}
