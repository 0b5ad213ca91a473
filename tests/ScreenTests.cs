/*
 * xUnit tests pin the behaviour of the exit dialogs, the silver-ingot shop, the material bag and
 * the quiz answer rows. They drive the screens the same way as the example: responses go in
 * through setters, clicks are sent with SendMessage, and Host.Frame advances time. Every screen
 * writes to the same static and singleton state, so the tests run one at a time and the
 * constructor resets that state before each one. Outgoing requests are read from
 * GameServer.received, often with Single() to prove exactly one was sent. Expected texts, sprite
 * names and positions are checked literally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.think.data.cache.player;
using com.think.manager.chat;
using com.think.messages;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScreenTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so this reset runs before every test. VIP 3 is the
    /// default level, and a test needing another level sets it afterwards.
    /// </summary>
    public ScreenTests()
    {
        Screens.RegisterAssets();
        GameServer.received.Clear();
        AndroidGameSdk.exited = false;
        Application.quitRequested = false;
        SceneManager.IsExitDialog = false;
        GameInfo.instance.UseSdkExitUI = false;
        PlayerManager.instance.SetProperty(Property.vipLvl, 3);
    }

    /// <summary>
    /// Parsed anew on each call, so each test gets its own config object.
    /// </summary>
    static ExitAdviserTipConfig Config()
    {
        return LitJson.JsonMapper.ToObject<ExitAdviserTipConfig>(SceneManager.Instance.versionController.loadText("ExitConfig"));
    }

    /// <summary>
    /// Activates the screen and runs one zero-second frame before returning, so assertions see it
    /// as it stands right after opening.
    /// </summary>
    static T Open<T>(T screen) where T : Component
    {
        screen.gameObject.SetActive(true);
        Host.Frame(0);
        return screen;
    }

    /// <summary>
    /// Award ids run 11, 12, 13 in resource order, which the AwardIds assertions rely on: ticking
    /// the second slot sends 12.
    /// </summary>
    static MorrowAwardListResponse Awards(int checkedNum, params ResourceResponse[] resources)
    {
        MorrowAwardListResponse awards = new MorrowAwardListResponse { CheckedNum = checkedNum };
        awards.ResourceList = resources.Select((r, i) => new MorrowAwardResponse { Award_id = 11 + i, Resource = r }).ToList();
        return awards;
    }

    /// <summary>
    /// A Type 1 resource sets only Num; the view supplies its name and icon itself.
    /// </summary>
    static ResourceResponse Coins()
    {
        return new ResourceResponse { Type = 1, Num = 5000 };
    }

    static void Click(Component c)
    {
        c.gameObject.SendMessage("OnClick");
    }

    [Fact]
    public void ExitReminderUsesFirstTierNotReached()
    {
        // With five signed-in days the reminder names the first tier not yet reached. Its adviser
        // picture is loaded from guide/1002, the sign-in block is shown, and objForce sits at (0,
        // 40, 0).
        ExitViewScript view = Open(Screens.ExitView(1));
        view.setExitConfig(Config(), 5);
        Assert.Equal("再签到2天，荀彧就会来投奔主公！", view.labelDesc.text);
        Assert.Equal("荀彧", view.labelAdviserName.text);
        Assert.Same(Resources.Load("guide/1002"), view.textureAdviser.material.mainTexture);
        Assert.True(view.objQianDao.activeSelf);
        Assert.Equal(new Vector3(0, 40, 0), view.objForce.transform.localPosition);
    }

    [Fact]
    public void PlainExitDialogFallsBackToLastTemplateAndFlagsWhileOpen()
    {
        ExitView3 view = Open(Screens.ExitView3());
        // Opening alone sets IsExitDialog; OnBack clears it and destroys the view, which is why
        // the Unity object then tests false.
        Assert.True(SceneManager.IsExitDialog);
        view.setExitConfig(Config(), 9);
        Assert.Equal("主公，郭嘉在等您签到！", view.labelDesc.text);
        view.OnBack();
        Assert.False(SceneManager.IsExitDialog);
        Assert.False(view);
    }

    [Fact]
    public void AwardSlotsFilledWithPickCountFromVip()
    {
        ExitViewScript view = Open(Screens.ExitView(3));
        // Only two resources fill three slots, so the third slot is hidden. With a pick count of
        // 2, radioButtonRoot stays null and the checkboxes tick independently.
        view.Response = Awards(2, new ResourceResponse { Type = 0, Resource = "天机石", Icon = 20301, Num = 2 }, Coins());
        Assert.Equal("选择明天登录时领取的奖励", view.labelViewInfo.text);
        ExitAwardItem[] slots = view.Awards;
        Assert.Equal(new[] { "天机石", "铜钱" }, slots.Take(2).Select(s => s.labelName.text));
        // The coin resource shows icon 10084 although Coins() sets no Icon, so the view picks it
        // by type.
        Assert.Equal(new[] { "20301", "10084" }, slots.Take(2).Select(s => s.spriteIcon.spriteName));
        Assert.Equal("+5000", slots[1].labelNum.text);
        Assert.False(slots[2].gameObject.activeSelf);
        Assert.Null(slots[0].checkbox.radioButtonRoot);
    }

    [Fact]
    public void SinglePickIsOneRadioGroupAndSwaps()
    {
        // With VIP 0 and CheckedNum 1 the checkboxes form one radio group. Clicking slot 1 unticks
        // slot 0 and reverses its selection tween, so only id 12 is sent.
        PlayerManager.instance.SetProperty(Property.vipLvl, 0);
        ExitViewScript view = Open(Screens.ExitView(2));
        view.Response = Awards(1, Coins(), Coins(), Coins());
        Click(view.Awards[0]);
        Click(view.Awards[1]);
        Assert.False(view.Awards[0].checkbox.isChecked);
        Assert.False(view.Awards[0].tweenSelection.playedForward);
        Assert.Equal("20751", view.spriteExitButtonBackground.spriteName);
        view.gameObject.SendMessage("OnExit");
        Assert.Equal(new[] { 12 }, ((ExitGameRequest)GameServer.received.Single()).AwardIds);
    }

    [Fact]
    public void PicksStopAtLimitWithTipAndUntickRemoves()
    {
        // With a limit of 2 the exit button sprite is 20752 below the limit and 20751 at it. A
        // third tick is refused and the tip becomes the last label. Unticking slot 0 drops back
        // below the limit, so only 12 is sent.
        ExitViewScript view = Open(Screens.ExitView(3));
        view.Response = Awards(2, Coins(), Coins(), Coins());
        Click(view.Awards[0]);
        Assert.Equal("20752", view.spriteExitButtonBackground.spriteName);
        Click(view.Awards[1]);
        Assert.Equal("20751", view.spriteExitButtonBackground.spriteName);
        Click(view.Awards[2]);
        Assert.False(view.Awards[2].checkbox.isChecked);
        Assert.Equal("请至少放弃一项再继续选择", view.gameObject.GetComponentsInChildren<UILabel>().Last().text);
        Click(view.Awards[0]);
        Assert.Equal("20752", view.spriteExitButtonBackground.spriteName);
        view.gameObject.SendMessage("OnExit");
        Assert.Equal(new[] { 12 }, ((ExitGameRequest)GameServer.received.Single()).AwardIds);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ExitSavesChatAndQuitsUnlessSdkShowsItsOwnExit(bool useSdkExitUI)
    {
        // With the SDK's own exit UI the game neither quits nor writes the chat log, but the
        // request and the SDK exit still happen.
        GameInfo.instance.UseSdkExitUI = useSdkExitUI;
        string log = Path.Combine(Application.persistentDataPath, "chat_friend2.txt");
        // Deleting the file first makes File.Exists reflect only this run's write.
        File.Delete(log);
        ChatManager.instance.friendChatLogs["friend2"] = new List<string> { "hi" };
        ExitViewScript view = Open(Screens.ExitView(1));
        view.gameObject.SendMessage("OnExit");
        Assert.IsType<ExitGameRequest>(GameServer.received.Single());
        Assert.True(AndroidGameSdk.exited);
        Assert.Equal(!useSdkExitUI, Application.quitRequested);
        Assert.Equal(!useSdkExitUI, File.Exists(log));
    }

    [Fact]
    public void PlainExitSendsNoAwardsAndQuits()
    {
        // The plain dialog has no awards, so AwardIds stays null, and it quits because the
        // constructor set UseSdkExitUI to false.
        Open(Screens.ExitView3()).gameObject.SendMessage("OnExit");
        Assert.Null(((ExitGameRequest)GameServer.received.Single()).AwardIds);
        Assert.True(AndroidGameSdk.exited && Application.quitRequested);
    }

    /// <summary>
    /// Prices are 100 per position and amounts equal the position, so a slot's price shows which
    /// Pos it holds.
    /// </summary>
    static SyceeStoreMainResponse Stock(int count)
    {
        SyceeStoreMainResponse stock = new SyceeStoreMainResponse { SyceeStoreList = new List<SyceeStoreResponse>() };
        for (int pos = 1; pos <= count; pos++)
        {
            stock.SyceeStoreList.Add(new SyceeStoreResponse { Pos = pos, Kind = pos, Icon = 300 + pos, Icon2 = 1, Name = "商品" + pos, TotalPrice = 100 * pos, Amount = pos });
        }
        return stock;
    }

    static SilverIngotShopItem[] Slots(SilverIngotShop shop)
    {
        return shop.mGrid.gameObject.GetComponentsInChildren<SilverIngotShopItem>();
    }

    [Fact]
    public void ShopLoadsStockIntoTwoColumnsSlidingIn()
    {
        SilverIngotShop shop = Screens.Shop();
        shop.IsActive = true;
        Assert.Equal(0, ((SyceeStoreRequest)GameServer.received.Single()).Type);
        shop.StoreMainResponse = Stock(2);
        // A second StoreMainResponse replaces the earlier grid rather than adding to it, so three
        // slots remain, not five.
        shop.StoreMainResponse = Stock(3);
        SilverIngotShopItem[] slots = Slots(shop);
        Assert.Equal(3, slots.Length);
        // The third slot's tween starts 1000 units right of its place after 0.3 s; after the
        // zero-second frame, every slot sits at its place.
        TweenPosition tween = slots[2].GetComponent<TweenPosition>();
        Assert.Equal(new Vector3(1480, -200, 0), tween.from);
        Assert.Equal(0.3f, tween.delay);
        Host.Frame(0);
        // slots[1], priced 200, holds Pos 2 at the origin; the other two share the 480 column, 200
        // units apart.
        Assert.Equal(new[] { new Vector3(480, 0, 0), new Vector3(0, 0, 0), new Vector3(480, -200, 0) }, slots.Select(s => s.transform.localPosition));
        // Both slots have Icon2 1, yet they show different price types, and only the first gets an
        // icon material.
        Assert.Equal(new[] { "元宝", "银锭" }, slots.Take(2).Select(s => s.mLblPriceType.text));
        Assert.True(slots[0].mTexIcon.material);
        Assert.Null(slots[1].mTexIcon.material);
        Assert.Equal("200", slots[1].mLblPrice.text);
    }

    [Fact]
    public void StoreResponseRedrawsSlotWithSamePos()
    {
        SilverIngotShop shop = Screens.Shop();
        shop.IsActive = true;
        shop.StoreMainResponse = Stock(2);
        // Only the slot with Pos 2 is redrawn. Exchange 1 disables the buy collider and sets the
        // exchanged caption and sprite 10092, while slot 1 keeps its stock name.
        shop.StoreResponse = new SyceeStoreResponse { Pos = 2, Kind = 2, Name = "换过", Icon2 = 0, Discount = 5, Exchange = 1 };
        SilverIngotShopItem slot = Slots(shop)[1];
        Assert.Equal("换过", slot.MLblName.text);
        Assert.True(slot.mTexFrag.gameObject.activeSelf && slot.mObjDiscount.activeSelf);
        Assert.False(slot.mBtnBuy.collider.enabled);
        Assert.Equal("已兑换", slot.mBtnBuy.GetComponentInChildren<UILabel>().text);
        Assert.Equal("10092", slot.mBtnBuy.GetComponentInChildren<UISprite>().spriteName);
        Assert.Equal("商品1", Slots(shop)[0].MLblName.text);
    }

    [Fact]
    public void ShopRefreshAndBuySendRequests()
    {
        SilverIngotShop shop = Screens.Shop();
        shop.IsActive = true;
        shop.StoreMainResponse = Stock(2);
        // The load request from enabling is cleared so that only the two clicks are counted:
        // refresh is Type 1 Pos 0, and buy is Type 2 with the slot's Pos.
        GameServer.received.Clear();
        shop.gameObject.SendMessage("OnClickToRefresh");
        Slots(shop)[1].mBtnBuy.SendMessage("OnClick");
        Assert.Equal(new[] { "1/0", "2/2" }, GameServer.received.Cast<SyceeStoreRequest>().Select(r => r.Type + "/" + r.Pos));
    }

    [Fact]
    public void ShopLabelsFollowPlayerOnlyWhileEnabled()
    {
        // Gold set before enabling still shows, so enabling reads the current values. Later
        // changes reach the labels only while IsActive is true.
        PlayerManager.instance.SetProperty(Property.gold, 1200);
        SilverIngotShop shop = Screens.Shop();
        shop.IsActive = true;
        Assert.Equal("1200", shop.mLblGold.text);
        PlayerManager.instance.SetProperty(Property.SilverIngot, 77);
        Assert.Equal("77", shop.mLblSilverIngot.text);
        shop.IsActive = false;
        PlayerManager.instance.SetProperty(Property.SilverIngot, 5);
        Assert.Equal("77", shop.mLblSilverIngot.text);
    }

    [Fact]
    public void ShopRuleTextScrollsALineEveryFourSeconds()
    {
        SilverIngotShop shop = Screens.Shop();
        shop.IsActive = true;
        // Each four-second frame moves the rules label: to y 26, then 52, then back to 13.
        Host.Frame(0);
        Assert.StartsWith("1. 元宝与银锭", shop.mLblInfo.text);
        float[] heights = new float[3];
        for (int i = 0; i < 3; i++)
        {
            Host.Frame(4);
            heights[i] = shop.mLblInfo.transform.localPosition.y;
        }
        Assert.Equal(new float[] { 26, 52, 13 }, heights);
    }

    /// <summary>
    /// Ids start at 7 and Type at 1, so the first entry is Type 1 with the fragment mark and the
    /// second is Type 2 without it.
    /// </summary>
    static PlayerDebrisBagResponse BagOf(params string[] names)
    {
        return new PlayerDebrisBagResponse
        {
            PlayerDebrisBag = names.Select((n, i) => new DebrisBagResponse { Debris_id = 7 + i, Amount = 12, DebrisDetail = new DebrisDetailResponse { Debris_name = n, Icon_id = 501 + i, Type = 1 + i, Description = "说明", Recover = 30 } }).ToList()
        };
    }

    [Fact]
    public void BagRebuildsGridAndFollowsCurrencies()
    {
        PlayerManager.instance.SetProperty(Property.money, 56000);
        StuffPackage bag = Open(Screens.Bag());
        Assert.Equal("56000", bag.mLblCoin.text);
        // The second response replaces the three cells with two, and the third, which has no list,
        // leaves those two in place.
        bag.Response = BagOf("a", "b", "c");
        bag.Response = BagOf("玄铁碎片", "精铁");
        bag.Response = new PlayerDebrisBagResponse();
        StuffItem[] cells = bag.mGrid.gameObject.GetComponentsInChildren<StuffItem>();
        Assert.Equal(new[] { "玄铁碎片", "精铁" }, cells.Select(c => c.mLblName.text));
        // Cells stack downward 100 units apart, so the second cell sits at (0, -100, 0).
        Assert.Equal(new Vector3(0, -100, 0), cells[1].transform.localPosition);
        Assert.True(cells[0].mTexFrag.gameObject.activeSelf && cells[0].mTexIcon.material);
        Assert.False(cells[1].mTexFrag.gameObject.activeSelf);
        // The open bag follows gold changes at once, with no frame needed.
        PlayerManager.instance.SetProperty(Property.gold, 9);
        Assert.Equal("9", bag.mLblGold.text);
    }

    [Theory]
    [InlineData(1, 4)]
    [InlineData(2, 5)]
    public void BagDetailShowsEntryAndSells(int sellType, int request)
    {
        StuffPackage bag = Open(Screens.Bag());
        bag.Response = BagOf("玄铁碎片");
        Host.Frame(0);
        Click(bag.mGrid.gameObject.GetComponentInChildren<StuffItem>());
        FragItemDetailViewScript detail = (FragItemDetailViewScript)SceneManager.Instance.getSceneViewer(60623);
        Assert.Equal(new[] { "玄铁碎片", "12", "说明", "30" }, new[] { detail.m_LblName.text, detail.m_LblNum.text, detail.m_LblDesc.text, detail.m_LblPrice.text });
        Assert.True(detail.mTexFrag.gameObject.activeSelf);
        // Sell type 1 sends request Type 4 and sell type 2 sends Type 5, each for debris 7. Both
        // are followed by a Type 3 request with id 0, and the detail then closes.
        detail.gameObject.SendMessage("OnClickToSell", sellType);
        Assert.Equal(new[] { request + "/7", "3/0" }, GameServer.received.Cast<SpecialEquipmentRequest>().Select(r => r.Type + "/" + r.Debris_id));
        Assert.Null(SceneManager.Instance.getSceneViewer(60623));
    }

    [Fact]
    public void AnswerRowShowsAndSubmits()
    {
        FightResultOperationScript fight = SceneManager.Instance.loadScene<FightResultOperationScript>(60013);
        // The last row is used, so IsLast true shows its split sprite, and labelAward stays
        // hidden.
        AnswerItem row = fight.gameObject.GetComponentsInChildren<AnswerItem>().Last();
        row.QuestionId = 42;
        row.IsLast = true;
        row.Response = new Answer { Answer_id = 2, Answer_content = "答案", Answer_icon = 20401 };
        Assert.Equal("答案", row.labelDesc.text);
        Assert.Equal("20401", row.spriteIcon.spriteName);
        Assert.False(row.labelAward.gameObject.activeSelf);
        Assert.True(row.spriteSplit.gameObject.activeSelf);
        // Selecting sends a QuestionRequest of Type 1 with the question and answer ids and
        // destroys the fight scene, although ParentViewer is not set in this test.
        row.gameObject.SendMessage("OnSelection");
        QuestionRequest sent = (QuestionRequest)GameServer.received.Single();
        Assert.Equal(new[] { 1, 42, 2 }, new[] { sent.Type, sent.Question_id, sent.Answer_id });
        Assert.False(fight);
    }
}
