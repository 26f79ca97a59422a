// Stand-in for the game's server, shops group: the role's money, the shops' goods (black market,
// honour, resolve: ShopProp.xml's rows, each bought at most maxBuyCount times), their free and paid
// refresh (ShopRefresh.xml), the gold mine (spot gold: SpotGold.xml's row of the role's level), stamina bought for diamonds, gift codes, the hero's
// name and the payment orders (which the billing stand-in never reports paid).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PELROZO;
using ProtoMessage;

namespace GameServer
{
    public sealed partial class Seed
    {
        public Dictionary<string, long> shopMoney { get; set; }
        /// <summary>The gold mine's wait after a free dig (no table says).</summary>
        public int shopSpotGoldSeconds { get; set; }
        /// <summary>Gift code -> the items it gives (template id -> amount), once a role.</summary>
        public Dictionary<string, Dictionary<string, long>> shopGiftCodes { get; set; }
        public int shopRenamePrice { get; set; }
        /// <summary>A buy of stamina: the stamina it adds and its diamonds (no table gives them).</summary>
        public int shopPowerBuy { get; set; }
        public int shopPowerPrice { get; set; }
    }

    public sealed partial class Role
    {
        /// <summary>Offers by shop id, their state (1 bought, until a refresh restocks it below its limit) and next free refresh time.</summary>
        public Dictionary<int, List<ShopItem>> ShopItems = new Dictionary<int, List<ShopItem>>();
        public Dictionary<int, long> ShopNextFreeTime = new Dictionary<int, long>();
        public bool[] SpotGoldOpen = { true, true, true };
        public long SpotGoldTime, SpotGoldPaidTime;
        public HashSet<string> GiftCodesUsed = new HashSet<string>();
        /// <summary>The store orders whose receipts the client asked to be checked.</summary>
        public List<long> ShopOrdersChecked = new List<long>();
    }

    public sealed partial class State
    {
        /// <summary>Gives a new role the seeded money.</summary>
        private void SeedShops(Role r)
        {
            foreach (KeyValuePair<string, long> kv in Seed.shopMoney ?? new Dictionary<string, long>())
            {
                r.Items.TryGetValue(int.Parse(kv.Key), out long have);
                r.Items[int.Parse(kv.Key)] = have + kv.Value;
            }
        }
    }

    public sealed partial class GameSocket
    {
        private static long ShopNow => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        /// <summary>The role's offers of this shop, stocked the first time from its ShopProp rows for the role's level (lvmin-lvmax), each at its `weight` chance in 100.</summary>
        private List<ShopItem> ShopOffers(Role r, int shop)
        {
            if (!r.ShopItems.TryGetValue(shop, out List<ShopItem> items))
            {
                items = new List<ShopItem>();
                int no = 1;
                foreach (XElement g in DungeonTable("ShopProp").Where(g => (int)g.Attribute("shopId") == shop && (int)g.Attribute("lvmin") <= r.Level && r.Level <= (int)g.Attribute("lvmax") && Random.Shared.Next(100) < (int)g.Attribute("weight")))
                    items.Add(new ShopItem { Pid = (int)g.Attribute("id"), No = no++ });
                r.ShopItems[shop] = items;
            }
            return items;
        }

        /// <summary>The shop's offers; a refresh restocks them (free once the wait is over, else paid).</summary>
        [Answer(ProtocolKey.SHOP_OPEN)]
        private void ShopOpen(byte[] body)
        {
            Role r = Role;
            if (r == null) return;
            Req_CS_OpenShop req = Parse<Req_CS_OpenShop>(body);
            List<ShopItem> items = ShopOffers(r, req.ShopID);
            r.ShopNextFreeTime.TryGetValue(req.ShopID, out long nextFree);
            if (req.Refresh)
            {
                XElement refresh = DungeonRow("ShopRefresh", req.ShopID);
                if (refresh == null) return;
                if (nextFree > ShopNow)
                {
                    if (!HeroTake(r, (int)refresh.Attribute("refreshConsumeId"), (int)refresh.Attribute("refreshConsumeCount"))) return;
                    PushItems(r, new[] { (int)refresh.Attribute("refreshConsumeId") });
                }
                else
                {
                    nextFree = ShopNow + (int)refresh.Attribute("cdTime") * 1000L;
                    r.ShopNextFreeTime[req.ShopID] = nextFree;
                }
                foreach (ShopItem item in items) item.State = item.BuyCount < (int)DungeonRow("ShopProp", item.Pid).Attribute("maxBuyCount") ? 0 : 1;
            }
            Res_SC_OpenShop res = new Res_SC_OpenShop { ShopID = req.ShopID, NextFreeTime = nextFree };
            res.ShopItems.AddRange(items.Select(i => i.Clone()));
            Send(ProtocolKey.SHOP_OPEN, res);
        }

        /// <summary>Buys the named offer: adds its goods, takes its price, marks it bought; refused once bought, and
        /// past its limit.</summary>
        [Answer(ProtocolKey.SHOP_BUY)]
        private void ShopBuy(byte[] body)
        {
            Role r = Role;
            if (r == null) return;
            Req_CS_BuyMessage req = Parse<Req_CS_BuyMessage>(body);
            Res_SC_BuyMessage res = new Res_SC_BuyMessage { Pid = req.Pid, ShopID = req.ShopID, No = req.No, ErrorCode = 1 };
            ShopItem item = ShopOffers(r, req.ShopID).FirstOrDefault(i => i.No == req.No && i.Pid == req.Pid);
            XElement good = DungeonRow("ShopProp", req.Pid);
            if (item != null && good != null && item.State == 0 && item.BuyCount < (int)good.Attribute("maxBuyCount")
                && HeroTake(r, (int)good.Attribute("consumeId"), (int)good.Attribute("consumeCount")))
            {
                HeroGive(r, (int)good.Attribute("itemId"), (int)good.Attribute("itemCount"));
                item.State = 1;
                item.BuyCount++;
                res.ErrorCode = 0;
                res.State = 1;
                PushItems(r, new[] { (int)good.Attribute("consumeId"), (int)good.Attribute("itemId") });
            }
            Send(ProtocolKey.SHOP_BUY, res);
        }

        [Answer(ProtocolKey.SPOT_GOLD_VIEW)]
        private void ShopSpotGoldView(byte[] body)
        {
            Role r = Role;
            if (r == null) return;
            ShopSpotGoldBack(r);
            Send(ProtocolKey.SPOT_GOLD_VIEW, new Res_SpotGoldView { RefershTime = r.SpotGoldTime, IsFreeSpot = r.SpotGoldOpen[0], IsBasicSpot = r.SpotGoldOpen[1], IsSeniorSpot = r.SpotGoldOpen[2] });
        }

        /// <summary>The free dig comes back after the seed's wait, the basic and senior digs the next day.</summary>
        private static void ShopSpotGoldBack(Role r)
        {
            if (r.SpotGoldTime != 0 && r.SpotGoldTime <= ShopNow) r.SpotGoldOpen[0] = true;
            if (r.SpotGoldPaidTime != 0 && r.SpotGoldPaidTime <= ShopNow) r.SpotGoldOpen[1] = r.SpotGoldOpen[2] = true;
        }

        /// <summary>A dig of the named kind: adds its gold and takes its diamonds, as the SpotGold row of the role's level says.</summary>
        [Answer(ProtocolKey.SPOT_GOLD)]
        private void ShopSpotGold(byte[] body)
        {
            Role r = Role;
            if (r == null) return;
            Req_SpotGold req = Parse<Req_SpotGold>(body);
            int kind = (int)req.Type;
            string name = req.Type.ToString();
            XElement row = DungeonRow("SpotGold", r.Level);
            ShopSpotGoldBack(r);
            Res_SpotGold res = new Res_SpotGold { Code = 1, Type = req.Type, Time = r.SpotGoldTime };
            if (kind >= 0 && kind < 3 && row != null && r.SpotGoldOpen[kind] && HeroTake(r, (int)EItemMoneyType.Diamond, (int)row.Attribute("cost" + name)))
            {
                HeroGive(r, (int)EItemMoneyType.Gold, (int)row.Attribute("gold" + name));
                r.SpotGoldOpen[kind] = false;
                if (kind == 0) r.SpotGoldTime = ShopNow + mState.Seed.shopSpotGoldSeconds * 1000L;
                else r.SpotGoldPaidTime = new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeMilliseconds();
                res.Code = 0;
                res.Time = r.SpotGoldTime;
                res.Gold = (int)row.Attribute("gold" + name);
                PushItems(r, new[] { (int)EItemMoneyType.Gold, (int)EItemMoneyType.Diamond });
            }
            Send(ProtocolKey.SPOT_GOLD, res);
        }

        /// <summary>A buy of stamina (the stamina "+"): takes the seed's diamonds and adds its stamina; refused when short.</summary>
        [Answer(ProtocolKey.BUY_RESOURCE)]
        private void ShopBuyPower(byte[] body)
        {
            Role r = Role;
            if (r == null) return;
            BattlePower(r);
            Res_BuyResource res = new Res_BuyResource { Code = 1 };
            if (HeroTake(r, (int)EItemMoneyType.Diamond, mState.Seed.shopPowerPrice))
            {
                HeroGive(r, BattleStamina, mState.Seed.shopPowerBuy);
                res.Code = 0;
                res.LastConsume = mState.Seed.shopPowerPrice;
                PushItems(r, new[] { (int)EItemMoneyType.Diamond, BattleStamina });
            }
            res.ResourceNum = r.Items.GetValueOrDefault(BattleStamina);
            Send(ProtocolKey.BUY_RESOURCE, res);
        }

        /// <summary>A known gift code gives its items, once a role.</summary>
        [Answer(ProtocolKey.GIFTCODE_EXCHANGE)]
        private void ShopGiftCode(byte[] body)
        {
            Role r = Role;
            if (r == null) return;
            string code = Parse<Req_CS_GiftCodeExchange>(body).GiftCode?.Trim() ?? "";
            Res_SC_GiftCodeExchange res = new Res_SC_GiftCodeExchange { ErrorID = 1 };
            Dictionary<string, long> gift = null;
            if (mState.Seed.shopGiftCodes != null && mState.Seed.shopGiftCodes.TryGetValue(code, out gift) && r.GiftCodesUsed.Add(code))
            {
                foreach (KeyValuePair<string, long> kv in gift) HeroGive(r, int.Parse(kv.Key), kv.Value);
                res.ErrorID = 0;
                PushItems(r, gift.Keys.Select(int.Parse).ToArray());
            }
            Send(ProtocolKey.GIFTCODE_EXCHANGE, res);
        }

        /// <summary>Names the hero; a rename (the role already has a name) takes its diamonds.</summary>
        [Answer(ProtocolKey.CREATE_ROLE_NAME)]
        private void ShopRoleName(byte[] body)
        {
            Role r = Role;
            if (r == null) return;
            string name = Parse<Req_CreateRoleName>(body).Name ?? "";
            bool rename = !string.IsNullOrEmpty(r.Name);
            if (name.Length == 0 || (rename && !HeroTake(r, (int)EItemMoneyType.Diamond, mState.Seed.shopRenamePrice)))
            {
                Send(ProtocolKey.CREATE_ROLE_NAME, new Res_CreateRoleName { Code = 1 });
                return;
            }
            r.Name = name;
            Res_SC_DataSynchroMessage sync = new Res_SC_DataSynchroMessage { RoleID = r.RoleId, RoleName = name };
            if (rename)
            {
                r.Items.TryGetValue((int)EItemMoneyType.Diamond, out long have);
                sync.GoodsList.Add(new GoodsItem { TemplateID = (int)EItemMoneyType.Diamond, Amount = have });
            }
            Send(ProtocolKey.PLAYER_DATA_SYNC, sync);
            Send(ProtocolKey.CREATE_ROLE_NAME, new Res_CreateRoleName { Code = 0 });
        }

        private long mNextShopOrder = 1;

        /// <summary>A payment order for the named charge; the store is then asked to take the payment.</summary>
        [Answer(ProtocolKey.CHARGE)]
        private void ShopCharge(byte[] body)
        {
            if (Role == null) return;
            Req_CS_ChargeMessage req = Parse<Req_CS_ChargeMessage>(body);
            Send(ProtocolKey.CHARGE, new Res_CS_ChargeMessage { AppOrderId = Role.RoleId * 100000 + mNextShopOrder++, ProductId = HeroTable("Charge", req.Pid, "productId") ?? "" });
        }

        /// <summary>The receipt check of a store order: the billing stand-in answers unpaid, so nothing is credited.</summary>
        [Answer(ProtocolKey.CHARGE_BUY_RESULT)]
        private void ShopBuyResult(byte[] body)
        {
            Req_CS_BuyResultMessage req = Parse<Req_CS_BuyResultMessage>(body);
            Role?.ShopOrdersChecked.Add(req.AppOrderId);
            Send(ProtocolKey.CHARGE_BUY_RESULT, new Res_CS_BuyResultMessage { Success = false });
        }
    }
}
