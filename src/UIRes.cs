/*
 * Pools the instances of one UI prefab. Copies are made ahead of time, parented under the
 * UIResManager object and deactivated. Spawn hands them out from the front of an idle list, and
 * Unspawn takes them back by deactivating them. Each instance carries an ObjectID with the pool's
 * id, which UIResManager reads to route a returned object back to its pool. mAllObject tracks
 * every instance made, spawned or idle, so UnspawnAll can destroy them all.
 */
using UnityEngine;
using System.Collections.Generic;

// a list of UIRes
[System.Serializable]
public class UIRes
{
    private GameObject mPrefab;
    private string mPrefabName;

    public int mID = -1;

    /// <summary>
    /// Idle instances, oldest first: Spawn takes from index 0 and Unspawn appends.
    /// </summary>
    private List<GameObject> mAvailable = new List<GameObject>();//实例化出来的物体

    private List<GameObject> mAllObject = new List<GameObject>();

    /// <summary>
    /// Count of instances this pool has created; MatchPopulation compares against it.
    /// </summary>
    private int mTotalUIResCount;

    public UIRes() { }

    public UIRes(string name, int num, int id)
    {
        PrefabName = name;
        mPrefab = ResourcesManager.Instance.GetResource(name, true) as GameObject;

        mID = id;

        PrePopulate(num);
    }

    public string PrefabName
    {
        get { return mPrefabName; }
        set { mPrefabName = value; }
    }

    /// <summary>
    /// Tops the pool up to num instances in total and never shrinks it. For example, with 5
    /// created, num 8 creates 3, while num 4 gives -1 and PrePopulate's loop runs zero times.
    /// </summary>
    public void MatchPopulation(int num)
    {
        PrePopulate(num - mTotalUIResCount);
    }

    public void PrePopulate(int num)
    {
        for (int i = 0; i < num; i++)
        {
            GameObject newObj = GameObject.Instantiate(mPrefab);
            newObj.AddComponent<ObjectID>().SetID(mID);
            mAvailable.Add(newObj);
            mAllObject.Add(newObj);
            mTotalUIResCount++;
            newObj.transform.SetParent(UIResManager.Instance.transform);
            Utilities.SetActive(newObj, false);
        }	
    }

    public GameObject Spawn(GameObject obj, Vector3 pos, Quaternion rot)
    {
        GameObject clone;
        // Reuses the oldest returned object. Destroyed objects in the list are discarded first.
        while (mAvailable.Count > 0 && mAvailable[0] == null)
            mAvailable.RemoveAt(0);
        if (mAvailable.Count > 0)	// available objects already exisd, find it back, set it active and set its position accordingly
        {
            clone = mAvailable[0];
            mAvailable.RemoveAt(0);

            if (clone != null && clone.transform != null)
            {
                Utilities.SetActive(clone, true);
                Transform aTransform = clone.transform;
                aTransform.position = pos;
                aTransform.rotation = rot;
            }
        }
        else	// no available objects, create a new one add it to the list of all available objects
        {
            // A new instance is made from the passed prefab and goes straight to the caller; it
            // joins the idle list only through Unspawn.
            clone = GameObject.Instantiate(obj, pos, rot);
            clone.AddComponent<ObjectID>().SetID(mID);
            mAllObject.Add(clone);
            mTotalUIResCount++;
        }

        return (clone);
    }

    public GameObject Spawn(string name, Vector3 pos, Quaternion rot)
    {
        GameObject clone;

        while (mAvailable.Count > 0 && mAvailable[0] == null)
            mAvailable.RemoveAt(0);
        if (mAvailable.Count > 0)	// available objects already exisd, find it back, set it active and set its position accordingly
        {
            clone = mAvailable[0];
            mAvailable.RemoveAt(0);

            if (clone != null && clone.transform != null)
            {
                Utilities.SetActive(clone, true);
                Transform objTransform = clone.transform;
                objTransform.position = pos;
                objTransform.rotation = rot;
            }
        }
        else	// no available objects, create a new one add it to the list of all available objects
        {
            // Loads the prefab by name for each new instance and records that name as PrefabName.
            clone = GameObject.Instantiate(ResourcesManager.Instance.GetResource(name, true) as GameObject, pos, rot);
            clone.AddComponent<ObjectID>().SetID(mID);
            clone.transform.SetParent(UIResManager.Instance.transform);
            mAllObject.Add(clone);

            PrefabName = name;
            mTotalUIResCount++;
        }

        return (clone);
    }

    /// <summary>
    /// Appending to the back means objects are reused in the order they were returned.
    /// </summary>
    public void Unspawn(GameObject obj)
    {
        mAvailable.Add(obj);
        Utilities.SetActive(obj, false);
    }

    /// <summary>
    /// Destroys every instance, spawned or idle, and empties both lists.
    /// </summary>
    public void UnspawnAll()
    {
        for (int i = 0; i < mAllObject.Count; i++)
        {
            GameObject obj = mAllObject[i];
            if (obj != null)
            {
                GameObject.Destroy(obj);
            }
        }

        mAvailable.Clear();
        mAllObject.Clear();
    }
    public void  HideInHierarchy(Transform t )
    {
        for (int i = 0; i < mAllObject.Count; i++)
        {
            GameObject obj = mAllObject[i];
            if (obj != null)
            {
                obj.transform.SetParent(t);
            }
        }
    }

    public GameObject GetPrefab()
    {
        return (mPrefab);
    }

    public int GetTotalCount()
    {
        return (mTotalUIResCount);
    }

    public List<GameObject> GetFullList()
    {
        GameDebug.Log("getting list, list length= " + mAllObject.Count);
        return (mAllObject);
    }
}

// ObjectID: 绑定的scripts，用于检查该物体是否贴有ID标签
[System.Serializable]
public class ObjectID : MonoBehaviour
{
    /// <summary>
    /// Stays -1 until SetID runs, and UIResManager treats -1 as an object that no pool created.
    /// </summary>
    private int mID = -1;

    public void SetID(int id)
    {
        mID = id;
    }

    public int GetID()
    {
        return mID;
    }
}
