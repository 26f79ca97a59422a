/*
 * Holds a monster spawn point's settings in a serializable record; the component shows its first
 * child and renames itself from batch and sprite index.
 */
using System;
using UnityEngine;

[Serializable]
public class MonsterBatchEditorInfo
{
    public int PointID;
    public int PID;
    public int BatchIndex;
    public int SpriteIndex;
    public int delayTime;
    public int clamp;
    public MonsterBatchEditorInfo()
    { 
    }
}
public class CreateMonsterPoint : MonoBehaviour
{
    public MonsterBatchEditorInfo MonsterInfo = new MonsterBatchEditorInfo();
    public void UpdateTriggerPoint()
    {
        Transform child = gameObject.transform.GetChild(0);
        child.gameObject.SetActive(true);
        // The two indices are joined with no separator, so batch 1 with sprite 12 and batch 11
        // with sprite 2 both give "monster112".
        gameObject.name = "monster" + MonsterInfo.BatchIndex.ToString() + MonsterInfo.SpriteIndex.ToString();
    
    }
}
