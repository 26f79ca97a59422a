using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Pools of UI objects, one UIRes per prefab name. The index of a UIRes in mUIResList equals its
/// mID until ClearAll resets both.
/// </summary>
public class UIResManager : MonoBehaviour
{

    public static UIResManager Instance = null;

    private int mCurrentIDCount;

    private List<UIRes> mUIResList = new List<UIRes>();

    /// <summary>
    /// Default mode used by the New overloads that take no flag.
    /// </summary>
    private bool mCumulative = true;	// set true for cumulative instantiate: if UIRes exist already, add more UIRes(x) to the list; set false to match current list to x

    public void SetCumulativeFlag(bool flag)
    {
        mCumulative = flag;
    }

    public bool GetCumulativeFlag()
    {
        return mCumulative;
    }

    public void New(string name)
    {
        New(name, 1, mCumulative);
    }

    public void New(string name, int num)
    {
        New(name, num, mCumulative);
    }

    /// <summary>
    /// For a name that is already pooled, flag true adds num more objects, and flag false tops the
    /// pool up to num in total. A new name gets a pool of num objects.
    /// </summary>
    public void New(string name, int num, bool flag)
    {
        int r;

        r = CheckIfObjectExist(name);	// check if the obj already exist

        if (r >= 0)	// already exist in the list, so update the num
        {
            if (flag)	// cumulative, so instantiate num more UIRes and add to list
            {
                mUIResList[r].PrePopulate(num);
            }
            else	// difference, so match the list to num
            {
                mUIResList[r].MatchPopulation(num);
            }
        }
        else	// create obj list, fill it in with obj pool content, and then add to the Main object list 
        {
            // Ids are handed out in the order pools are added, which keeps id == list index.
            // Unspawn depends on that.
            UIRes newUIRes = new UIRes(name, num, mCurrentIDCount++);

            mUIResList.Add(newUIRes);
        }
    }

    private void Awake()
    {
        // Only the first instance becomes Instance. Later instances still reset their own counter.
        if (Instance == null)
        {
            Instance = this;
        }

        mCurrentIDCount = 0;
    }

    //检查该物体是否存于现有的物体列表里头
    private int CheckIfObjectExist(GameObject obj)
    {
        int i = 0;

        foreach (UIRes uires in mUIResList)
        {
            if (obj == uires.GetPrefab())
            {
                return (i);
            }

            i++;
        }
        return (-1);
    }

    public int CheckIfObjectExist(string name)
    {
        int i = 0;

        foreach (UIRes scene in mUIResList)
        {
            if (name == scene.PrefabName)
            {
                return (i);
            }

            i++;
        }

        return (-1);
    }

    //检查该物体是否贴有ID标签
    private int CheckIfObjectIsTagged(GameObject obj)
    {
        ObjectID id = obj.GetComponent<ObjectID>();

        if (id == null)
        {
            return (-1);
        }

        return (id.GetID());
    }

    public GameObject Spawn(GameObject obj)
    {
        return Spawn(obj, Vector3.zero, Quaternion.identity);
    }

    public GameObject Spawn(GameObject obj, Vector3 pos, Quaternion rot)
    {
        GameObject returnObj = null;
        int r = CheckIfObjectExist(obj);


        // Prefabs that have no pool are simply instantiated and are not tracked.
        if (r == -1)
        {
            GameDebug.Log("Object " + obj + " doesnt exsit in UIResManager List.");
            return (GameObject.Instantiate(obj, pos, rot));
        }

        returnObj = mUIResList[r].Spawn(obj, pos, rot);

        return (returnObj);
    }

    public GameObject Spawn(string name)
    {
        return Spawn(name, Vector3.zero, Quaternion.identity);
    }

    public GameObject Spawn(string name, Vector3 pos, Quaternion rot)
    {
        GameObject returnObj;
        int r = CheckIfObjectExist(name);

        if (r == -1)
        {
            GameDebug.Log("Object " + name + " doesnt exsit in UIResManager List.");
            // A missing name creates a pool of one object, spawned right away. The final
            // Instantiate fallback only runs if the pool could not be registered.
            New(name, 1, false);
            r = CheckIfObjectExist(name);

            if (r != -1)
            {
                returnObj = mUIResList[r].Spawn(name, pos, rot);
            }
            else
            {
              GameObject obj  =ResourcesManager.Instance.GetResource(name, true) as GameObject;
                return (GameObject.Instantiate(obj, pos, rot));
            }
        }
        else
        {
            returnObj = mUIResList[r].Spawn(name, pos, rot);
        }

        return (returnObj);
    }

    public void Unspawn(Transform obj)
    {
        Unspawn(obj.gameObject);
    }

    public void Unspawn(GameObject obj)
    {
        int r = CheckIfObjectIsTagged(obj);

        // Objects without a valid pool id are destroyed rather than pooled.
        if (r == -1 || r >= mUIResList.Count)	// this object is not a "spawned" object
        {
            Destroy(obj);
        }
        else	// this object is a "spawned" object (it has ID tag). So, find back which SimpleObj instance it belongs to
        {
            mUIResList[r].Unspawn(obj);
        }
    }

    private IEnumerator UnspawnTimed(GameObject obj, float duration)
    {
        yield return new WaitForSeconds(duration);

        Unspawn(obj);
    }

    /// <summary>
    /// Destroys every pooled object, active or not, and restarts ids at 0.
    /// </summary>
    public void ClearAll()
    {
        foreach (UIRes scene in mUIResList)
        {
            scene.UnspawnAll();
        }

        mUIResList = new List<UIRes>();
        mCurrentIDCount = 0;
    }

    public List<GameObject> GetList(string objName)
    {
        int r = CheckIfObjectExist(objName);

        if (r >= 0)
        {
            // Returns the live internal list, so callers see later changes and can alter the pool.
            return (mUIResList[r].GetFullList());
        }

        GameDebug.Log("Object doesnt exsit in UIResManager List.");
        return (new List<GameObject>());
    }
}
