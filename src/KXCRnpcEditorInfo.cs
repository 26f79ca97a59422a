/*
 * A serializable record of an NPC point's ID and NPC PID, plus a component that holds one and
 * renames its GameObject after that PID.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class KXCRnpcEditorInfo
{
    private int pointID;
    private int m_npcPid;
    public KXCRnpcEditorInfo()
    { 
    }


    public int PointID
    {
        get { return pointID; }
        set {   pointID = value; }
    }
    public int NPCPID
    {
        get { return m_npcPid; }
        set { m_npcPid = value; }
    }
}
 
public class OBRIBEXCreateNpcPoint : MonoBehaviour
{
    public KXCRnpcEditorInfo NPCInfo = new KXCRnpcEditorInfo();

    public void UpdateTriggerPoint()
    {
        // Only the PID enters the name: NPCPID 7 gives "npc_7".
        gameObject.name = "npc_" + NPCInfo.NPCPID;
    }
}
