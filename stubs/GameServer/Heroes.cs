// Stand-in for the game's server, heroes group: the role's cards (with their equipment), its formations,
// and the answers to the card, item, equipment, card-draw and formation requests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ProtoMessage;

namespace GameServer
{
    public sealed partial class Role
    {
        /// <summary>Owned cards (their equipment inside), null until the role first logs in.</summary>
        public List<CardInfo> HeroCards;
        public long NextCardId = 1;
        public List<FormationType> Formations = new List<FormationType>();
        public long NextJuniorCallFree;
        public long NextSeniorCallFree;
        /// <summary>How many pieces of each non-stacking item the client was last sent (their instance ids).</summary>
        public Dictionary<int, long> PiecesSent = new Dictionary<int, long>();
        /// <summary>The tutorial step the client last synced (Teaching row id, 0 when done).</summary>
        public int GuideId;
    }

    /// <summary>A seeded card: its CardUpgrade row (pid), level, and the equipment item ids it wears (each in its partType slot).</summary>
    public sealed class SeedCard
    {
        public int pid { get; set; }
        public int level { get; set; }
        public List<int> equipment { get; set; }
    }

    public sealed partial class Seed
    {
        public List<SeedCard> heroCards { get; set; }
        public Dictionary<string, long> heroItems { get; set; }
    }

    public sealed partial class GameSocket
    {
        /// <summary>Gives the role the seeded cards and items the first time it logs in.</summary>
        private void SeedHeroes(Role r)
        {
            if (r.HeroCards != null) return;
            r.HeroCards = new List<CardInfo>();
            r.GuideId = 1; // the tutorial from its first step, the tutorial battle (LoginModule.EnterSceneAfterLoadXmlData)
            foreach (SeedCard s in mState.Seed.heroCards ?? new List<SeedCard>())
            {
                CardInfo card = HeroNewCard(r, s.pid);
                card.Level = Math.Max(1, s.level);
                foreach (int pid in s.equipment ?? new List<int>())
                    card.Equipment.Add(new EquipmentInfo { Pid = pid, Idx = HeroInt(HeroTable("Item", pid, "partType")), Equiped = true, Owner = card.Id, Id = r.NextCardId++ });
                HeroStats(card);
            }
            foreach (KeyValuePair<string, long> kv in mState.Seed.heroItems ?? new Dictionary<string, long>())
                HeroGive(r, int.Parse(kv.Key), kv.Value);
            r.Items[BattleStamina] = HeroInt(HeroTable("RoleLevelUp", r.Level, "power")); // stamina: the level's full bar
            // The head item of each hero the role owns (Card headID).
            foreach (CardInfo card in r.HeroCards)
                r.Items[HeroInt(HeroTable("Card", HeroInt(HeroTable("CardUpgrade", card.Pid, "cardGroup")), "headID"))] = 1;
            // The story lineup every fight uses, the tutorial battle at the first login too: the first hero of each career.
            FormationType lineup = new FormationType { Type = (int)FormationTypeEnum.Dungeon };
            for (int career = 0; career < 3; career++)
            {
                CardInfo card = r.HeroCards.FirstOrDefault(c => HeroInt(HeroTable("Card", HeroInt(HeroTable("CardUpgrade", c.Pid, "cardGroup")), "cardType")) == career);
                if (card != null) lineup.Formation.Add(new FormationInfo { Position = career, CardID = card.Id, CardTemplateId = card.Pid });
            }
            r.Formations.Add(lineup);
        }

        /// <summary>A new card of this CardUpgrade row, at level 1, in the role's bag.</summary>
        private static CardInfo HeroNewCard(Role r, int pid)
        {
            CardInfo card = new CardInfo { Id = r.RoleId * 1000 + r.NextCardId++, Pid = pid, Level = 1, Stars = HeroInt(HeroTable("CardUpgrade", pid, "stars")) };
            r.HeroCards.Add(card);
            return HeroStats(card);
        }

        private static void HeroGive(Role r, int templateId, long amount)
        {
            r.Items.TryGetValue(templateId, out long have);
            r.Items[templateId] = have + amount;
        }

        /// <summary>Takes amount of the item if the role has that many.</summary>
        private static bool HeroTake(Role r, int templateId, long amount)
        {
            r.Items.TryGetValue(templateId, out long have);
            if (have < amount) return false;
            r.Items[templateId] = have - amount;
            return true;
        }

        /// <summary>Takes each of the items' amounts if the role has every one of them.</summary>
        private bool HeroTakeAll(List<int> items, List<int> nums)
        {
            for (int i = 0; i < items.Count && i < nums.Count; i++)
                if (Role.Items.GetValueOrDefault(items[i]) < nums[i]) return false;
            for (int i = 0; i < items.Count && i < nums.Count; i++) HeroTake(Role, items[i], nums[i]);
            return true;
        }

        /// <summary>An attribute of a row of one of the game's tables (Resources/Data/Config/NAME.xml), or null.</summary>
        private static string HeroTable(string name, int id, string attribute) => (string)DungeonRow(name, id)?.Attribute(attribute);

        /// <summary>A table list value such as "[1,3001]" as numbers.</summary>
        private static List<int> HeroList(string value)
        {
            return (value ?? "").Trim('[', ']').Split(',', StringSplitOptions.RemoveEmptyEntries).Select(v => int.Parse(v.Trim())).ToList();
        }

        private static int HeroInt(string value) => int.TryParse(value, out int v) ? v : 0;

        /// <summary>The card's properties (0 hp, 1 attack, 2 defence, 3 crit, 4 dodge, 5 attack speed, 6 attack
        /// distance, 7 move speed) from its CardUpgrade row, the growths times the levels above 1, and its worn
        /// equipment's (Item propertyType, 1 hp, 2 attack ..., and propertyTypeNum); its fight value the Card row's
        /// fightValue scaled by its health, attack and defence over the Card row's.</summary>
        private static CardInfo HeroStats(CardInfo card)
        {
            string[] names = { "hp", "attack", "physicscDefence", "crit", "dodge", "attackSpeed", "attackDistance", "moveSpeed" };
            for (int i = 0; i < names.Length; i++)
                card.PropertyEntrys[i] = HeroInt(HeroTable("CardUpgrade", card.Pid, names[i])) + (long)HeroInt(HeroTable("CardUpgrade", card.Pid, names[i] + "Growth")) * (card.Level - 1);
            foreach (EquipmentInfo e in card.Equipment)
            {
                List<int> types = HeroList(HeroTable("Item", e.Pid, "propertyType")), nums = HeroList(HeroTable("Item", e.Pid, "propertyTypeNum"));
                for (int i = 0; i < types.Count && i < nums.Count; i++) card.PropertyEntrys[types[i] - 1] += nums[i];
            }
            int group = HeroInt(HeroTable("CardUpgrade", card.Pid, "cardGroup"));
            long baseSum = HeroInt(HeroTable("Card", group, "hp")) + HeroInt(HeroTable("Card", group, "attack")) + HeroInt(HeroTable("Card", group, "defence"));
            card.FightValue = HeroInt(HeroTable("Card", group, "fightValue")) * (card.PropertyEntrys[0] + card.PropertyEntrys[1] + card.PropertyEntrys[2]) / Math.Max(1, baseSum);
            return card;
        }

        private CardInfo HeroCard(long id) => Role?.HeroCards?.FirstOrDefault(c => c.Id == id);

        /// <summary>Level-up: takes the CardLevelUp row's costs for the card's level and raises it by one.</summary>
        [Answer(ProtocolKey.CARD_UPGRADE)]
        private void HeroCardUpgrade(byte[] body)
        {
            Req_CardUpgrade req = Parse<Req_CardUpgrade>(body);
            CardInfo card = HeroCard(req.CardId);
            if (card == null) { Send(ProtocolKey.CARD_UPGRADE, new Res_CardUpgrade { Code = 1 }); return; }
            List<int> items = HeroList(HeroTable("CardLevelUp", card.Level, "consumeItem"));
            List<int> nums = HeroList(HeroTable("CardLevelUp", card.Level, "consumeNum"));
            if (!HeroTakeAll(items, nums)) { Send(ProtocolKey.CARD_UPGRADE, new Res_CardUpgrade { Code = 1 }); return; }
            card.Level++;
            PushItems(Role, items);
            Send(ProtocolKey.CARD_UPGRADE, new Res_CardUpgrade { CardInfo = HeroStats(card) });
        }

        /// <summary>Breach: the card moves to its CardUpgrade row's advanceToCardID, paying the row's advance costs.</summary>
        [Answer(ProtocolKey.CARD_BREACH)]
        private void HeroCardBreach(byte[] body)
        {
            Req_CardSkillup req = Parse<Req_CardSkillup>(body);
            CardInfo card = HeroCard(req.CardId);
            int next = card == null ? 0 : HeroInt(HeroTable("CardUpgrade", card.Pid, "advanceToCardID"));
            CardInfo advanced = next == 0 ? null : HeroAdvance(card, next, "advanceItemCost", "advanceItemNum");
            Send(ProtocolKey.CARD_BREACH, advanced == null ? new Res_CardSkillup { Code = 1 } : new Res_CardSkillup { CardInfo = advanced });
        }

        /// <summary>Star-up: the material cards and the row's composition costs go, the card moves up one star (the next
        /// CardUpgrade row of its group).</summary>
        [Answer(ProtocolKey.CARD_RISING_STAR)]
        private void HeroCardRisingStar(byte[] body)
        {
            Req_CardRisingStar req = Parse<Req_CardRisingStar>(body);
            CardInfo card = HeroCard(req.CardId);
            int next = card == null ? 0 : card.Pid + 1;
            if (card == null || HeroTable("CardUpgrade", next, "cardGroup") != HeroTable("CardUpgrade", card.Pid, "cardGroup"))
            {
                Send(ProtocolKey.CARD_RISING_STAR, new Res_CardRisingStar { Code = 1 });
                return;
            }
            CardInfo advanced = HeroAdvance(card, next, "compositionItemCost", "compositionItemNum");
            if (advanced != null) Role.HeroCards.RemoveAll(c => req.CostCardId.Contains(c.Id) && c.Id != card.Id);
            Send(ProtocolKey.CARD_RISING_STAR, advanced == null ? new Res_CardRisingStar { Code = 1 } : new Res_CardRisingStar { CardInfo = advanced });
        }

        /// <summary>Moves the card to the CardUpgrade row next, paying its row's costs (the named item and amount
        /// columns); the card with its new stats, or null when an item is short.</summary>
        private CardInfo HeroAdvance(CardInfo card, int next, string costColumn, string numColumn)
        {
            List<int> items = HeroList(HeroTable("CardUpgrade", card.Pid, costColumn));
            if (!HeroTakeAll(items, HeroList(HeroTable("CardUpgrade", card.Pid, numColumn)))) return null;
            card.Pid = next;
            card.Stars = HeroInt(HeroTable("CardUpgrade", next, "stars"));
            PushItems(Role, items);
            return HeroStats(card);
        }

        [Answer(ProtocolKey.CARD_LOCKED)]
        private void HeroCardLock(byte[] body)
        {
            Req_LockCard req = Parse<Req_LockCard>(body);
            CardInfo card = HeroCard(req.CardId);
            if (card != null) card.IsLocked = !card.IsLocked;
            Send(ProtocolKey.CARD_LOCKED, new Res_LockCard());
        }

        /// <summary>Equip puts one of the item on the card in its partType slot, the old one going back to the bag;
        /// the same request for a piece the card already wears takes it off.</summary>
        [Answer(ProtocolKey.CARD_EQUIPPED)]
        private void HeroCardEquip(byte[] body)
        {
            Req_CardEquipped req = Parse<Req_CardEquipped>(body);
            int pid = (int)req.EquipId;
            List<int> changed = new List<int> { pid };
            CardInfo card = HeroCard(req.CardId);
            EquipmentInfo worn = card?.Equipment.FirstOrDefault(e => e.Pid == pid);
            if (card == null || (worn == null && !HeroTake(Role, pid, 1))) { Send(ProtocolKey.CARD_EQUIPPED, new Res_CardEquipped { Code = 1 }); return; }
            if (worn == null)
            {
                int slot = HeroInt(HeroTable("Item", pid, "partType"));
                EquipmentInfo old = card.Equipment.FirstOrDefault(e => e.Idx == slot);
                if (old != null) { card.Equipment.Remove(old); HeroGive(Role, old.Pid, 1); changed.Add(old.Pid); }
                card.Equipment.Add(new EquipmentInfo { Pid = pid, Idx = slot, Equiped = true, Owner = card.Id, Id = Role.NextCardId++ });
            }
            else
            {
                card.Equipment.Remove(worn);
                HeroGive(Role, pid, 1);
            }
            PushItems(Role, changed);
            Send(ProtocolKey.CARD_EQUIPPED, new Res_CardEquipped { CardInfo = HeroStats(card) });
        }

        /// <summary>Decompose: the cards go and give the yield of their level (CardResolve) and stars (CardResolveStar).</summary>
        [Answer(ProtocolKey.CARD_DECOMPOSE)]
        private void HeroCardDecompose(byte[] body)
        {
            Req_CardDecompose req = Parse<Req_CardDecompose>(body);
            Dictionary<int, long> gained = new Dictionary<int, long>();
            foreach (CardInfo card in Role.HeroCards.Where(c => req.CardId.Contains(c.Id)).ToList())
            {
                HeroYield(gained, HeroTable("CardResolve", card.Level, "returnItem"), HeroTable("CardResolve", card.Level, "returnNum"));
                HeroYield(gained, HeroTable("CardResolveStar", card.Stars, "returnbasicsItem"), HeroTable("CardResolveStar", card.Stars, "returnbasicsNum"));
                Role.HeroCards.Remove(card);
            }
            Res_CardDecompose res = new Res_CardDecompose();
            foreach (KeyValuePair<int, long> kv in gained)
            {
                HeroGive(Role, kv.Key, kv.Value);
                res.GoodItem.Add(new GoodsItem { TemplateID = kv.Key, Amount = (int)kv.Value });
            }
            PushItems(Role, gained.Keys);
            Send(ProtocolKey.CARD_DECOMPOSE, res);
        }

        /// <summary>Adds a table's slot-indexed item and amount maps ({"0":1,"1":4} / {"0":200,"1":5}).</summary>
        private static void HeroYield(Dictionary<int, long> gained, string items, string nums)
        {
            if (string.IsNullOrEmpty(items) || string.IsNullOrEmpty(nums)) return;
            Dictionary<string, int> item = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, int>>(items);
            Dictionary<string, int> num = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, int>>(nums);
            foreach (KeyValuePair<string, int> kv in item)
            {
                gained.TryGetValue(kv.Value, out long have);
                gained[kv.Value] = have + (num.TryGetValue(kv.Key, out int n) ? n : 0);
            }
        }

        /// <summary>Bag room: Constant 37 more places for Constant 36 diamonds times the purchases so far plus one
        /// (counted above the Constant 38 default and the VIP row's cardBagAdded).</summary>
        [Answer(ProtocolKey.BUY_CARD_BAG)]
        private void HeroBuyCardBag(byte[] body)
        {
            int add = HeroInt(HeroTable("Constant", 37, "param"));
            int bought = (Role.MaxCardBag - HeroInt(HeroTable("Constant", 38, "param")) - HeroInt(HeroTable("Vip", Role.VipLevel, "cardBagAdded"))) / Math.Max(1, add);
            if (add <= 0 || !HeroTake(Role, 2, (bought + 1L) * HeroInt(HeroTable("Constant", 36, "param")))) { Send(ProtocolKey.BUY_CARD_BAG, new Res_BuyCardbag { Code = 1 }); return; }
            Role.MaxCardBag += add;
            PushItems(Role, new[] { 2 });
            Send(ProtocolKey.PLAYER_DATA_SYNC, new Res_SC_DataSynchroMessage { RoleID = Role.RoleId, CardBag = Role.MaxCardBag });
            Send(ProtocolKey.BUY_CARD_BAG, new Res_BuyCardbag { CardBag = Role.MaxCardBag });
        }

        /// <summary>Draw: CallTimes new cards, the first-star CardUpgrade rows in turn, each paying the SummonCard row's
        /// rewardItemNum of its rewardItemID; a call with an item takes the row's cost of that item, a free call sets
        /// the next free time (cdTime).</summary>
        [Answer(ProtocolKey.SHOP_CALL_HERO)]
        private void HeroCallHero(byte[] body)
        {
            Req_CS_CallHeroMessage req = Parse<Req_CS_CallHeroMessage>(body);
            Res_SC_CallHeroMessage res = new Res_SC_CallHeroMessage { CallType = req.CallType, CallTimes = req.CallTimes };
            int times = Math.Max(1, req.CallTimes);
            int row = req.CallType > 4 ? req.CallType - 4 : req.CallType;
            if (req.ItemID != 0)
            {
                List<int> ids = HeroList(HeroTable("SummonCard", row, times >= 10 ? "tenTimesCostID" : "oneTimeCostID"));
                List<int> nums = HeroList(HeroTable("SummonCard", row, times >= 10 ? "tenTimesCostNum" : "oneTimeCostNum"));
                int i = ids.IndexOf(req.ItemID);
                if (i < 0 || i >= nums.Count || !HeroTake(Role, req.ItemID, nums[i])) { Send(ProtocolKey.SHOP_CALL_HERO, res); return; }
                PushItems(Role, new[] { req.ItemID });
            }
            else
            {
                long next = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + HeroInt(HeroTable("SummonCard", row, "cdTime")) * 1000L;
                if (row == 1) Role.NextJuniorCallFree = next; else Role.NextSeniorCallFree = next;
            }
            List<int> pids = HeroFirstStarRows();
            for (int n = 0; n < times && pids.Count > 0; n++) res.CardInfo.Add(HeroNewCard(Role, pids[(int)(Role.NextCardId % pids.Count)]));
            int reward = HeroInt(HeroTable("SummonCard", row, "rewardItemID"));
            HeroGive(Role, reward, (long)HeroInt(HeroTable("SummonCard", row, "rewardItemNum")) * res.CardInfo.Count);
            PushItems(Role, new[] { reward });
            res.NextJuniorCallFreeTime = Role.NextJuniorCallFree;
            res.NextSeniorCallFreeTime = Role.NextSeniorCallFree;
            Send(ProtocolKey.SHOP_CALL_HERO, res);
        }

        private static List<int> HeroFirstStarRows()
        {
            return DungeonTable("CardUpgrade").Where(e => (string)e.Attribute("stars") == "1").Select(e => int.Parse((string)e.Attribute("id"))).ToList();
        }

        /// <summary>Use an item: Sale takes it and gives its price in gold; Summon takes the shards (itemCostnum)
        /// and gives the card (detailsId), or takes the chests (itemCostnum) and gives every row of their Drop group
        /// (giftId), answered as a Gift so the client shows the items; an item with neither is refused; Compound takes
        /// the material (its itemCostnum pieces and equipCostnew gold a merge) and gives the next item; Gift takes it.</summary>
        [Answer(ProtocolKey.ITEM_USE)]
        private void HeroUseItem(byte[] body)
        {
            Req_CS_UseItemMessage req = Parse<Req_CS_UseItemMessage>(body);
            Res_SC_UseItemMessage res = new Res_SC_UseItemMessage { ItemTemplateID = req.ItemTemplateID, UseType = req.UseType };
            int id = req.ItemTemplateID, num = Math.Max(1, req.Num);
            List<int> changed = new List<int> { id };
            bool ok;
            switch (req.UseType)
            {
                case 4:
                    ok = HeroTake(Role, id, num);
                    if (ok) { HeroGive(Role, 1, (long)HeroInt(HeroTable("Item", id, "price")) * num); changed.Add(1); res.Items.Add(new GoodsItem { TemplateID = 1, Amount = HeroInt(HeroTable("Item", id, "price")) * num }); }
                    break;
                case 1:
                    int card = HeroInt(HeroTable("Item", id, "detailsId")), gift = HeroInt(HeroTable("Item", id, "giftId")), cost = HeroInt(HeroTable("Item", id, "itemCostnum"));
                    ok = (card != 0 || gift != 0) && cost > 0 && HeroTake(Role, id, (long)cost * num);
                    for (int i = 0; ok && card != 0 && i < num; i++) res.CardInfos.Add(HeroNewCard(Role, card));
                    foreach (XElement drop in DungeonTable("Drop").Where(e => ok && gift != 0 && (string)e.Attribute("groupId") == gift.ToString()))
                    {
                        int t = HeroInt((string)drop.Attribute("templateId")), n = HeroInt((string)drop.Attribute("num")) * num;
                        HeroGive(Role, t, n);
                        changed.Add(t);
                        res.Items.Add(new GoodsItem { TemplateID = t, Amount = n });
                        res.UseType = (int)PELROZO.EItemUstType.Gift;
                    }
                    break;
                case 2:
                    long pieces = (long)HeroInt(HeroTable("Item", id, "itemCostnum")) * num, gold = (long)HeroInt(HeroTable("Item", id, "equipCostnew")) * num;
                    ok = pieces > 0 && Role.Items.GetValueOrDefault(id) >= pieces && HeroTake(Role, 1, gold) && HeroTake(Role, id, pieces);
                    if (ok) { HeroGive(Role, id + 1, num); changed.Add(1); changed.Add(id + 1); res.Items.Add(new GoodsItem { TemplateID = id + 1, Amount = num }); }
                    break;
                default:
                    ok = HeroTake(Role, id, num);
                    break;
            }
            if (!ok) res.ErrorCode = 1;
            else PushItems(Role, changed);
            Send(ProtocolKey.ITEM_USE, res);
        }

        /// <summary>The client syncs the tutorial step it reached; the login reply hands it back.</summary>
        [Answer(ProtocolKey.SYNCHRO_GUIDEID)]
        private void HeroSyncGuide(byte[] body)
        {
            Role.GuideId = Parse<Req_CS_SynchroGuideId>(body).Id;
        }

        /// <summary>Change avatar: the role takes a head item it owns (Item ishead) as its head; else it keeps its own.</summary>
        [Answer(ProtocolKey.CHANGE_PLAYER_HEAD)]
        private void HeroChangeHead(byte[] body)
        {
            int head = Parse<Req_ChangeHeadMessage>(body).HeadItemTemplateID;
            bool owned = Role.Items.ContainsKey(head) && HeroTable("Item", head, "ishead") == "1";
            if (owned) Role.HeadId = head;
            Send(ProtocolKey.CHANGE_PLAYER_HEAD, new Res_ChangeHeadMessage { HeadItemTemplateID = Role.HeadId, ErrorCode = owned ? 0 : 1 });
        }

        /// <summary>Save a formation: the role keeps the sent one in place of the old one of that type; the client
        /// sends all six slots, 0 for an empty one, which is left out (the client looks up the card of every slot it gets).</summary>
        [Answer(ProtocolKey.CHANGE_FORMATION)]
        private void HeroChangeFormation(byte[] body)
        {
            Req_ChangeFormation req = Parse<Req_ChangeFormation>(body);
            foreach (FormationInfo empty in req.FormationType.Formation.Concat(req.FormationType.Assist).Where(p => p.CardID == 0).ToList())
                if (!req.FormationType.Formation.Remove(empty)) req.FormationType.Assist.Remove(empty);
            Role.Formations.RemoveAll(f => f.Type == req.FormationType.Type);
            Role.Formations.Add(req.FormationType);
            Res_ChangeFormation res = new Res_ChangeFormation();
            res.FormationType.AddRange(Role.Formations);
            Send(ProtocolKey.CHANGE_FORMATION, res);
        }
    }
}
