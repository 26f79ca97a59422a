/*
 * Tracks the player's tower progress and relays tower and sweep requests. ResTowerData and
 * ResFightingInfo set the current floor, take the current chapter from that floor's prototype, and
 * notify listeners. GetFloorState, JudgeCurFloorIsInit and GetPreLoadSpineList read those values
 * or the tower prototypes. Sweep replies are shown through ItemModule's acquired-items UI.
 */
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using PELROZO;

public class TowerModule : BaseObject
{

    public TowerModule()
    {
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Floor the player is on; 0 until tower data or fight info arrives.
    /// </summary>
    public int CurFloor
    {
        get;
        private set;
    }

    public int CurChapter
    {
        get;
        private set;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        CommandManager.Register<Res_TowerDataCMD>(ResTowerData);
        CommandManager.Register<Res_FightingInfoCMD>(ResFightingInfo);
        CommandManager.Register<Res_SC_CopySweepCMD>(ResSweepTranscript);

    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    /// <summary>
    /// Floors below CurFloor are Passed, CurFloor is Open, and higher floors are Lock. Example:
    /// with CurFloor 7, floor 6 is Passed, 7 is Open and 8 is Lock.
    /// </summary>
    public ETowerState GetFloorState(int floor)
    {
        ETowerState floorState = ETowerState.Lock;
        if (floor < CurFloor)
        {
            floorState = ETowerState.Passed;
        }
        else if (floor == CurFloor)
        {
            floorState = ETowerState.Open;
        }
        else if (floor > CurFloor)
        {
            floorState = ETowerState.Lock;
        }
        return floorState;
    }

    /// <summary>
    /// True when curFloor begins a chapter. Any value of 1 or less always counts; otherwise the
    /// floor's prototype chapter must differ from the previous floor's. Example: floors 10 and 11
    /// in chapters 1 and 2 make 11 true.
    /// </summary>
    public bool JudgeCurFloorIsInit(int curFloor)
    {
        bool isInit = false;
        int previousFloor = curFloor - 1;
        if (previousFloor > 0)
        {
            TowerInfoPrototype previousInfo = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(previousFloor, true);
            TowerInfoPrototype curInfo = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(curFloor, true);
            isInit = (curInfo.mChapterId != previousInfo.mChapterId);
        }
        else
        {
            isInit = true;
        }
        return isInit;
    }

    public void ReqOpenTower()
    {
        UIManager.OpenConnectingUI(false);
        Req_OpenTowerCMD cmd = new Req_OpenTowerCMD();
        cmd.Send();
    }

    public void ReqEnterTower(int floorId)
    {
        Req_EnterTowerCMD cmd = new Req_EnterTowerCMD();
        (cmd.data as Req_EnterTower).FloorID = floorId;
        cmd.Send();
    }

    /// <summary>
    /// isReCall is passed through unchanged as the request's ReCall flag.
    /// </summary>
    public void ReqBeginTowerBattle(bool isReCall)
    {
        Req_BeginTowerBattleCMD cmd = new Req_BeginTowerBattleCMD();
        (cmd.data as Req_BeginTowerBattle).ReCall = isReCall;
        cmd.Send();
    }

    /// <summary>
    /// Sweeps (auto-clears) a passed main-transcript chapter or tower floor.
    /// </summary>
    public void ReqSweepTranscript(TranscriptType type, int id)
    {
        Req_CS_CopySweepCMD cmd = new Req_CS_CopySweepCMD();
        (cmd.data as Req_CS_CopySweep).CopyType = (int)type;
        (cmd.data as Req_CS_CopySweep).ChapterID = id;
        cmd.Send();
    }

    /// <summary>
    /// The sweep's drops, shown as received (the bag itself follows the data synchro).
    /// </summary>
    private void ResSweepTranscript(Command cmd)
    {
        Res_SC_CopySweep res = cmd.data as Res_SC_CopySweep;
        Google.Protobuf.Collections.RepeatedField<GoodsItem> list = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
        // Each reward entry maps a template id to an amount and becomes one GoodsItem in the
        // display list.
        foreach (KeyValuePair<int, long> reward in res.RewardList)
        {
            list.Add(new GoodsItem { TemplateID = reward.Key, Amount = reward.Value });
        }
        ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(list);
    }

    /// <summary>
    /// Spine prefabs of the monsters on the current tower chapter's floors, for the main scene to
    /// preload. Empty before the tower data has arrived.
    /// </summary>
    public List<string> GetPreLoadSpineList()
    {
        // Walks every tower prototype, keeps those in CurChapter, and adds each monster card's
        // table resource path once.
        List<string> list = new List<string>();
        List<PrototypeData> datas = PrototypeManager.GetInstance().GetDataListByType<TowerInfoPrototype>();
        for (int i = 0; i < datas.Count; i++)
        {
            TowerInfoPrototype info = datas[i] as TowerInfoPrototype;
            if (info.mChapterId != CurChapter) continue;
            CardPrototype card = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(info.mMonsterId, false);
            if (!list.Contains("Prefab/UI/" + card.mTable_res)) list.Add("Prefab/UI/" + card.mTable_res);
        }
        return list;
    }

    private void ResTowerData(Command cmd)
    {
        UIManager.CloseConnectingUI();
        Res_TowerData tower = cmd.data as Res_TowerData;
        if (null != tower)
        {
            CurFloor = tower.CurFloor;
            // CurChapter follows whichever floor the server reports, so reaching a floor in a new
            // chapter changes the preload list.
            CurChapter = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(tower.CurFloor, true).mChapterId;
            MessageController.Instance.SendNotification("GET_TOWER_DATA", this, tower);
        }
    }

    private void ResFightingInfo(Command cmd)
    {
        Res_FightingInfo fightInfo = cmd.data as Res_FightingInfo;
        if (null != fightInfo)
        {
            // A fight reply moves the current floor and chapter in the same way as the tower data
            // reply.
            CurFloor = fightInfo.FloorID;
            CurChapter = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(fightInfo.FloorID, true).mChapterId;
            MessageController.Instance.SendNotification("GET_TOWER_FIGHT_DATA", this, fightInfo);
        }
    }
}
