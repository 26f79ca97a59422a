/*
 * Drives the hero, bag, summon, forge, release altar and avatar screens through the device tree
 * and checks each result against the in-process server's role and the game's prototype tables.
 * Most tests open a page from the hub, read counts and item totals before acting, compare them
 * after, and close what they opened with Close, so the next test in the shared fixture starts at
 * the hub. OpenCard steps through the card details with the arrow until the shown name, level and
 * health match a server card that also passes a filter; Upgrade and Localization look up a card's
 * row and its name. Tests that need data the client has not yet seen change every server role and
 * log out and in, so the client loads it.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using UnityEngine;

// The heroes jobs: the hero bag shows the role's cards and the item bag its items; a card's details: level-up,
// lock, equipment off and on; two draws in a row at the summon circle; summoning a card from shards (and the
// received dialog); opening a chest; decomposing a card at the release altar; buying bag room; setting a formation;
// breaching a card and raising a star; merging equipment at the forge; item tips and selling; the avatar.
[Collection("game")]
public class HeroesTests
{
    /// <summary>
    /// The shared game fixture that xUnit passes in for the "game" collection; its ServerRole is
    /// the server's record of the logged-in player.
    /// </summary>
    private readonly GameRun mRun;

    public HeroesTests(GameRun run)
    {
        mRun = run;
    }

    /// <summary>
    /// Counts the tree lines that end with the given text: a bag of three hero cells gives 3.
    /// EndsWith keeps out the lines of a cell's children, which carry more text after the cell's
    /// name.
    /// </summary>
    private static int Count(string tree, string line) => tree.Split('\n').Count(l => l.EndsWith(line));

    private void OpenHeroBag()
    {
        Assert.True(Device.Click("Button_hero"));
        Assert.True(mRun.WaitFor("HeroBag/Scroll/Content"));
    }

    /// <summary>
    /// Taps the page's top-bar close button and asserts the page is gone after ten frames, so no
    /// page stays open for the next test.
    /// </summary>
    private void Close(string page)
    {
        Assert.True(Device.Click(page + "/TopBarUI/Button_close"));
        Host.Step(10);
        Assert.Null(Device.Tree(page));
    }

    [Fact]
    public void HeroBagShowsTheRolesCards()
    {
        mRun.ToMainScene();
        OpenHeroBag();
        string bag = Device.Tree("HeroBag");
        // At least three cards are needed by the card tests that step through the bag.
        Assert.True(mRun.ServerRole.HeroCards.Count >= 3);
        // The count reads cards held over bag room, e.g. "5/40".
        Assert.Contains($"Text_heroCount \"{mRun.ServerRole.HeroCards.Count}/{mRun.ServerRole.MaxCardBag}\"", bag);
        // One hero cell per server card.
        Assert.Equal(mRun.ServerRole.HeroCards.Count, Count(bag, "herocell_herobag(Clone) [button]"));
        Close("HeroBag");
    }

    [Fact]
    public void ItemBagShowsTheRolesItems()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("Button_bag"));
        Assert.True(mRun.WaitFor("ItemBag/Scroll/Content"));
        // The material tab lists item 3001, whose count is checked; the indexer throws if the role
        // holds none.
        Assert.True(Device.Click("Toggle_material"));
        Host.Step(5);
        Assert.Contains($"Text_count \"{mRun.ServerRole.Items[3001]}\"", Device.Tree("ItemBag/Scroll/Content"));
        Close("ItemBag");
    }

    [Fact]
    public void CardLevelUpRaisesTheLevelAndTakesTheCost()
    {
        mRun.ToMainScene();
        // OpenCard returns the server's own CardInfo object, which the server changes in place, so
        // card.Level can be read again after the tap.
        ProtoMessage.CardInfo card = OpenCard(c => c.Level == 1);
        GameServer.Role role = mRun.ServerRole;
        int level = card.Level;
        long potions = role.Items[3001];
        Assert.True(Device.Click("CardBaseinfoPanel/Button_upgrade"));
        Host.Step(20);
        Assert.Contains($"Text_level \"Lv {level + 1}/", Device.Tree("CardBaseinfoPanel/Text_level"));
        Assert.Equal(level + 1, card.Level);
        // The cost comes from the CardLevelUpPrototype row of the old level; mConsumeNum[1] is the
        // amount of item 3001 taken: a row giving 5 turns 100 into 95.
        Assert.Equal(potions - PrototypeManager.GetInstance().GetPrototype<CardLevelUpPrototype>(level).mConsumeNum[1], role.Items[3001]);
        // The details page closes first, then the bag beneath it.
        Close("CardOperationUI");
        Close("HeroBag");
    }

    [Fact]
    public void TwoDrawsInARowEachShowTheServersCard()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        int cards = role.HeroCards.Count;
        Assert.True(mRun.TapBuilding("Summon Circle"));
        Assert.True(mRun.WaitFor("CardDrawUI/Button_callOneGeneralFree"));
        // Left and opened again: the page shown a second time takes the draws' replies too.
        Close("CardDrawUI");
        Assert.True(mRun.TapBuilding("Summon Circle"));
        Assert.True(mRun.WaitFor("CardDrawUI/Button_callOneGeneralFree"));
        // One free general draw, then one free advanced draw, each with its own success page.
        foreach (string call in new[] { "Button_callOneGeneralFree", "Button_callOneAdvancedFree" })
        {
            // GetValueOrDefault gives 0 for a role that holds no item 11 yet.
            long leaf = role.Items.GetValueOrDefault(11);
            Assert.True(Device.Click("CardDrawUI/" + call));
            Assert.True(mRun.WaitFor("CardDrawSuccessUI/Button_0"));
            // The drawn card is the last in the server's HeroCards, and its row's mCardGroup names
            // the sprite the success page shows.
            Assert.Contains($"[sprite card_{Upgrade(role.HeroCards[^1].Pid).mCardGroup}]", Device.Tree("CardDrawSuccessUI/Button_0/Image_icon"));
            // A free draw, once used, takes its button off the page.
            Assert.Null(Device.Tree("CardDrawUI/" + call));
            Assert.True(Device.Click("CardDrawSuccessUI/Button_0"));
            Assert.True(mRun.WaitFor("CardDrawSuccessUI/Button_next_0"));
            Assert.True(Device.Click("CardDrawSuccessUI/Button_next_0"));
            Assert.True(mRun.WaitGone("CardDrawSuccessUI"));
            Host.Step(1); // the closed page is destroyed as the next frame ends (the device clicks between frames)
            // Only the advanced draw adds item 11, by the mRewardItemNum of SummonCardPrototype 2.
            if (call.Contains("Advanced")) Assert.Equal(leaf + PrototypeManager.GetInstance().GetPrototype<SummonCardPrototype>(2).mRewardItemNum, role.Items[11]);
        }
        // Two draws, two new cards on the server.
        Assert.Equal(cards + 2, role.HeroCards.Count);
        Close("CardDrawUI");
    }

    [Fact]
    public void SettingAFormationSavesItOnTheServer()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Endless Tower"));
        Assert.True(mRun.WaitFor("EndlessTowerUI/Scroll/Content/0/DoorImage"));
        Host.Step(5);
        // The slot that holds a floor depends on the current floor, so slots 0 to 9 are searched
        // for the one that shows the client's current floor; First throws when none does.
        string floor = $"\"{ModuleManager.Instance.GetModule<TowerModule>().CurFloor}\"";
        int door = Enumerable.Range(0, 10).First(i => Device.Tree($"EndlessTowerUI/Scroll/Content/{i}/DoorImage/FloorImage/Text")?.Contains(floor) == true);
        Assert.True(Device.Click($"EndlessTowerUI/Scroll/Content/{door}/DoorImage"));
        Assert.True(mRun.WaitFor("ETowerReadyFightUI/LeftPart/ChangeBtn"));
        Assert.True(Device.Click("ETowerReadyFightUI/LeftPart/ChangeBtn"));
        Assert.True(mRun.WaitFor("FormationUI/Scroll/Content"));
        Host.Step(10);
        // For each of the three places: select its model, then tap the first hero cell in the
        // list.
        for (int slot = 0; slot < 3; slot++)
        {
            Assert.True(Device.Click("FormationUI/model_" + slot));
            Host.Step(2);
            Assert.True(Device.Click("FormationUI/Scroll/Content/herocell(Clone)#0"));
            Host.Step(2);
        }
        // Closing the formation page sends the formation to the server.
        Assert.True(Device.Click("FormationUI/Button_close"));
        Host.Step(10);
        Assert.Null(Device.Tree("FormationUI"));
        GameServer.Role role = mRun.ServerRole;
        // Single also asserts that the role holds exactly one ClimbingTower formation.
        ProtoMessage.FormationType saved = role.Formations.Single(f => f.Type == (int)ProtoMessage.FormationTypeEnum.ClimbingTower);
        // Three places, in order, each holding a card the role owns.
        Assert.Equal(new[] { 0, 1, 2 }, saved.Formation.Select(f => f.Position));
        foreach (ProtoMessage.FormationInfo place in saved.Formation)
            Assert.Contains(role.HeroCards, c => c.Id == place.CardID);
        // Place 1 is the middle one, whose level the ready page shows on CardIcon_Mid.
        ProtoMessage.CardInfo middle = role.HeroCards.First(c => c.Id == saved.Formation[1].CardID);
        Assert.Contains($"\"{middle.Level}\"", Device.Tree("CardIcon_Mid/Text_level"));
        Assert.True(Device.Click("ETowerReadyFightUI/RightPart/BackBtn"));
        Host.Step(10);
        Close("EndlessTowerUI");
    }

    [Fact]
    public void CardDetailsShowTheServersStats()
    {
        mRun.ToMainScene();
        // A card above level 1, whose stats differ from a fresh card's.
        ProtoMessage.CardInfo card = OpenCard(c => c.Level > 1);
        // PropertyEntrys 1 and 2 are the values the details show as attack and physical defence.
        Assert.Contains($"\"{card.PropertyEntrys[1]}\"", Device.Tree("Panel_information/Text_attack"));
        Assert.Contains($"\"{card.PropertyEntrys[2]}\"", Device.Tree("Panel_information/Text_physicDefence"));
        Close("CardOperationUI");
        Close("HeroBag");
    }

    [Fact]
    public void CardAtItsLevelCapBreachesIntoItsNextRow()
    {
        mRun.ToMainScene();
        // A card whose row has mIsRising 2 and whose level has reached its row's
        // mAdvanceLevelLimit, so the breach button can go through.
        ProtoMessage.CardInfo card = OpenCard(c => Upgrade(c.Pid).mIsRising == 2 && c.Level >= Upgrade(c.Pid).mAdvanceLevelLimit);
        CardUpgradePrototype row = Upgrade(card.Pid);
        GameServer.Role role = mRun.ServerRole;
        // The shard item is the second entry of the row's mAdvanceItemCost; the first entry's
        // amount is taken from gold.
        long gold = role.Items[1], shards = role.Items[row.mAdvanceItemCost[1]];
        Assert.True(Device.Click("CardBaseinfoPanel/Button_advance"));
        Assert.True(mRun.WaitFor("CardBreachPanel/Button_breach"));
        Assert.True(Device.Click("CardBreachPanel/Button_breach"));
        Assert.True(mRun.WaitFor("CardBreachSuccessPanel/Image_close"));
        // A breach turns the card into the row's mAdvanceToCardID, keeping the same CardInfo
        // object.
        Assert.Equal(row.mAdvanceToCardID, card.Pid);
        Assert.Equal(gold - row.mAdvanceItemNum[0], role.Items[1]);
        // mAdvanceItemNum pairs by index with mAdvanceItemCost: entry 0 is gold, entry 1 the
        // shards.
        Assert.Equal(shards - row.mAdvanceItemNum[1], role.Items[row.mAdvanceItemCost[1]]);
        Assert.True(Device.Click("CardBreachSuccessPanel/Image_close"));
        Assert.True(mRun.WaitGone("CardBreachSuccessPanel"));
        // The level is now shown against the new row's limit.
        Assert.Contains($"\"Lv {card.Level}/{Upgrade(card.Pid).mAdvanceLevelLimit}\"", Device.Tree("CardBaseinfoPanel/Text_level"));
        Close("CardOperationUI");
        Close("HeroBag");
    }

    [Fact]
    public void CardRisesAStarWithACopyOfItself()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        // The second card of the same Pid is the material the star rise eats.
        ProtoMessage.CardInfo card = OpenCard(c => c.Stars >= 4 && c.Level >= Upgrade(c.Pid).mAdvanceLevelLimit && role.HeroCards.Count(o => o.Pid == c.Pid) > 1);
        CardUpgradePrototype row = Upgrade(card.Pid);
        int cards = role.HeroCards.Count;
        long shards = role.Items[row.mCompositionItemCost[0]];
        Assert.True(Device.Click("ToggleGroup/Button_upgrade"));
        Assert.True(mRun.WaitFor("CardUpgradePanel/Image_hero0"));
        // Image_hero0 opens the material bag; its first cell is picked and saved.
        Assert.True(Device.Click("CardUpgradePanel/Image_hero0"));
        Assert.True(mRun.WaitFor("CardUpgradeResBagUI/Scroll/Content/herocell_upgradestar(Clone)#0"));
        Assert.True(Device.Click("CardUpgradeResBagUI/Scroll/Content/herocell_upgradestar(Clone)#0"));
        Assert.True(Device.Click("CardUpgradeResBagUI/Button_Save"));
        Assert.True(mRun.WaitGone("CardUpgradeResBagUI"));
        Assert.True(Device.Click("CardUpgradePanel/Button_upgrade"));
        Assert.True(mRun.WaitFor("CardUpgradeSuccessPanel/Image_close"));
        // A star rise moves to the next row id: a row with mPid 1011 and 4 stars leaves a card
        // with Pid 1012 and 5 stars.
        Assert.Equal(row.mPid + 1, card.Pid);
        Assert.Equal(row.mStars + 1, card.Stars);
        // The material card is gone from the server.
        Assert.Equal(cards - 1, role.HeroCards.Count);
        // GetValueOrDefault, since spending every shard may drop the item from the role.
        Assert.Equal(shards - row.mCompositionItemNum[0], role.Items.GetValueOrDefault(row.mCompositionItemCost[0]));
        Assert.True(Device.Click("CardUpgradeSuccessPanel/Image_close"));
        Assert.True(mRun.WaitGone("CardUpgradeSuccessPanel"));
        Close("CardOperationUI");
        Assert.Contains($"Text_heroCount \"{cards - 1}/", Device.Tree("HeroBag/Text_heroCount"));
        Close("HeroBag");
    }

    /// <summary>Merges the selected equipment at the forge: its material (the item before it) goes, itemCostnum a piece,
    /// with the material's equipCostnew gold.</summary>
    private void Forge(int target)
    {
        GameServer.Role role = mRun.ServerRole;
        // The material is the item whose id is one below the target: target 2001 takes item 2000.
        ItemPrototype material = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(target - 1);
        // The indexers throw if the role holds no gold or no material, so both must be owned
        // before a merge.
        long gold = role.Items[1], pieces = role.Items[material.mPid];
        Assert.Contains($"\"{material.mEquipCostnew}\"", Device.Tree("CardEquipmentSynthesisUI/Text_needCoin"));
        Assert.True(Device.Click("CardEquipmentSynthesisUI/Button_synthesis"));
        Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
        Assert.Contains($"\"{Utilities.GetLanguage(PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(target).mName)}\"", Device.Tree("RewardDialogUI/ItemGrid"));
        Assert.Equal(gold - material.mEquipCostnew, role.Items[1]);
        // GetValueOrDefault, since a merge that spends every piece may drop the item from the
        // role.
        Assert.Equal(pieces - material.mItemCostnum, role.Items.GetValueOrDefault(material.mPid));
        // Exactly one of the target afterwards, so the role must hold none of it before the merge.
        Assert.Equal(1, role.Items[target]);
        Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
        Assert.True(mRun.WaitGone("RewardDialogUI"));
    }

    [Fact]
    public void ForgeMergesAWeaponAndAnArmourPiece()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Forge"));
        Assert.True(mRun.WaitFor("CardEquipmentSynthesisUI/Scroll/Content/itemcell(Clone)#0"));
        // The first cell of the weapon tab, selected as the page opens, merges into 2001.
        Forge(2001);
        // Toggle_1 switches to the armour tab, whose first cell is then selected.
        Assert.True(Device.Click("CardEquipmentSynthesisUI/Toggle_1"));
        Host.Step(5);
        Assert.True(Device.Click("CardEquipmentSynthesisUI/Scroll/Content/itemcell(Clone)#0"));
        Host.Step(5);
        // Pieces for a second armour merge, and gold one short of its material's price after the first: refused.
        GameServer.Role role = mRun.ServerRole;
        ItemPrototype mail = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(2002);
        long gold = role.Items[1];
        // The added pieces cover one more merge after Forge(2003) spends its share.
        role.Items[2002] += mail.mItemCostnum;
        // Gold for two merges less one: a price of 100 leaves 199, which pays the first merge and
        // leaves 99, short of the second.
        role.Items[1] = 2 * mail.mEquipCostnew - 1;
        Forge(2003);
        Assert.True(Device.Click("CardEquipmentSynthesisUI/Button_synthesis"));
        Assert.True(mRun.WaitFor("msgTipRoot/newtips(Clone)"));
        Assert.Contains("Not enough Gold.", Device.Tree("msgTipRoot"));
        Host.Step(10);
        Assert.Null(Device.Tree("RewardDialogUI"));
        // The refused merge leaves the added pieces in the bag.
        Assert.Equal(mail.mItemCostnum, role.Items[2002]);
        Close("CardEquipmentSynthesisUI");
        // The gold as it was, which the client takes at a new login.
        role.Items[1] = gold;
        mRun.ToLoginScreen();
        mRun.ToMainScene();
    }

    [Fact]
    public void ItemTipsOpenAndAnItemIsSold()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        long gold = role.Items[1], potions = role.Items[3001];
        Assert.True(Device.Click("Button_bag"));
        Assert.True(mRun.WaitFor("ItemBag/Scroll/Content"));
        Assert.True(Device.Click("Toggle_material"));
        Host.Step(5);
        // Taps item cells in order until the tip names Hero Potion; the first cell's tip must name
        // Gold. Each pass waits for the tip before the name is read again.
        for (int i = 0; !(Device.Tree("ItemTipsUI/Text_name") ?? "").Contains("Hero Potion"); i++)
        {
            Assert.True(Device.Click("ItemBag/Scroll/Content/itemcell(Clone)#" + i));
            Assert.True(mRun.WaitFor("ItemTipsUI/Text_name"));
            if (i == 0) Assert.Contains("\"<color=#6ff276>Gold</color>\"", Device.Tree("ItemTipsUI/Text_name"));
        }
        Assert.True(Device.Click("ItemTipsUI/ButtonGoup_Item/Button_Sell"));
        Assert.True(mRun.WaitFor("ItemFunctionUI/Button_Function"));
        // Sells one piece only.
        Assert.True(Device.Type("ItemFunctionUI/Image_Num/Text_itemNum", "1"));
        Assert.True(Device.Click("ItemFunctionUI/Button_Function"));
        Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
        Assert.Equal(potions - 1, role.Items[3001]);
        // Each piece sells for item 3001's mPrice in gold.
        Assert.Equal(gold + PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(3001).mPrice, role.Items[1]);
        Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
        Assert.True(mRun.WaitGone("RewardDialogUI"));
        Close("ItemBag");
    }

    [Fact]
    public void EachBronzeSwordInTheBagOpensItsTip()
    {
        mRun.ToMainScene();
        // Two more Bronze Swords (Item stackLimit 1: a bag entry a piece, each its own id), sent at the next login (to each
        // role: the game may be logged in to another account than the one the login screen signs in to).
        mRun.Server.State.Roles().ToList().ForEach(r => r.Items[2001] = r.Items.GetValueOrDefault(2001) + 2);
        mRun.ToLoginScreen();
        mRun.ToMainScene();
        Assert.True(Device.Click("Button_bag"));
        Assert.True(mRun.WaitFor("ItemBag/Scroll/Content"));
        Host.Step(5);
        // The icon lines come in cell order, one per cell, so index i in this array is the i-th
        // itemcell.
        string[] icons = Device.Tree("ItemBag/Scroll/Content").Split('\n').Where(l => l.Contains("/Image_icon ")).ToArray();
        int[] swords = Enumerable.Range(0, icons.Length).Where(i => icons[i].EndsWith("[sprite icon_equip_sword]")).ToArray();
        // Both added swords sit in their own cells, one per piece.
        Assert.True(swords.Length >= 2);
        foreach (int i in swords)
        {
            Assert.True(Device.Click("ItemBag/Scroll/Content/itemcell(Clone)#" + i));
            Assert.True(mRun.WaitFor("EquipTipsUI/Text_miaoshu"));
            // Every sword's tip shows the same bonus, which proves each cell opens a tip.
            Assert.Contains("\"Attack +20\"", Device.Tree("EquipTipsUI/Text_miaoshu"));
            Assert.True(Device.Click("EquipTipsUI/BackImage"));
            Assert.True(mRun.WaitGone("EquipTipsUI"));
        }
        Close("ItemBag");
    }

    [Fact]
    public void AChestOpensAndGivesItsDropGroup()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        ItemPrototype chest = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(3002);
        // The drop rows whose mGroupId is the chest's mGiftId; each gives mNum of its mTemplateId.
        List<DropPrototype> drops = PrototypeManager.GetInstance().GetDataListByType<DropPrototype>().Cast<DropPrototype>().Where(d => d.mGroupId == chest.mGiftId).ToList();
        long chests = role.Items[3002];
        // Counts held before opening, per dropped item; a group listing one item twice would make
        // ToDictionary throw.
        Dictionary<int, long> had = drops.ToDictionary(d => d.mTemplateId, d => role.Items.GetValueOrDefault(d.mTemplateId));
        Assert.True(Device.Click("Button_bag"));
        Assert.True(mRun.WaitFor("ItemBag/Scroll/Content"));
        Assert.True(Device.Click("Toggle_material"));
        Host.Step(5);
        // Taps item cells in order until the tip names Starter Chest.
        for (int i = 0; !(Device.Tree("ItemTipsUI/Text_name") ?? "").Contains("Starter Chest"); i++)
        {
            Assert.True(Device.Click("ItemBag/Scroll/Content/itemcell(Clone)#" + i));
            Assert.True(mRun.WaitFor("ItemTipsUI/Text_name"));
        }
        Assert.True(Device.Click("ItemTipsUI/ButtonGoup_Item/Button_Summon"));
        Assert.True(mRun.WaitFor("ItemFunctionUI/Button_Function"));
        Assert.True(Device.Type("ItemFunctionUI/Image_Num/Text_itemNum", "1"));
        Assert.True(Device.Click("ItemFunctionUI/Button_Function"));
        Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
        // Opening spends the chest's mItemCostnum; GetValueOrDefault covers the last chest being
        // used.
        Assert.Equal(chests - chest.mItemCostnum, role.Items.GetValueOrDefault(3002));
        string received = Device.Tree("RewardDialogUI/ItemGrid");
        foreach (DropPrototype drop in drops)
        {
            // Each drop adds its mNum: 3 held and an mNum of 2 give 5.
            Assert.Equal(had[drop.mTemplateId] + drop.mNum, role.Items[drop.mTemplateId]);
            Assert.Contains($"Text_name \"{Utilities.GetLanguage(PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(drop.mTemplateId).mName)}\"", received);
        }
        Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
        Assert.True(mRun.WaitGone("RewardDialogUI"));
        Close("ItemBag");
    }

    [Fact]
    public void AvatarChangesToAnOwnedHead()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        // The item ids the role owns whose prototype marks them as heads, in the order the icon
        // page is checked against.
        List<int> heads = role.Items.Keys.Where(id => PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id).mIshead).ToList();
        Assert.True(Device.Click("PlayerInfo/Button_icon"));
        Assert.True(mRun.WaitFor("SettingPanel/Icon"));
        Assert.True(Device.Click("SettingPanel/Icon"));
        Assert.True(mRun.WaitFor("PlayerIconUI/PlayerIcon/Scroll/Content/playericon(Clone)#0"));
        // One icon per owned head.
        Assert.Equal(heads.Count, Count(Device.Tree("PlayerIconUI/PlayerIcon/Scroll/Content"), "playericon(Clone) [button]"));
        // Picks the first head unless it is the current one, then the second, so a real change is
        // made; the second exists only with two or more heads.
        int index = heads.IndexOf(role.HeadId) == 0 ? 1 : 0;
        Assert.True(Device.Click("PlayerIconUI/PlayerIcon/Scroll/Content/playericon(Clone)#" + index));
        Assert.True(mRun.WaitGone("PlayerIconUI"));
        Host.Step(10);
        Assert.Equal(heads[index], role.HeadId);
        // Both the server's role and the client's PlayerSelf take the new head.
        Assert.Equal(heads[index], PlayerSelf.Instance.RoleHeadId);
        Assert.True(Device.Click("SettingUI/backButton"));
        Assert.True(mRun.WaitGone("SettingUI"));
    }

    /// <summary>Opens the details of the first card in the hero bag that matches, stepping with the details' arrows
    /// (a card is told by its name, level and health as the details show them).</summary>
    private ProtoMessage.CardInfo OpenCard(System.Func<ProtoMessage.CardInfo, bool> match)
    {
        OpenHeroBag();
        // Starts from the first card in the bag.
        Assert.True(Device.Click("HeroBag/Scroll/Content/herocell_herobag(Clone)#0"));
        Assert.True(mRun.WaitFor("CardOperationUI/PanelContainer/CardBaseinfoPanel"));
        // One step per card, so a full pass visits each card once before giving up.
        for (int i = 0; i < mRun.ServerRole.HeroCards.Count; i++)
        {
            string name = Device.Tree("CardDetailPanel/Text_cardName");
            // The level text reads like "Lv 5/30", which parses to 5.
            int level = int.Parse(Device.Tree("CardBaseinfoPanel/Text_level").Split("\"Lv ")[1].Split('/')[0]);
            string hp = Device.Tree("CardBaseinfoPanel/Panel_information/Text_hpmax");
            // The first server card that passes the filter and whose name, level and health (entry
            // 0) match the details shown; cards equal in all three cannot be told apart.
            ProtoMessage.CardInfo card = mRun.ServerRole.HeroCards.FirstOrDefault(c => match(c) && name.Contains($"\"{Localization(c.Pid)}\"") && c.Level == level && hp.Contains($"\"{c.PropertyEntrys[0]}\""));
            if (card != null) return card;
            Assert.True(Device.Click("CardOperationUI/Button_right"));
            // Forty frames let the next card's details load before they are read.
            Host.Step(40);
        }
        // Assert.Fail throws, so the return below is never reached.
        Assert.Fail("no such card in the bag");
        return null;
    }

    [Fact]
    public void EquipmentComesOffAndGoesOnACard()
    {
        mRun.ToMainScene();
        // A later hero wears the first wearer's piece too (sent at the next login, to each role: the game may be logged
        // in to another account than the one the login screen signs in to); it comes off the later one, on screen.
        foreach (GameServer.Role r in mRun.Server.State.Roles())
        {
            ProtoMessage.CardInfo wearer = r.HeroCards.FirstOrDefault(c => c.Equipment.Count > 0);
            // The other card must be the only one with its Pid and level, so OpenCard can tell it
            // apart by the details.
            ProtoMessage.CardInfo other = r.HeroCards.FirstOrDefault(c => c.Equipment.Count == 0 && r.HeroCards.Count(o => o.Pid == c.Pid && o.Level == c.Level) == 1);
            // The copy takes the other card as its Owner and the role's next free card id.
            if (wearer != null && other != null) other.Equipment.Add(new ProtoMessage.EquipmentInfo(wearer.Equipment[0]) { Owner = other.Id, Id = r.NextCardId++ });
        }
        mRun.ToLoginScreen();
        mRun.ToMainScene();
        ProtoMessage.CardInfo first = mRun.ServerRole.HeroCards.First(c => c.Equipment.Count > 0);
        // The card other than the first wearer, which is the one that got the copy.
        ProtoMessage.CardInfo card = OpenCard(c => c != first && c.Equipment.Count > 0);
        int pid = card.Equipment[0].Pid;
        long spare = mRun.ServerRole.Items.GetValueOrDefault(pid);
        // The slot on screen follows the piece's Idx.
        string slot = "CardEquipmentPanel/equipmentPoint_" + card.Equipment[0].Idx;
        Assert.True(Device.Click("ToggleGroup/Button_equipment"));
        Assert.True(mRun.WaitFor(slot));
        Assert.Contains("ItemCell [button]", Device.Tree(slot));
        Assert.True(Device.Click("CardEquipmentPanel/Button_getoff"));
        Host.Step(20);
        Assert.DoesNotContain("ItemCell [button]", Device.Tree(slot));
        Assert.Empty(card.Equipment);
        // The first wearer still holds its own piece of the same Pid: only the copy came off.
        Assert.Contains(first.Equipment, e => e.Pid == pid);
        // The piece taken off goes into the item bag.
        Assert.Equal(spare + 1, mRun.ServerRole.Items[pid]);
        // Dressing puts the spare piece back on from the bag, leaving the bag count as before.
        Assert.True(Device.Click("CardEquipmentPanel/Button_dress"));
        Host.Step(20);
        Assert.Contains("ItemCell [button]", Device.Tree(slot));
        Assert.Contains(card.Equipment, e => e.Pid == pid);
        Assert.Equal(spare, mRun.ServerRole.Items.GetValueOrDefault(pid));
        Close("CardOperationUI");
        Close("HeroBag");
    }

    [Fact]
    public void ShardsSummonACardShownAsReceived()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        int cards = role.HeroCards.Count;
        long shards = role.Items[1001];
        Assert.True(Device.Click("Button_bag"));
        Assert.True(mRun.WaitFor("ItemBag/Scroll/Content"));
        // The shard tab; its first cell holds item 1001.
        Assert.True(Device.Click("Toggle_debris"));
        Host.Step(5);
        Assert.True(Device.Click("ItemBag/Scroll/Content/itemcell(Clone)#0"));
        Assert.True(mRun.WaitFor("ItemTipsUI/ButtonGoup_Item/Button_Summon"));
        Assert.True(Device.Click("ItemTipsUI/ButtonGoup_Item/Button_Summon"));
        Assert.True(mRun.WaitFor("ItemFunctionUI/Button_Function"));
        // Confirming without a typed count summons as many cards as the shards allow, as the
        // checks below read.
        Assert.True(Device.Click("ItemFunctionUI/Button_Function"));
        Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
        int cost = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(1001).mItemCostnum;
        // Whole summons only: 25 shards at a cost of 10 summon 2 and leave 5.
        int summoned = (int)(shards / cost);
        Assert.Equal(cards + summoned, role.HeroCards.Count);
        Assert.Equal(shards - summoned * cost, role.Items.GetValueOrDefault(1001));
        string received = Device.Tree("RewardDialogUI/ItemGrid");
        // One hero cell in the received dialog per summoned card, named as row 1011.
        Assert.Equal(summoned, Count(received, "/HeroCell [button]"));
        Assert.Contains($"Text_name \"{Localization(1011)}\"", received);
        Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
        Host.Step(10);
        Assert.Null(Device.Tree("RewardDialogUI"));
        Close("ItemBag");
    }

    [Fact]
    public void LockingACardAndUnlockingIt()
    {
        mRun.ToMainScene();
        ProtoMessage.CardInfo card = OpenCard(c => !c.IsLocked);
        // An unlocked card shows Button_unLock, whose tap locks it.
        Assert.NotNull(Device.Tree("CardDetailPanel/Button_unLock"));
        Assert.Null(Device.Tree("CardDetailPanel/Button_lock"));
        Assert.True(Device.Click("CardDetailPanel/Button_unLock"));
        Host.Step(10);
        Assert.True(card.IsLocked);
        // The client's lock table records the new state as well.
        Assert.True(PlayerSelf.Instance.mCardIsLockDic[card.Id]);
        Assert.Null(Device.Tree("CardDetailPanel/Button_unLock"));
        Assert.True(Device.Click("CardDetailPanel/Button_lock"));
        Host.Step(10);
        Assert.False(card.IsLocked);
        Assert.NotNull(Device.Tree("CardDetailPanel/Button_unLock"));
        Close("CardOperationUI");
        Close("HeroBag");
    }

    [Fact]
    public void DecomposingACardGivesItsYield()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        int cards = role.HeroCards.Count;
        Assert.True(mRun.TapBuilding("Release Altar"));
        Assert.True(mRun.WaitFor("CardResolveUI/Scroll/Content"));
        // Left and opened again: the page shown a second time takes the reply too.
        Close("CardResolveUI");
        Assert.True(mRun.TapBuilding("Release Altar"));
        Assert.True(mRun.WaitFor("CardResolveUI/Scroll/Content"));
        Host.Step(10);
        long soul = role.Items.GetValueOrDefault(4);
        // A card in no lineup (the altar keeps those).
        HeadCell[] cells = GameObject.Find("CardResolveUI").GetComponentsInChildren<HeadCell>();
        // The first cell whose card is in no Dungeon formation; -1 when every card is, which makes
        // the tap on cell #-1 fail.
        int free = System.Array.FindIndex(cells, c => !PlayerSelf.Instance.mFormationInfo[ProtoMessage.FormationTypeEnum.Dungeon].Exists(f => f.CardID == c.mCardInfo.Id));
        Assert.True(Device.Click("CardResolveUI/Scroll/Content/herocell_resolve(Clone)#" + free));
        Host.Step(5);
        Assert.True(Device.Click("CardResolveUI/Button_resolve"));
        Assert.True(mRun.WaitFor("AwardPanel/_closeBtn"));
        Assert.Equal(cards - 1, role.HeroCards.Count);
        Assert.Contains($"Text_heroCount \"Heroes {cards - 1}/", Device.Tree("CardResolveUI/Text_heroCount"));
        // The soul gained is what the award panel must show.
        long gained = role.Items[4] - soul;
        Assert.True(gained > 0);
        Assert.Contains($"Text_count \"{gained}\"", Device.Tree("AwardPanel"));
        Assert.True(Device.Click("AwardPanel/_closeBtn"));
        Host.Step(10);
        Close("CardResolveUI");
    }

    [Fact]
    public void BuyingBagRoomRaisesTheHeroCapacity()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        int room = role.MaxCardBag;
        long diamonds = role.Items[2];
        OpenHeroBag();
        Assert.True(Device.Click("HeroBag/Button_addBagCount"));
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        Host.Step(10);
        // Each purchase adds Constant 37's amount of room.
        int add = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(37).mParam);
        Assert.Equal(room + add, role.MaxCardBag);
        int vipAdd = PrototypeManager.GetInstance().GetPrototype<VipPrototype>(PlayerSelf.Instance.VIPLevel)?.mCardBagAdded ?? 0;
        // Purchases made so far are the room above Constant 38's amount and the VIP bonus, divided
        // by the step, and this one is added before multiplying by Constant 36's price: room 60,
        // 38 at 50, bonus 0 and a step of 5 give (10 / 5 + 1) × 20 = 60 diamonds.
        long price = ((room - int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(38).mParam) - vipAdd) / add + 1)
            * int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(36).mParam);
        Assert.Equal(diamonds - price, role.Items[2]);
        Assert.Contains($"/{room + add}\"", Device.Tree("HeroBag/Text_heroCount"));
        Close("HeroBag");
    }

    /// <summary>
    /// The CardUpgradePrototype row of a card id.
    /// </summary>
    private static CardUpgradePrototype Upgrade(int pid) => PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(pid);

    /// <summary>
    /// The card row's name in the game's current language, as the details and dialogs show it.
    /// </summary>
    private static string Localization(int pid) => Utilities.GetLanguage(Upgrade(pid).mName);
}
