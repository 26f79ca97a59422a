/*
 * Client-side helpers for card formations stored in PlayerSelf.Instance.mFormationInfo, where each
 * formation type maps to a list of position-to-card entries. Read helpers turn a position, treated
 * as a career, into a card group or card Pid, mostly through the Dungeon formation, which Tower,
 * maze and several other battle types share. ChangeFormation sends a new layout to the server, and
 * ChangeFormationHandle rebroadcasts the reply as a FORMATION_CHANGE notification. SetPVPFormation
 * and CheckHasFormation fill the Pvp formation locally, either from match data or by copying the
 * Dungeon front line.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoMessage;
using System;

public class FormationModules : BaseObject
{
    public BattleTypeEnum mPlayingFormation;
    private CardModule mCardModule = ModuleManager.Instance.GetModule<CardModule>();

    public FormationModules()
        : base()
    {
        this.AutoRegisterToModuleManager = true;
    }
    public bool RegistedUpdate
    {
        get;
        set;
    }

    public void Update(float deltaTime)
    {
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        // The reply to ChangeFormation arrives only through this registration; without it
        // FORMATION_CHANGE is never sent.
        CommandManager.Register<Res_CS_ChangeFormationCMD>(ChangeFormationHandle);
    }
    //根据阵法类型判断是否卡牌数量大于3
    public bool HasAssistantCard(BattleTypeEnum formationType)
    {
        // Any other battle type returns false at once; for these three the Dungeon list is read,
        // and a count above three, such as five, returns true.
        if (formationType != BattleTypeEnum.Dungeon &&
            formationType != BattleTypeEnum.Tower &&
            formationType != BattleTypeEnum.MazemMap)
            return false;
        List<ProtoMessage.FormationInfo> temp;
        if (PlayerSelf.Instance.mFormationInfo.TryGetValue(FormationTypeEnum.Dungeon, out temp))
        {
            if (temp.Count > 3)
                return true;
            else
                return false;
        }
        return false;
    }
    /// <summary>
    /// 拿服务器数据
    /// </summary>
    /// <param name="cardPidDictionary">职业-卡牌组Pid表</param>
    public void GetCardPidDictionary(ref Dictionary<ECareerTypeID, int> cardPidDictionary)
    {
        List<ProtoMessage.FormationInfo> formationInfo = null;
        if (PlayerSelf.Instance.mFormationInfo.TryGetValue(FormationTypeEnum.Dungeon, out formationInfo))
        {
            for (int i = 0; i < formationInfo.Count; i++)
            {
                // The formation stores an owned card id; its Pid is found in the owned-card table
                // and then mapped to a card group through CardUpgradePrototype.
                int cardTemplateid = PlayerSelf.Instance.mHaveCardInfoDic[formationInfo[i].CardID].Pid;
                CardUpgradePrototype prototype =
                    PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardTemplateid, true);
                // Each position becomes a career key, and Dictionary.Add throws on a key that is
                // already present, so the caller must pass a dictionary without these careers.
                cardPidDictionary.Add((ECareerTypeID)formationInfo[i].Position, prototype.mCardGroup);
            }
        }
    }
    /// <summary>
    /// 根据职业 拿服务器的数据
    /// </summary>
    /// <param name="career"></param>
    /// <returns></returns>
    public int GetCardPidByCareer(ECareerTypeID career)
    {
        List<ProtoMessage.FormationInfo> formationInfo = null;
        if (PlayerSelf.Instance.mFormationInfo.TryGetValue(FormationTypeEnum.Dungeon, out formationInfo))
        {
            for (int i = 0; i < formationInfo.Count; i++)
            {
                // Returns the card group of the first entry whose position equals the career's
                // numeric value; 0 means there is no Dungeon formation or no card at that
                // position.
                if (formationInfo[i].Position == (int)career)
                {
                    int cardTemplateid = PlayerSelf.Instance.mHaveCardInfoDic[formationInfo[i].CardID].Pid;
                    CardUpgradePrototype prototype =
                        PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardTemplateid, true);
                    return prototype.mCardGroup;
                }
            }
        }
        return 0;
    }

    //保留给解谜玩法使用
    [Obsolete("保留给解谜玩法使用")]
    public int GetCardUpgradePidByCareer(BattleTypeEnum formationType, ECareerTypeID career)
    {

        // These types share the Dungeon formation; the battle type is then cast to
        // FormationTypeEnum, so the lookup uses the same numeric value in that enum.
        if (formationType == BattleTypeEnum.Tower
            || formationType == BattleTypeEnum.MazemMap
            || formationType == BattleTypeEnum.TiantiPvpCall
            || formationType == BattleTypeEnum.TiantiPvp
            || formationType == BattleTypeEnum.FactionBoss
            )
        {
            formationType = BattleTypeEnum.Dungeon;
        }
        List<ProtoMessage.FormationInfo> formationInfo = new List<ProtoMessage.FormationInfo>();
        if (PlayerSelf.Instance.mFormationInfo.TryGetValue((FormationTypeEnum)formationType, out formationInfo))
        {
            for (int i = 0; i < formationInfo.Count; i++)
            {
                if (formationInfo[i].Position == (int)career)
                {
                    // Daily and PVP formations store the template id directly. The others store an
                    // owned card id that is looked up to get its Pid.
                    if (formationType == BattleTypeEnum.DailyGrow || formationType == BattleTypeEnum.DailyGold || formationType == BattleTypeEnum.DailyHero || formationType == BattleTypeEnum.Pvp)
                    {
                        return formationInfo[i].CardTemplateId;
                    }

                    return PlayerSelf.Instance.mHaveCardInfoDic[formationInfo[i].CardID].Pid;
                }
            }

        }
        else
        {
            return 0;
        }
        return 0;
    }
    public void SetPVPFormation(ProtoMessage.Res_CS_MatchingSuccess successData)
    {
        List<int> formationInfo = new List<int>();
        List<ProtoMessage.FormationInfo> FormationInfo = new List<ProtoMessage.FormationInfo>();

        // Front, middle and back cards take positions 0, 1 and 2, and each stores the PVP
        // prototype's mCardPid as a template id, which is the value the Pvp branch of
        // GetCardUpgradePidByCareer returns directly.
        ProtoMessage.FormationInfo front = new ProtoMessage.FormationInfo();
        front.CardTemplateId = PrototypeManager.GetInstance().GetPrototype<PVPCardPrototype>(successData.SelfCardInfo.FrontCardId).mCardPid;
        front.Position = 0;
        FormationInfo.Add(front);
        ProtoMessage.FormationInfo middle = new ProtoMessage.FormationInfo();
        middle.CardTemplateId = PrototypeManager.GetInstance().GetPrototype<PVPCardPrototype>(successData.SelfCardInfo.MiddleCardId).mCardPid;
        middle.Position = 1;
        FormationInfo.Add(middle);
        ProtoMessage.FormationInfo after = new ProtoMessage.FormationInfo();
        after.CardTemplateId = PrototypeManager.GetInstance().GetPrototype<PVPCardPrototype>(successData.SelfCardInfo.AfterCardId).mCardPid;
        after.Position = 2;
        FormationInfo.Add(after);
        // Assigning through the indexer replaces any Pvp formation already stored.
        PlayerSelf.Instance.mFormationInfo[(FormationTypeEnum)BattleTypeEnum.Pvp] = FormationInfo;
    }


    private void ChangeFormationHandle(Command cmd)
    {
        Res_ChangeFormation resData = cmd.data as Res_ChangeFormation;
        MessageController.Instance.SendNotification("FORMATION_CHANGE", this, resData);
    }

    public void ChangeFormation(BattleTypeEnum type, List<long> formationIDs)
    {
        Req_CS_ChangeFormationCMD changeFormationCmd = new Req_CS_ChangeFormationCMD();
        FormationType formationType = new FormationType();
        formationType.Type = (int)type;

        int num = formationIDs.Count;
        for (int index = 0; index < num; index++)
        {
            // The first three ids fill positions 0 to 2 of the main formation, and the rest go to
            // the assist list numbered again from 0; with six ids, indexes 3, 4 and 5 become
            // assist positions 0, 1 and 2.
            if (index < 3)
            {
                FormationInfo info = new FormationInfo();
                info.Position = index;
                info.CardID = formationIDs[index];
                formationType.Formation.Add(info);
            }
            else
            {
                FormationInfo info = new FormationInfo();
                info.Position = index - 3;
                info.CardID = formationIDs[index];
                formationType.Assist.Add(info);
            }

        }

        (changeFormationCmd.data as Req_ChangeFormation).FormationType = formationType;
        // Nothing changes locally here; the result comes back through ChangeFormationHandle.
        changeFormationCmd.Send();
    }

    public void CheckHasFormation(BattleTypeEnum type)
    {
        //取得对应的阵法信息 如果没有的话 取得正常的阵法
        if (!PlayerSelf.Instance.mFormationInfo.ContainsKey((FormationTypeEnum)type) && type == BattleTypeEnum.Pvp)
        {
            List<ProtoMessage.FormationInfo> needcheck = new List<ProtoMessage.FormationInfo>();
            for (int i = 0; i < 3; i++)
            {

                // Expects a Dungeon formation with at least three entries; its first three become
                // the Pvp formation.
                needcheck.Add(PlayerSelf.Instance.mFormationInfo[FormationTypeEnum.Dungeon][i]);
            }
            PlayerSelf.Instance.mFormationInfo.Add((FormationTypeEnum)type, needcheck);
        }
    }
}
