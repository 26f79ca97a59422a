/*
 * Lazily creates a single shared manager that keeps two maps: free cells stacked by prefab path,
 * and each cell it instantiated mapped back to its path. GetObjectFromPool pops a free cell or
 * loads and instantiates the prefab, recording the new cell. ReturnObjectToPool pools only
 * recorded cells, moving them under a hidden root that survives scene loads, and destroys any
 * other. ClearScrollPool and Release destroy free cells and drop their records.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pool of scroll-list cells (LoopScrollRect) by prefab path. A cell comes from the pool when one is
/// free, else it is instantiated from the prefab; returned cells are hidden under the pool's root.
/// </summary>
public class ScrollResourceManager
{
    /// <summary>
    /// Created on the first read of Instance and never replaced.
    /// </summary>
    private static ScrollResourceManager mInstance;

    public static ScrollResourceManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ScrollResourceManager();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// A stack, so the most recently returned cell of a path is handed out first.
    /// </summary>
    private Dictionary<string, Stack<GameObject>> mPools = new Dictionary<string, Stack<GameObject>>();
    /// <summary>
    /// Holds every cell made here, including cells currently out in use. ReturnObjectToPool finds a
    /// cell's stack through this map.
    /// </summary>
    private Dictionary<GameObject, string> mPrefabNameOfCell = new Dictionary<GameObject, string>();
    private Transform mPoolRoot;

    public GameObject GetObjectFromPool(string prefabName)
    {
        Stack<GameObject> pool;
        if (mPools.TryGetValue(prefabName, out pool))
        {
            // A cell destroyed with its page compares equal to null, so it is popped and dropped
            // and the next entry is tried.
            while (pool.Count > 0)
            {
                GameObject pooled = pool.Pop();
                if (pooled != null)
                {
                    pooled.SetActive(true);
                    return pooled;
                }
            }
        }

        // Reached when the path has no stack or every stacked entry was destroyed.
        Object prefab = ResourcesManager.Instance.GetResource(prefabName, true);
        if (prefab == null)
        {
            GameDebug.LogError("scroll cell prefab not found: {0}", prefabName);
            return null;
        }
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null)
        {
            go.SetActive(true);
            // Without this record the cell would be destroyed instead of pooled when it is
            // returned.
            mPrefabNameOfCell[go] = prefabName;
        }
        return go;
    }

    public void ReturnObjectToPool(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        string prefabName;
        // Cells this manager did not instantiate are destroyed, not pooled.
        if (!mPrefabNameOfCell.TryGetValue(go, out prefabName))
        {
            Object.Destroy(go);
            return;
        }
        Stack<GameObject> pool;
        if (!mPools.TryGetValue(prefabName, out pool))
        {
            pool = new Stack<GameObject>();
            mPools.Add(prefabName, pool);
        }
        // The cell is hidden first; passing false to SetParent keeps its local position and scale.
        go.SetActive(false);
        go.transform.SetParent(GetPoolRoot(), false);
        pool.Push(go);
    }

    /// <summary>Destroys the pooled (free) cells of one prefab.</summary>
    public void ClearScrollPool(string prefabName)
    {
        Stack<GameObject> pool;
        if (!mPools.TryGetValue(prefabName, out pool))
        {
            return;
        }
        while (pool.Count > 0)
        {
            GameObject go = pool.Pop();
            // The record is removed before the destroyed check, so destroyed entries are forgotten
            // as well.
            mPrefabNameOfCell.Remove(go);
            if (go != null)
            {
                Object.Destroy(go);
            }
        }
        // A later return of this path creates a fresh stack.
        mPools.Remove(prefabName);
    }

    /// <summary>Destroys every pooled cell.</summary>
    public void Release()
    {
        // Iterates over a copy because ClearScrollPool removes keys from mPools, and changing a
        // dictionary while enumerating it throws.
        foreach (string prefabName in new List<string>(mPools.Keys))
        {
            ClearScrollPool(prefabName);
        }
        // Cells destroyed with their page are forgotten too.
        foreach (GameObject go in new List<GameObject>(mPrefabNameOfCell.Keys))
        {
            // Live cells that are still out keep their records, so they can still be returned
            // after Release.
            if (go == null)
            {
                mPrefabNameOfCell.Remove(go);
            }
        }
    }

    private Transform GetPoolRoot()
    {
        if (mPoolRoot == null)
        {
            // The root is inactive, so cells under it stay hidden; DontDestroyOnLoad keeps it and
            // its cells across scene loads.
            GameObject root = new GameObject("ScrollResourcePool");
            root.SetActive(false);
            Object.DontDestroyOnLoad(root);
            mPoolRoot = root.transform;
        }
        return mPoolRoot;
    }
}
