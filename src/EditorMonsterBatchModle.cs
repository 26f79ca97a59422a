/*
 * Plain integer records for monster spawn batches and actor points; MonsterPointInfo and
 * npcPointInfo inherit pointID and PID from ActorPointInfo.
 */
using System;

[Serializable]
public class EditorMonsterBatchInfo
{
    public int PID; 
    public int batch;
    public int delayTime;
    public int spriteIndex;
    public int clamp;
    public EditorMonsterBatchInfo()
    {
    }
}
public class ActorPointInfo
{
    public int pointID; 
        public int PID; 
}
public class MonsterPointInfo:ActorPointInfo
{ 
    public int batch;
    public int delayTime;
    public int spriteIndex;
    public int clamp;
}
public class npcPointInfo:ActorPointInfo
{ 
    public int NPCIndex; 
}
