using System.Collections.Generic;
using System.Linq;
using Xunit;
using UnityEngine;

// The heroes jobs: the hero bag shows the role's cards and the item bag its items; a card's details: level-up,
// lock, equipment off and on; drawing a card at the summon circle; summoning a card from shards (and the
// received dialog); decomposing a card at the release altar; buying bag room; setting a formation.
[Collection("game")]
public class HeroesTests
{
    private readonly GameRun mRun;

    public HeroesTests(GameRun run)
    {
        mRun = run;
    }

    private GameServer.Role ServerRole => mRun.Server.State.FindRole(PlayerSelf.Instance.RoleID);

    private static int Count(string tree, string line) => tree.Split('\n').Count(l => l.EndsWith(line));

    private void OpenHeroBag()
    {
        Assert.True(Device.Click("Button_hero"));
        Assert.True(mRun.WaitFor("HeroBag/Scroll/content"));
    }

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
        Assert.True(ServerRole.HeroCards.Count >= 3);
        Assert.Contains($"Text_heroCount \"{ServerRole.HeroCards.Count}/{ServerRole.MaxCardBag}\"", bag);
        Assert.Equal(ServerRole.HeroCards.Count, Count(bag, "herocell_herobag(Clone) [button]"));
        Close("HeroBag");
    }

    [Fact]
    public void ItemBagShowsTheRolesItems()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("Button_bag"));
        Assert.True(mRun.WaitFor("ItemBag/Scroll/content"));
        Assert.True(Device.Click("Toggle_material"));
        Host.Step(5);
        Assert.Contains($"Text_count \"{ServerRole.Items[3001]}\"", Device.Tree("ItemBag/Scroll/content"));
        Close("ItemBag");
    }

    [Fact]
    public void CardLevelUpRaisesTheLevelAndTakesTheCost()
    {
        mRun.ToMainScene();
        OpenHeroBag();
        Assert.True(Device.Click("HeroBag/Scroll/content/herocell_herobag(Clone)#0"));
        Assert.True(mRun.WaitFor("CardOperationUI/PanelContainer/CardBaseinfoPanel"));
        string name = Device.Tree("CardDetailPanel/Text_cardName");
        GameServer.Role role = ServerRole;
        int level = int.Parse(Device.Tree("CardBaseinfoPanel/Text_level").Split("\"Lv ")[1].Split('/')[0]);
        ProtoMessage.CardInfo card = role.HeroCards.First(c => name.Contains($"\"{Localization(c.Pid)}\"") && c.Level == level);
        long potions = role.Items[3001];
        Assert.True(Device.Click("CardBaseinfoPanel/Button_upgrade"));
        Host.Step(20);
        Assert.Contains($"Text_level \"Lv {level + 1}/", Device.Tree("CardBaseinfoPanel/Text_level"));
        Assert.Equal(level + 1, card.Level);
        Assert.Equal(potions - PrototypeManager.GetInstance().GetPrototype<CardLevelUpPrototype>(level).mConsumeNum[1], role.Items[3001]);
        Close("CardOperationUI");
        Close("HeroBag");
    }

    [Fact]
    public void DrawingACardAddsItToTheHeroBag()
    {
        mRun.ToMainScene();
        int cards = ServerRole.HeroCards.Count;
        Assert.True(mRun.TapBuilding("Summon Circle"));
        Assert.True(mRun.WaitFor("CardDrawUI/Button_callOneGeneralFree"));
        Assert.True(Device.Click("Button_callOneGeneralFree"));
        Assert.True(mRun.WaitFor("CardDrawSuccessUI/Button_0"));
        Assert.Equal(cards + 1, ServerRole.HeroCards.Count);
        Assert.Null(Device.Tree("CardDrawUI/Button_callOneGeneralFree"));
        Assert.Contains("Text_freeTimeGeneral \"Free in", Device.Tree("CardDrawUI"));
        Assert.True(Device.Click("CardDrawSuccessUI/Button_0"));
        Assert.True(mRun.WaitFor("CardDrawSuccessUI/Button_next_0"));
        Assert.True(Device.Click("CardDrawSuccessUI/Button_next_0"));
        Host.Step(10);
        Assert.Null(Device.Tree("CardDrawSuccessUI"));
        Close("CardDrawUI");
        OpenHeroBag();
        Assert.Contains($"Text_heroCount \"{cards + 1}/", Device.Tree("HeroBag/Text_heroCount"));
        Close("HeroBag");
    }

    [Fact]
    public void SettingAFormationSavesItOnTheServer()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Endless Tower"));
        Assert.True(mRun.WaitFor("EndlessTowerUI/Scroll/content/0/DoorImage"));
        Host.Step(5);
        string floor = $"\"{ModuleManager.Instance.GetModule<TowerModule>().CurFloor}\"";
        int door = Enumerable.Range(0, 10).First(i => Device.Tree($"EndlessTowerUI/Scroll/content/{i}/DoorImage/FloorImage/Text")?.Contains(floor) == true);
        Assert.True(Device.Click($"EndlessTowerUI/Scroll/content/{door}/DoorImage"));
        Assert.True(mRun.WaitFor("ETowerReadyFightUI/LeftPart/ChangeBtn"));
        Assert.True(Device.Click("ETowerReadyFightUI/LeftPart/ChangeBtn"));
        Assert.True(mRun.WaitFor("FormationUI/Scroll/content"));
        Host.Step(10);
        for (int slot = 0; slot < 3; slot++)
        {
            Assert.True(Device.Click("FormationUI/model_" + slot));
            Host.Step(2);
            Assert.True(Device.Click("FormationUI/Scroll/content/herocell(Clone)#0"));
            Host.Step(2);
        }
        Assert.True(Device.Click("FormationUI/Button_close"));
        Host.Step(10);
        Assert.Null(Device.Tree("FormationUI"));
        GameServer.Role role = ServerRole;
        ProtoMessage.FormationType saved = role.Formations.Single(f => f.Type == (int)ProtoMessage.FormationTypeEnum.ClimbingTower);
        Assert.Equal(new[] { 0, 1, 2 }, saved.Formation.Select(f => f.Position));
        foreach (ProtoMessage.FormationInfo place in saved.Formation)
            Assert.Contains(role.HeroCards, c => c.Id == place.CardID);
        ProtoMessage.CardInfo middle = role.HeroCards.First(c => c.Id == saved.Formation[1].CardID);
        Assert.Contains($"\"{middle.Level}\"", Device.Tree("CardIcon_Mid/Text_level"));
        Assert.True(Device.Click("ETowerReadyFightUI/RightPart/BackBtn"));
        Host.Step(10);
        Close("EndlessTowerUI");
    }

    /// <summary>Opens the details of the first card in the hero bag that matches, stepping with the details' arrows.</summary>
    private ProtoMessage.CardInfo OpenCard(System.Func<ProtoMessage.CardInfo, bool> match)
    {
        OpenHeroBag();
        Assert.True(Device.Click("HeroBag/Scroll/content/herocell_herobag(Clone)#0"));
        Assert.True(mRun.WaitFor("CardOperationUI/PanelContainer/CardBaseinfoPanel"));
        for (int i = 0; i < ServerRole.HeroCards.Count; i++)
        {
            string name = Device.Tree("CardDetailPanel/Text_cardName");
            int level = int.Parse(Device.Tree("CardBaseinfoPanel/Text_level").Split("\"Lv ")[1].Split('/')[0]);
            ProtoMessage.CardInfo card = ServerRole.HeroCards.FirstOrDefault(c => match(c) && name.Contains($"\"{Localization(c.Pid)}\"") && c.Level == level);
            if (card != null) return card;
            Assert.True(Device.Click("CardOperationUI/Button_right"));
            Host.Step(40);
        }
        Assert.Fail("no such card in the bag");
        return null;
    }

    [Fact]
    public void EquipmentComesOffAndGoesOnACard()
    {
        mRun.ToMainScene();
        ProtoMessage.CardInfo card = OpenCard(c => c.Equipment.Count > 0);
        int pid = card.Equipment[0].Pid;
        string slot = "CardEquipmentPanel/equipmentPoint_" + card.Equipment[0].Idx;
        Assert.True(Device.Click("ToggleGroup/Button_equipment"));
        Assert.True(mRun.WaitFor(slot));
        Assert.Contains("ItemCell [button]", Device.Tree(slot));
        Assert.True(Device.Click("CardEquipmentPanel/Button_getoff"));
        Host.Step(20);
        Assert.DoesNotContain("ItemCell [button]", Device.Tree(slot));
        Assert.Empty(card.Equipment);
        Assert.Equal(1, ServerRole.Items[pid]);
        Assert.True(Device.Click("CardEquipmentPanel/Button_dress"));
        Host.Step(20);
        Assert.Contains("ItemCell [button]", Device.Tree(slot));
        Assert.Contains(card.Equipment, e => e.Pid == pid);
        Assert.False(ServerRole.Items.ContainsKey(pid));
        Close("CardOperationUI");
        Close("HeroBag");
    }

    [Fact]
    public void ShardsSummonACardShownAsReceived()
    {
        mRun.ToMainScene();
        GameServer.Role role = ServerRole;
        int cards = role.HeroCards.Count;
        long shards = role.Items[1001];
        Assert.True(Device.Click("Button_bag"));
        Assert.True(mRun.WaitFor("ItemBag/Scroll/content"));
        Assert.True(Device.Click("Toggle_debris"));
        Host.Step(5);
        Assert.True(Device.Click("ItemBag/Scroll/content/itemcell(Clone)"));
        Assert.True(mRun.WaitFor("ItemTipsUI/ButtonGoup_Item/Button_Summon"));
        Assert.True(Device.Click("ItemTipsUI/ButtonGoup_Item/Button_Summon"));
        Assert.True(mRun.WaitFor("ItemFunctionUI/Button_Function"));
        Assert.True(Device.Click("ItemFunctionUI/Button_Function"));
        Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
        int cost = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(1001).mItemCostnum;
        int summoned = (int)(shards / cost);
        Assert.Equal(cards + summoned, role.HeroCards.Count);
        Assert.Equal(shards - summoned * cost, role.Items.GetValueOrDefault(1001));
        string received = Device.Tree("RewardDialogUI/ItemGrid");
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
        Assert.NotNull(Device.Tree("CardDetailPanel/Button_unLock"));
        Assert.Null(Device.Tree("CardDetailPanel/Button_lock"));
        Assert.True(Device.Click("CardDetailPanel/Button_unLock"));
        Host.Step(10);
        Assert.True(card.IsLocked);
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
        GameServer.Role role = ServerRole;
        int cards = role.HeroCards.Count;
        Assert.True(mRun.TapBuilding("Release Altar"));
        Assert.True(mRun.WaitFor("CardResolveUI/Scroll/content"));
        Host.Step(10);
        long soul = role.Items.GetValueOrDefault(4);
        Assert.True(Device.Click("CardResolveUI/Scroll/content/herocell_resolve(Clone)#0"));
        Host.Step(5);
        Assert.True(Device.Click("CardResolveUI/Button_resolve"));
        Assert.True(mRun.WaitFor("AwardPanel/_closeBtn"));
        Assert.Equal(cards - 1, role.HeroCards.Count);
        Assert.Contains($"Text_heroCount \"Heroes {cards - 1}/", Device.Tree("CardResolveUI/Text_heroCount"));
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
        GameServer.Role role = ServerRole;
        int room = role.MaxCardBag;
        long diamonds = role.Items[2];
        OpenHeroBag();
        Assert.True(Device.Click("HeroBag/Button_addBagCount"));
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        Host.Step(10);
        int add = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(37).mParam);
        Assert.Equal(room + add, role.MaxCardBag);
        int vipAdd = PrototypeManager.GetInstance().GetPrototype<VipPrototype>(PlayerSelf.Instance.VIPLevel)?.mCardBagAdded ?? 0;
        long price = ((room - int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(38).mParam) - vipAdd) / add + 1)
            * int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(36).mParam);
        Assert.Equal(diamonds - price, role.Items[2]);
        Assert.Contains($"/{room + add}\"", Device.Tree("HeroBag/Text_heroCount"));
        Close("HeroBag");
    }

    private static string Localization(int pid) => Utilities.GetLanguage(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(pid).mName);
}
