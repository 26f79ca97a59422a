/*
 * Stores a birth point's point ID and born index behind properties, and a component that holds
 * one, activates its first child and renames itself "born" plus the index, so index 3 gives
 * "born3".
 */
using System;
using UnityEngine; 

[System.Serializable]
public class BornPointEditorInfo
{
    private int mPointID;
    private int mBornIndex;
 
    public BornPointEditorInfo()
    { 

    }


    public int PointID
    {
        get { return mPointID; }
        set {   mPointID = value; }
    }
    public int BornIndex
    {
        get { return mBornIndex; }
        set { mBornIndex = value; }
    }
}
 
public class CreateBornPoint : MonoBehaviour
{
    public BornPointEditorInfo BornInfo = new BornPointEditorInfo();
 
    public void UpdateTriggerPoint()
    {
        Transform child = gameObject.transform.GetChild(0);
        child.gameObject.SetActive(true);
        gameObject.name = "born" + BornInfo.BornIndex.ToString();
    }
}
