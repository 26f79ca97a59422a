using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using UnityEngine;
using PELROZO;
using ProtoMessage;

// The shops and the settings panel: the black market and its offers' limits, the resolve shop,
// recharge from the top bar and first top-up (never paid here),
// the store orders re-checked at login, the gold mine, stamina bought for diamonds, gift codes, the sound
// toggles, the hero's name and the help text.
[Collection("game")]
public class ShopTests
{
    /// <summary>
    /// The shared run for the "game" collection, passed in by xUnit, so every test here sees the
    /// same server role and client state.
    /// </summary>
    private readonly GameRun mRun;

    public ShopTests(GameRun run)
    {
        mRun = run;
    }

    /// <summary>
    /// The client's own count of a currency; tests compare it with mRun.ServerRole.Items, which is
    /// the server's record.
    /// </summary>
    private static long Money(EItemMoneyType type) => ItemModule.GetMoney(type);

    /// <summary>The device's path (PATH#N) of the object up levels above the text object of this name showing this text;
    /// for objects whose path is not unique.</summary>
    private static string Holder(string name, string text, int up = 1)
    {
        // With no argument the tree dump covers every object, one per line, as a path followed by
        // tags or a quoted text.
        string[] lines = Device.Tree().Split('\n');
        // Finds the first line ending in the label, e.g. "/CountText \"50\""; if no line matches,
        // at is -1 and the indexing below throws.
        int at = Array.FindIndex(lines, l => l.EndsWith("/" + name + " \"" + text + "\""));
        // Cuts the line back to the label's parent: for "…/marketcell(Clone)/Price/CountText
        // \"50\"" this gives "…/marketcell(Clone)/Price".
        string holder = lines[at].Substring(0, lines[at].LastIndexOf("/" + name + " \""));
        // Each extra level drops one more segment; in the example above, up = 2 gives
        // "…/marketcell(Clone)".
        for (int i = 1; i < up; i++) holder = holder.Substring(0, holder.LastIndexOf('/'));
        // Counts earlier lines that are this same path (bare, tagged or with text), including the
        // holder's own line, then subtracts one to get a zero-based index: a third cell at the
        // same path counts 3 and yields "#2".
        return "/" + holder + "#" + (lines.Take(at).Count(l => l == holder || l.StartsWith(holder + " [") || l.StartsWith(holder + " \"")) - 1);
    }

    [Fact]
    public void BlackMarketBuysAnOfferAndRefreshes()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Market"));
        Assert.True(mRun.WaitFor("MarketUI/Market/RefreshButton"));
        Host.Step(10);
        long gold = Money(EItemMoneyType.Gold);
        // TryGetValue leaves potions at 0 when the role holds none of item 3001, so the later
        // count check still works.
        mRun.ServerRole.Items.TryGetValue(3001, out long potions);
        // The offer is picked by its 2000 price label; the test counts on it giving five of item
        // 3001.
        Assert.True(Device.Click(Holder("CountText", "2000")));
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        Host.Step(30);
        Assert.Equal(gold - 2000, Money(EItemMoneyType.Gold));
        Assert.Contains("\"" + (gold - 2000) + "\"", Device.Tree("MarketUI/TopBarUI/Text_coin"));
        // Checks the server's record as well, since the top bar only shows the client's view.
        Assert.Equal(potions + 5, mRun.ServerRole.Items[3001]);
        Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
        Assert.True(mRun.WaitGone("RewardDialogUI"));

        // The free refresh starts the wait; the paid one then takes its diamonds.
        Assert.True(Device.Click("Market/RefreshButton"));
        Assert.True(mRun.WaitFor("Market/DiamondRefreshButton"));
        long diamonds = Money(EItemMoneyType.Diamond);
        Assert.True(Device.Click("Market/DiamondRefreshButton"));
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        Host.Step(30);
        // The paid refresh takes 20 diamonds.
        Assert.Equal(diamonds - 20, Money(EItemMoneyType.Diamond));
        Assert.True(Device.Click("MarketUI/TopBarUI/Button_close"));
        Assert.True(mRun.WaitGone("MarketUI"));
    }

    [Fact]
    public void BlackMarketOfferIsNotSoldPastItsLimit()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Market"));
        Assert.True(mRun.WaitFor("MarketUI/Market/RefreshButton"));
        Host.Step(10);
        // The server's live stock list; a change to it shows in the client only after the market
        // is opened again.
        List<ShopItem> stock = mRun.ServerRole.ShopItems[(int)EShopType.BlackMarket];
        if (!stock.Any(i => i.Pid == 102))
        {
            // The stock is rolled by ShopProp weight (102's is 60): this test needs 102, so it is put in and the market opened again.
            stock.Add(new ShopItem { Pid = 102, No = stock.Count + 1 });
            Assert.True(Device.Click("MarketUI/TopBarUI/Button_close"));
            Assert.True(mRun.WaitGone("MarketUI"));
            Assert.True(mRun.TapBuilding("Market"));
            Assert.True(mRun.WaitFor("MarketUI/Market/RefreshButton"));
            Host.Step(10);
        }
        // ShopProp 102: five of item 1001 for 50 diamonds, three a day.
        ShopItem offer = mRun.ServerRole.ShopItems[(int)EShopType.BlackMarket].First(i => i.Pid == 102);
        mRun.ServerRole.Items.TryGetValue(1001, out long had);
        // Earlier tests in the shared run may already have bought this offer, so the loop buys
        // only the 3 - start that remain.
        int start = offer.BuyCount;
        for (int bought = start; bought < 3; bought++)
        {
            // An offer in state 1 is shown as sold out (see the mask check below), so the market
            // is refreshed before buying.
            if (offer.State == 1) Refresh();
            Assert.True(Device.Click(Holder("CountText", "50")));
            Assert.True(mRun.WaitFor("_trueBtn"));
            Assert.True(Device.Click("_trueBtn"));
            Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
            Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
            Assert.True(mRun.WaitGone("RewardDialogUI"));
        }
        // Each buy gives five: with start 1, two buys add 10.
        Assert.Equal(had + 5 * (3 - start), mRun.ServerRole.Items[1001]);
        // A refresh restocks the others; this offer stays sold out and takes no fourth purchase.
        Refresh();
        Assert.Equal(1, offer.State);
        // The offer's own cell (two levels up from its price) carries the sold-out mask.
        Assert.Contains("/marketcell(Clone)/Mask", Device.Tree(Holder("CountText", "50", 2)));
        Assert.True(Device.Click(Holder("CountText", "50")));
        Host.Step(10);
        // A sold-out offer opens no confirm dialog.
        Assert.Null(Device.Tree("_trueBtn"));
        Assert.Equal(3, offer.BuyCount);
        Assert.True(Device.Click("MarketUI/TopBarUI/Button_close"));
        Assert.True(mRun.WaitGone("MarketUI"));
        // The next visit may take the free refresh again.
        mRun.ServerRole.ShopNextFreeTime.Remove((int)EShopType.BlackMarket);
    }

    /// <summary>Refreshes the black market: free when its wait is over, else for diamonds.</summary>
    private void Refresh()
    {
        // Which button is on screen decides the path: the free one only while no wait is running,
        // else the paid one with its confirm.
        if (Device.Tree("Market/RefreshButton") != null) Assert.True(Device.Click("Market/RefreshButton"));
        else
        {
            Assert.True(Device.Click("Market/DiamondRefreshButton"));
            Assert.True(mRun.WaitFor("_trueBtn"));
            Assert.True(Device.Click("_trueBtn"));
        }
        // Leaves time for the refresh reply before the caller checks the stock.
        Host.Step(30);
    }

    [Fact]
    public void ResolveShopListsItsGoods()
    {
        mRun.ToMainScene();
        // The resolve shop is reached from the Release Altar and uses the same HonorMarket panel
        // as the honour shop.
        Assert.True(mRun.TapBuilding("Release Altar"));
        Assert.True(mRun.WaitFor("Button_shop"));
        Assert.True(Device.Click("Button_shop"));
        Host.Step(60);
        Assert.Contains("/CountText \"80\"", Device.Tree("HonorMarket"));
        Assert.True(Device.Click("HonorMarket/CloseButton"));
        Assert.True(mRun.WaitGone("HonorMarket"));
        Assert.True(Device.Click("CardResolveUI/TopBarUI/Button_close"));
        Assert.True(mRun.WaitGone("CardResolveUI"));
    }

    [Fact]
    public void RechargeIsReachedFromTheTopBarAndFirstPayAndABuyEndsUnpaid()
    {
        mRun.ToMainScene();
        long diamonds = Money(EItemMoneyType.Diamond);
        // The top bar's diamond plus opens the recharge page directly, not the market.
        Assert.True(Device.Click("NewMainSceneUI/TopBarUI/Button_add_diamond"));
        Assert.True(mRun.WaitFor("RechargeUI/CloseBtn"));
        Assert.Null(Device.Tree("MarketUI"));
        Host.Step(10);
        // The indexed path of the "60 Diamonds" cell becomes the path of that same cell's
        // Button_buy, e.g. "/List/Cell#2" → "/List/Cell/Button_buy#2".
        Assert.True(Device.Click(Holder("Text_name", "60 Diamonds").Replace("#", "/Button_buy#")));
        // The spinner shows as soon as the buy starts.
        Assert.NotNull(Device.Tree("ConnectingUI"));
        // The store answers that nothing was paid: the spinner closes and nothing is credited.
        Assert.True(mRun.WaitGone("ConnectingUI"));
        Host.Step(10);
        Assert.Equal(diamonds, Money(EItemMoneyType.Diamond));
        // Neither the client nor the server credits anything.
        Assert.Equal(diamonds, mRun.ServerRole.Items[(int)EItemMoneyType.Diamond]);
        Assert.True(Device.Click("RechargeUI/CloseBtn"));
        Assert.True(mRun.WaitGone("RechargeUI"));

        // mButtons1 in the activity grid opens the first top-up page.
        Assert.True(mRun.WaitFor("ActivityGrid/mButtons1"));
        Assert.True(Device.Click("ActivityGrid/mButtons1"));
        Assert.True(mRun.WaitFor("FirstPayUI/SmallBuyBtn"));
        // The three tiers show their rewards; with nothing topped up none can be claimed.
        Assert.Contains("\"1\"", Device.Tree("FirstPayUI/FirstPayUI/Reward1/Text_count"));
        foreach (string tier in new[] { "Small", "Mid", "Big" })
            Assert.Contains("[disabled]", Device.Tree("FirstPayUI/" + tier + "GetBtn").Split('\n')[0]);
        // Buying from the first top-up page closes it and opens recharge in its place.
        Assert.True(Device.Click("FirstPayUI/SmallBuyBtn"));
        Assert.True(mRun.WaitFor("RechargeUI/CloseBtn"));
        Assert.Null(Device.Tree("FirstPayUI"));
        Assert.True(Device.Click("RechargeUI/CloseBtn"));
        Assert.True(mRun.WaitGone("RechargeUI"));
    }

    [Fact]
    public void StoreOrderLeftOverIsCheckedAtLoginAndNotCredited()
    {
        mRun.ToMainScene();
        long role = PlayerSelf.Instance.RoleID;
        long diamonds = mRun.ServerRole.Items[(int)EItemMoneyType.Diamond];
        // A leftover store order as the cache file holds it; PAY_LOAD 777 is the order id the
        // server is expected to log as checked.
        string receipt = "{\"CODE\":0,\"PAY_LOAD\":\"777\",\"GOOGLE_ORDER_ID\":\"GPA.1\",\"INAPP_PURCHASE_DATA\":\"{}\",\"INAPP_DATA_SIGNATURE\":\"sig\"}";
        // The cache file is named per role id, so only this role's next login reads it.
        string cache = FileTools.DataPath + "google_inapp_billing" + role + ".txt";
        File.WriteAllText(cache, receipt + "\n");
        // A full return to the login screen and back makes the game run its login-time order
        // check.
        mRun.ToLoginScreen();
        mRun.ToMainScene();
        Host.Step(30);
        Assert.Contains(777L, mRun.ServerRole.ShopOrdersChecked);
        // The order is only checked: diamonds stay the same on both sides.
        Assert.Equal(diamonds, mRun.ServerRole.Items[(int)EItemMoneyType.Diamond]);
        Assert.Equal(diamonds, Money(EItemMoneyType.Diamond));
        // Removed so later logins in the shared run do not find the order again.
        File.Delete(cache);
    }

    [Fact]
    public void GoldMineFreeDigAddsGoldAndTheMineOpensAgain()
    {
        mRun.ToMainScene();
        long gold = Money(EItemMoneyType.Gold);
        // What a dig pays is the SpotGold row of the role's level.
        int free = PrototypeManager.GetInstance().GetPrototype<SpotGoldPrototype>(PlayerSelf.Instance.RoleLevel).mGoldFree;
        Assert.True(Device.Click("NewMainSceneUI/TopBarUI/Button_add_coin"));
        Assert.True(mRun.WaitFor("SpotGoldUI/GoldFree/GetBtn"));
        Host.Step(10);
        // The label shows the amount as Utilities.GetValueContent formats it, not the raw number.
        Assert.Contains($"\"{Utilities.GetValueContent(free)}\"", Device.Tree("GoldFree/CountText"));
        Assert.True(Device.Click("GoldFree/GetBtn"));
        Host.Step(30);
        Assert.Equal(gold + free, Money(EItemMoneyType.Gold));
        Assert.Equal(gold + free, mRun.ServerRole.Items[(int)EItemMoneyType.Gold]);
        Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
        Assert.True(mRun.WaitGone("RewardDialogUI"));
        Assert.True(Device.Click("SpotGoldUI/BackBtn"));
        Assert.True(mRun.WaitGone("SpotGoldUI"));
        // The mine can be opened again after a dig.
        Assert.True(Device.Click("NewMainSceneUI/TopBarUI/Button_add_coin"));
        Assert.True(mRun.WaitFor("SpotGoldUI/BackBtn"));
        Assert.True(Device.Click("SpotGoldUI/BackBtn"));
        Assert.True(mRun.WaitGone("SpotGoldUI"));
    }

    [Fact]
    public void StaminaPlusBuysStaminaForDiamondsOrIsRefused()
    {
        mRun.ToMainScene();
        GameServer.Seed seed = mRun.Server.State.Seed;
        GameServer.Role role = mRun.ServerRole;
        long diamonds = role.Items[(int)EItemMoneyType.Diamond];
        // Item 32 is the stamina count that PowerText shows; GetValueOrDefault reads 0 if the role
        // has none.
        long power = role.Items.GetValueOrDefault(32);
        // The stamina cap is the RoleLevelUp row's mPower for the role's level.
        int max = PrototypeManager.GetInstance().GetPrototype<RoleLevelUpPrototype>(PlayerSelf.Instance.RoleLevel).mPower;
        Assert.True(Device.Click("NewMainSceneUI/TopBarUI/Button_add_power"));
        Assert.True(mRun.WaitFor("powershopui(Clone)/BuyBtn"));
        Assert.True(Device.Click("powershopui(Clone)/BuyBtn"));
        Host.Step(20);
        // Stamina may also have come back with time (a point each seed powerSeconds).
        Assert.True(role.Items[32] >= power + seed.shopPowerBuy);
        // Re-reads the count, since time may have added points beyond the purchase.
        power = role.Items[32];
        Assert.Contains($"\"{power}/{max}\"", Device.Tree("powershopui(Clone)/PowerText"));
        Assert.Contains($"\"{seed.shopPowerPrice}\"", Device.Tree("powershopui(Clone)/PriceText"));
        Assert.Equal(diamonds - seed.shopPowerPrice, Money(EItemMoneyType.Diamond));

        // One diamond short of the price, so the server must refuse.
        role.Items[(int)EItemMoneyType.Diamond] = seed.shopPowerPrice - 1;
        Assert.True(Device.Click("powershopui(Clone)/BuyBtn"));
        Host.Step(20);
        Assert.Contains("Not enough Diamond.", Device.Tree("msgTipRoot"));
        Assert.Equal(power, role.Items[32]);
        // Puts the server's diamonds back to the value after the first buy, matching the client's
        // Money.
        role.Items[(int)EItemMoneyType.Diamond] = diamonds - seed.shopPowerPrice;
        Assert.True(Device.Click("powershopui(Clone)/CloseBtn"));
        Assert.True(mRun.WaitGone("powershopui(Clone)"));
    }

    [Fact]
    public void GiftCodeGivesItsItems()
    {
        mRun.ToMainScene();
        long diamonds = Money(EItemMoneyType.Diamond);
        // The code is entered in the settings page, whose input field closes after a redemption.
        mRun.RedeemGiftCode("WELCOME1");
        Host.Step(30);
        Assert.Contains("Gift code redeemed", Device.Tree("msgTipRoot"));
        // WELCOME1 gives 100 diamonds.
        Assert.Equal(diamonds + 100, Money(EItemMoneyType.Diamond));
        Assert.True(mRun.WaitGone("Input_playerName"));
        Assert.True(Device.Click("SettingUI/backButton"));
        Assert.True(mRun.WaitGone("SettingUI"));
    }

    [Fact]
    public void SoundAndHintTogglesFlipAndPersist()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("PlayerInfo/Button_icon"));
        Assert.True(mRun.WaitFor("MusicBtn"));
        bool music = AudioManager.Instance.BGM_sound, sound = AudioManager.Instance.Effect_sound;
        // The hint setting reads as off when the preference was never set.
        bool hint = PlayerPrefs.GetInt(SanXiaoTableStaticValue.PlayerPrefs_IS_OPEN_SANXIAO_TIP, 0) != 0;
        // Clicks whichever button the current state shows, e.g. MusicBtn while music is on, which
        // turns it off.
        Assert.True(Device.Click(music ? "MusicBtn" : "MusicOffBtn"));
        Assert.True(Device.Click(sound ? "SoundBtn" : "SoundOffBtn"));
        Assert.True(Device.Click(hint ? "SettingPanel/HelpBtn" : "SettingPanel/HelpOffBtn"));
        Assert.Equal(!music, AudioManager.Instance.BGM_sound);
        Assert.Equal(!sound, AudioManager.Instance.Effect_sound);
        // Turning music off stores 0, turning it on stores 1.
        Assert.Equal(music ? 0 : 1, PlayerPrefs.GetInt("PlayerPrefs_Sound_IsMusic_volume"));
        Assert.Equal(hint ? 0 : 1, PlayerPrefs.GetInt(SanXiaoTableStaticValue.PlayerPrefs_IS_OPEN_SANXIAO_TIP, 0));
        // Flips each setting back so later tests see the state they started with.
        Assert.True(Device.Click(music ? "MusicOffBtn" : "MusicBtn"));
        Assert.True(Device.Click(sound ? "SoundOffBtn" : "SoundBtn"));
        Assert.True(Device.Click(hint ? "SettingPanel/HelpOffBtn" : "SettingPanel/HelpBtn"));
        Assert.Equal(music, AudioManager.Instance.BGM_sound);
        Assert.Equal(sound, AudioManager.Instance.Effect_sound);
        Assert.Equal(hint ? 1 : 0, PlayerPrefs.GetInt(SanXiaoTableStaticValue.PlayerPrefs_IS_OPEN_SANXIAO_TIP, 0));
        Assert.True(Device.Click("SettingUI/backButton"));
        Assert.True(mRun.WaitGone("SettingUI"));
    }

    [Fact]
    public void RenameRefusesABlockedWordAndAnUnpaidRenameThenTakesTheNewNameTwice()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("PlayerInfo/Button_icon"));
        Assert.True(mRun.WaitFor("NameBtn"));
        Assert.True(Device.Click("NameBtn"));
        Assert.True(mRun.WaitFor("CreateNameUI/Button_close"));
        // "xadminx" is refused on the client with a "not allowed" tip and nothing else changes.
        Assert.True(Device.Type("Input_playerName", "xadminx"));
        Assert.True(Device.Click("Button_create"));
        Host.Step(10);
        Assert.Contains("not allowed", Device.Tree("msgTipRoot"));
        // The server refuses a rename it cannot charge for: the page stays open, the name unchanged.
        GameServer.Role role = mRun.ServerRole;
        long diamonds = role.Items[(int)EItemMoneyType.Diamond];
        string was = role.Name;
        // Sets the server's diamonds one below the rename price.
        role.Items[(int)EItemMoneyType.Diamond] = mRun.Server.State.Seed.shopRenamePrice - 1;
        Assert.True(Device.Type("Input_playerName", "Grey Owl"));
        Assert.True(Device.Click("Button_create"));
        Host.Step(30);
        // The name page stays open after a refused rename.
        Assert.NotNull(Device.Tree("CreateNameUI/Button_close"));
        Assert.Equal(was, role.Name);
        // Restores the diamonds so the next two renames can be paid.
        role.Items[(int)EItemMoneyType.Diamond] = diamonds;
        foreach (string name in new[] { "Iron Wolf", "Red Kite" })
        {
            // A successful rename closes the page, so the second name reopens it from the settings
            // panel's NameBtn.
            if (Device.Tree("CreateNameUI") == null) Assert.True(Device.Click("NameBtn"));
            Assert.True(mRun.WaitFor("CreateNameUI/Button_close"));
            Assert.True(Device.Type("Input_playerName", name));
            Assert.True(Device.Click("Button_create"));
            Assert.True(mRun.WaitGone("CreateNameUI"));
            Assert.Equal(name, mRun.ServerRole.Name);
            // The settings panel shows the new name as soon as the page closes.
            Assert.Contains($"\"{name}\"", Device.Tree("SettingPanel/NameText"));
        }
        Assert.True(Device.Click("SettingUI/backButton"));
        Assert.True(mRun.WaitGone("SettingUI"));
    }
}
