/*
 * Keeps the player's remaining and maximum attempts for three daily dungeon types (gold, grow,
 * hero) and exchanges them with the server. Request methods send commands, two of them behind a
 * connecting screen that the matching response handler closes. The handlers copy counts from the
 * reply, recompute the Riddle red point through RedPointModule.SendIsShowRedPoint, then broadcast
 * a notification so views can read the updated properties. CheckIsPassRiddle matches a monster
 * list against a DailySandPrototype's required composition, and IsCanBuyCount compares a dungeon's
 * current maximum against configured plus VIP purchase allowances.
 */
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using Framework;
using talvatra;
using PELROZO;
using FlatBuffers;

namespace PELROZO
{
    public class RiddleModule : BaseObject
    {
        public int GoldChallengeCount { get;private set;}//金币副本挑战次数
        public int HeroChallengeCount { get; private set; }//武将之魂副本挑战次数
        public int GrowChallengeCount { get; private set; }//将星副本挑战次数
        public int GoldMaxChallengeCount { get; private set; }//当前金币副本挑战最大次数
        public int HeroMaxChallengeCount { get; private set; }//当前武将之魂副本挑战最大次数
        public int GrowMaxChallengeCount { get; private set; }//当前将星副本挑战最大次数
        /// <summary>
        /// Cached from ConstantPrototype 4 on the first IsCanBuyCount call; 0 doubles as "not
        /// loaded", so a configured value of 0 is parsed again on every call.
        /// </summary>
        private int basicCount;//基础可购买次数

        public RiddleModule()
        {
            AutoRegisterToModuleManager = true;
        }

        protected override void OnLoad()
        {
            base.OnLoad();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }
        /// <summary>
        /// 检查是否通关当前副本
        /// </summary>
        public bool CheckIsPassRiddle(int id, List<FightUnit> monsterList)
        {
            // mType, mShape and mNum are read as parallel lists indexed together, so the latter
            // two must be at least as long as mType; an empty mType passes at once.
            DailySandPrototype proto = PrototypeManager.GetInstance().GetPrototype<DailySandPrototype>(id);

            int len0 = proto.mType.Count;
            for (int j = 0; j < len0; j++)
            {
                int profession = proto.mType[j];
                int rare = proto.mShape[j];
                int num = proto.mNum[j];
                int tempCount = 0;

                int len1 = monsterList.Count;
                for (int i = 0; i < len1; i++)
                {
                    // Counts must match exactly, not merely reach num: a requirement of profession
                    // 1, rare 2, num 3 fails with 2 or with 4 matching monsters. Monsters matching
                    // no requirement are ignored, and one monster counts toward every requirement
                    // entry with its profession and rarity.
                    if ((int)monsterList[i].Carrer == profession && (int)monsterList[i].QualityLevel == rare)
                    {
                        tempCount = tempCount + 1;
                    }
                }
                if (tempCount != num) 
                {
                    return false; 
                }
            }
            return true;
        }
        /// <summary>
        /// 次数相关的判断
        /// </summary>
        public bool IsCanBuyCount(DailyTypeEnum type)
        {
            bool result = false;

            // int.Parse throws if the constant's mParam is not an integer.
            if (basicCount == 0)
            {
                basicCount = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(4).mParam);
            }

            int extraCount = 0;
            // VIP level 0 adds no extra purchases and skips the VipPrototype lookup.
            if (PlayerSelf.Instance.VIPLevel > 0)
            {
                VipPrototype vipProto = PrototypeManager.GetInstance()
                    .GetPrototype<VipPrototype>(PlayerSelf.Instance.VIPLevel);
                extraCount = vipProto.mBuyDailyNum;
            }

            int totalCount = 0;
            // A type outside the three cases leaves totalCount at 0.
            switch (type)
            {
                case DailyTypeEnum.GoldDungeon: totalCount = this.GoldMaxChallengeCount; break;
                case DailyTypeEnum.GrowDungeon: totalCount = this.GrowMaxChallengeCount; break;
                case DailyTypeEnum.HeroDungeon: totalCount = this.HeroMaxChallengeCount; break;
            }
            // Example: basic 2, VIP extra 3 and GoldMaxChallengeCount 4 give 4 < 5, so another
            // purchase is allowed; at 5 it is refused.
            result = totalCount < (extraCount + basicCount);

            return result;
        }


        /// <summary>
        /// Ignores the notification content and re-requests dungeon data; the reply handler then
        /// recomputes the red point.
        /// </summary>
        private void isRedPoint(Notification handler)
        {
            ReqIntoDailyDungeon();
        }

        private void checkRedPoint()
        {
            RedPointModule redMod = ModuleManager.Instance.GetModule<RedPointModule>();

            // The dot is hidden only when all three remaining counts are zero or below; one
            // positive count is enough to show it.
            if (GoldChallengeCount <= 0 && GrowChallengeCount <= 0 && HeroChallengeCount <= 0)
            {
                redMod.SendIsShowRedPoint(EnumRedPointID.Riddle, false);
            }
            else
            {
                redMod.SendIsShowRedPoint(EnumRedPointID.Riddle, true);
            }

        }

        #region Protocol

        /// <summary>
        /// 请求进入勇者挑战
        /// </summary>
        public void ReqIntoDailyDungeon()
        {
            // Closed again in ResIntoDailyDungeon; ReqIntoDailyDungeonBattle opens no connecting
            // screen.
            UIManager.OpenConnectingUI();
            Req_CS_IntoDailyDungeonCMD cmd = new Req_CS_IntoDailyDungeonCMD();
            cmd.Send();
        }

        /// <summary>
        /// 请求进入挑战
        /// </summary>
        /// <param name="type"></param>
        public void ReqIntoDailyDungeonBattle(DailyTypeEnum type)
        {
            Req_CS_IntoDailyDungeonBattleCMD cmd = new Req_CS_IntoDailyDungeonBattleCMD();
            (cmd.data as Req_CS_IntoDailyDungeonBattle).DungeonType = type;
            cmd.Send();
        }

        /// <summary>
        /// 请求购买挑战次数
        /// </summary>
        public void ReqBuyDailyNum(DailyTypeEnum type)
        {
            // Closed again in resBuyDailyNum.
            UIManager.OpenConnectingUI();
            Req_CS_BuyDailyNumCMD cmd = new Req_CS_BuyDailyNumCMD();
            (cmd.data as Req_CS_BuyDailyNum).DungeonType = type;
            cmd.Send();
        }

        /// <summary>
        /// 请求进入日常副本，协议返回
        /// </summary>
        private void ResIntoDailyDungeon(Command cmd)
        {
            // Closed before the type check, so the screen is dismissed even when the payload is
            // not the expected message.
            UIManager.CloseConnectingUI();
            Res_CS_IntoDailyDungeon msg = cmd.data as Res_CS_IntoDailyDungeon;
            if (msg != null)
            {
                GoldChallengeCount = msg.GoldDungeonNum;
                GrowChallengeCount = msg.GrowDungeonNum;
                HeroChallengeCount = msg.HeroDungeonNum;

                GoldMaxChallengeCount = msg.GoldDungeonMaxNum;
                GrowMaxChallengeCount = msg.GrowDungeonMaxNum;
                HeroMaxChallengeCount = msg.HeroDungeonMaxNum;
                // The red point is recomputed after all six counts are stored and before the
                // broadcast, so GET_RIDDLE_DATA listeners see consistent state.
                checkRedPoint();

                MessageController.Instance.SendNotification("GET_RIDDLE_DATA", this, msg);
            }
        }

        /// <summary>
        /// 请求购买次数，协议返回
        /// </summary>
        private void resBuyDailyNum(Command cmd)
        {
            UIManager.CloseConnectingUI();
            Res_CS_BuyDailyNum msg = cmd.data as Res_CS_BuyDailyNum;
            if (msg != null)
            {
                // Only the purchased type's counts change; an unlisted type changes nothing yet
                // still triggers the red point check and the notification.
                switch (msg.DungeonType)
                {
                    case DailyTypeEnum.GoldDungeon: GoldChallengeCount = msg.IntoNum; GoldMaxChallengeCount = msg.MaxNum; break;
                    case DailyTypeEnum.GrowDungeon: GrowChallengeCount = msg.IntoNum; GrowMaxChallengeCount = msg.MaxNum; break;
                    case DailyTypeEnum.HeroDungeon: HeroChallengeCount = msg.IntoNum; HeroMaxChallengeCount = msg.MaxNum; break;
                }

                checkRedPoint();
                // Sent with null content; listeners read the new counts from this module's
                // properties.
                MessageController.Instance.SendNotification("BUY_RIDDLE_COUNT", this, null);
            }
        }

        #endregion
    }
}
