/*
 * Drives four game screens in turn without a running engine. It seeds player properties and a
 * friend chat log, then opens each screen. Server responses go in through each screen's setters,
 * and clicks are sent with SendMessage. It then prints the labels, sprites and positions.
 * Host.Frame advances time by the given seconds so per-frame work runs. Requests prints and
 * empties GameServer.received after each action, so each printout lists only what that action
 * sent. All screens share the PlayerManager, ChatManager and SceneManager singletons, so the
 * values set at the start feed every later screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.think.data.cache.player;
using com.think.manager.chat;
using com.think.messages;
using UnityEngine;

/// <summary>
/// The start: plays the Unity host for each screen, hands it the responses the game's network part
/// would, delivers the clicks NGUI would, and prints what the screen shows and what reached the server.
/// </summary>
static class Program
{
    static void Main()
    {
        Screens.RegisterAssets();
        // These properties are what the currency labels print later: gold 1200 and silver 85 in
        // the shop, and money 56000 as the bag's coin.
        PlayerManager.instance.SetProperty(Property.vipLvl, 3);
        PlayerManager.instance.SetProperty(Property.gold, 1200);
        PlayerManager.instance.SetProperty(Property.money, 56000);
        PlayerManager.instance.SetProperty(Property.SilverIngot, 85);
        // Seeding a friend's log gives OnExit something to write to chat_friend1.txt, which is
        // read back after the exit.
        ChatManager.instance.friendChatLogs["friend1"] = new List<string> { "明天一起打副本" };
        // The tip config is parsed once with LitJson and reused by both exit dialogs.
        ExitAdviserTipConfig config = LitJson.JsonMapper.ToObject<ExitAdviserTipConfig>(SceneManager.Instance.versionController.loadText("ExitConfig"));

        Console.WriteLine("== Exit dialog (VIP 3, signed in 5 days)");
        ExitViewScript exit = Screens.ExitView(4);
        exit.gameObject.SetActive(true);
        // One zero-second frame after activation lets the screen's start-up run before the config
        // and responses are set.
        Host.Frame(0);
        // Five signed-in days is short of the first tier, so the reminder counts the missing days
        // and the sign-in block is shown, with objForce at (0, 40, 0) as the tests expect.
        exit.setExitConfig(config, 5);
        Show("adviser", exit.labelAdviserName.text + ", picture " + exit.textureAdviser.material.mainTexture.GetType().Name);
        Show("reminder", exit.labelDesc.text);
        Show("sign-in shown", exit.objQianDao.activeSelf + ", force at " + exit.objForce.transform.localPosition);
        Show("IsExitDialog", SceneManager.IsExitDialog);
        // CheckedNum 2 lets two of the three awards be ticked. A Type 1 resource carries only Num
        // and is drawn with a fixed name and icon and a plus-prefixed count, e.g. +5000.
        MorrowAwardListResponse awards = new MorrowAwardListResponse { CheckedNum = 2 };
        awards.ResourceList = new List<MorrowAwardResponse>
        {
            new MorrowAwardResponse { Award_id = 11, Resource = new ResourceResponse { Type = 0, Resource = "天机石", Icon = 20301, Num = 2 } },
            new MorrowAwardResponse { Award_id = 12, Resource = new ResourceResponse { Type = 1, Num = 5000 } },
            new MorrowAwardResponse { Award_id = 13, Resource = new ResourceResponse { Type = 2, Num = 20 } },
        };
        exit.Response = awards;
        Show("info", exit.labelViewInfo.text);
        foreach (ExitAwardItem slot in exit.Awards)
        {
            Show(slot.gameObject.name, slot.gameObject.activeSelf ? slot.labelName.text + " " + slot.labelNum.text + " icon " + slot.spriteIcon.spriteName : "hidden");
        }
        // The third click would go over the limit of two, so that slot stays unticked, the tip
        // label appears, and the exit button keeps the sprite it got when the limit was reached.
        for (int i = 0; i < 3; i++)
        {
            exit.Awards[i].gameObject.SendMessage("OnClick");
            Show("tick award" + i, "ticked " + exit.Awards[i].checkbox.isChecked + ", exit button " + exit.spriteExitButtonBackground.spriteName);
        }
        // The tip is read as the last UILabel under the dialog, the same way the tests find it.
        Show("tip", exit.gameObject.GetComponentsInChildren<UILabel>().Last().text);
        // OnExit sends an ExitGameRequest with the ids of the ticked awards, 11 and 12 here, and
        // exits the Android SDK. The quit request and the saved chat log follow only when
        // UseSdkExitUI is false, as the tests show.
        exit.gameObject.SendMessage("OnExit");
        Requests();
        Show("SDK exited", AndroidGameSdk.exited + ", quit " + Application.quitRequested);
        Show("chat log saved", File.ReadAllText(Path.Combine(Application.persistentDataPath, "chat_friend1.txt")).Trim());
        // OnBack closes the dialog and clears SceneManager.IsExitDialog, which opening it had set.
        exit.OnBack();
        Show("IsExitDialog after back", SceneManager.IsExitDialog);

        Console.WriteLine("== Plain exit dialog (signed in 9 days)");
        ExitView3 exit3 = Screens.ExitView3();
        exit3.gameObject.SetActive(true);
        // Nine days is past every tier, so the plain dialog falls back to the last reminder
        // template.
        exit3.setExitConfig(config, 9);
        Show("reminder", exit3.labelDesc.text);
        // The plain dialog has no award slots, so its request carries AwardIds null, which Text
        // prints as empty.
        exit3.gameObject.SendMessage("OnExit");
        Requests();

        Console.WriteLine("== Silver-ingot shop");
        SilverIngotShop shop = Screens.Shop();
        // Enabling the shop sends a SyceeStoreRequest of Type 0 and starts the labels following
        // PlayerManager; the frame and Requests below show that request.
        shop.IsActive = true;
        Host.Frame(0);
        Requests();
        Show("gold / silver", shop.mLblGold.text + " / " + shop.mLblSilverIngot.text);
        // The rules text spans several lines; newlines are replaced only to keep the printout on
        // one line.
        Show("rules", shop.mLblInfo.text.Replace("\n", " | "));
        SyceeStoreMainResponse stock = new SyceeStoreMainResponse { SyceeStoreList = new List<SyceeStoreResponse>() };
        // Icon2 = pos % 2 gives 1, 0, 1 and Discount = pos / 3 gives 0, 0, 1 by integer division,
        // so the slots differ in the fragment and discount marks printed below.
        for (int pos = 1; pos <= 3; pos++)
        {
            stock.SyceeStoreList.Add(new SyceeStoreResponse { Pos = pos, Kind = pos, Icon = 300 + pos, Icon2 = pos % 2, Name = "商品" + pos, TotalPrice = 100 * pos, Amount = pos, Discount = pos / 3 });
        }
        shop.StoreMainResponse = stock;
        // A single StoreResponse redraws only the slot whose Pos matches, here 2; Exchange 1 draws
        // its buy button disabled with the exchanged caption.
        shop.StoreResponse = new SyceeStoreResponse { Pos = 2, Kind = 2, Icon = 302, Icon2 = 0, Name = "商品2", TotalPrice = 200, Amount = 2, Exchange = 1 };
        Host.Frame(0);
        foreach (SilverIngotShopItem item in shop.mGrid.gameObject.GetComponentsInChildren<SilverIngotShopItem>())
        {
            Show("slot " + item.Response.Pos, item.MLblName.text + " " + item.mLblPrice.text + item.mLblPriceType.text + " x" + item.mLblNum.text + " at " + item.transform.localPosition
                + (item.mTexIcon.material ? ", icon" : ", no icon") + (item.mTexFrag.gameObject.activeSelf ? ", fragment" : "") + (item.mObjDiscount.activeSelf ? ", discount" : "")
                + ", button " + item.mBtnBuy.GetComponentInChildren<UILabel>().text + (item.mBtnBuy.collider.enabled ? "" : " (disabled)"));
        }
        // Buying sends Type 2 with that slot's Pos, and refreshing sends Type 1 with Pos 0.
        shop.mGrid.gameObject.GetComponentInChildren<SilverIngotShopItem>().mBtnBuy.SendMessage("OnClick");
        shop.gameObject.SendMessage("OnClickToRefresh");
        Requests();
        // While the shop is active a property change reaches the gold label at once, with no frame
        // needed.
        PlayerManager.instance.SetProperty(Property.gold, 1100);
        Show("gold after spending", shop.mLblGold.text);
        // Four seconds scroll the rules label up one step, to y 26 in the tests.
        Host.Frame(4);
        Show("rules after 4 s at", shop.mLblInfo.transform.localPosition);
        // Deactivating stops the labels from following later property changes.
        shop.IsActive = false;

        Console.WriteLine("== Material bag");
        StuffPackage bag = Screens.Bag();
        bag.gameObject.SetActive(true);
        // The Type 1 entry is drawn with the fragment mark and the Type 2 entry without; cells
        // stack 100 units apart downward.
        bag.Response = new PlayerDebrisBagResponse
        {
            PlayerDebrisBag = new List<DebrisBagResponse>
            {
                new DebrisBagResponse { Debris_id = 7, Amount = 12, DebrisDetail = new DebrisDetailResponse { Debris_name = "玄铁碎片", Icon_id = 501, Type = 1, Description = "集齐可合成玄铁", Recover = 30 } },
                new DebrisBagResponse { Debris_id = 8, Amount = 3, DebrisDetail = new DebrisDetailResponse { Debris_name = "精铁", Icon_id = 502, Type = 2, Description = "锻造材料", Recover = 10 } },
            }
        };
        Host.Frame(0);
        Show("coin / gold / silver", bag.mLblCoin.text + " / " + bag.mLblGold.text + " / " + bag.mLblSliver.text);
        foreach (StuffItem cell in bag.mGrid.gameObject.GetComponentsInChildren<StuffItem>())
        {
            Show("cell", cell.mLblName.text + " x" + cell.mLblNum.text + " at " + cell.transform.localPosition + (cell.mTexFrag.gameObject.activeSelf ? ", fragment" : ""));
        }
        // Clicking a cell opens scene 60623, whose detail shows the entry's name, amount and
        // description, with Recover as the price.
        bag.mGrid.gameObject.GetComponentInChildren<StuffItem>().gameObject.SendMessage("OnClick");
        FragItemDetailViewScript detail = (FragItemDetailViewScript)SceneManager.Instance.getSceneViewer(60623);
        Show("detail", detail.m_LblName.text + " x" + detail.m_LblNum.text + ", " + detail.m_LblDesc.text + ", price " + detail.m_LblPrice.text);
        // Selling with argument 1 sends a SpecialEquipmentRequest of Type 4 for debris 7, then one
        // of Type 3 with id 0, and closes the detail.
        detail.gameObject.SendMessage("OnClickToSell", 1);
        Requests();
        Show("detail open", SceneManager.Instance.getSceneViewer(60623) != null);

        Console.WriteLine("== Quiz answers");
        FightResultOperationScript fight = SceneManager.Instance.loadScene<FightResultOperationScript>(60013);
        AnswerItem[] rows = fight.gameObject.GetComponentsInChildren<AnswerItem>();
        for (int i = 0; i < rows.Length; i++)
        {
            // Each row gets its question, parent, place and answer; IsLast true shows spriteSplit,
            // as the test expects for the last row.
            rows[i].QuestionId = 42;
            rows[i].ParentViewer = fight;
            rows[i].IsLast = i == rows.Length - 1;
            rows[i].Response = new Answer { Answer_id = i + 1, Answer_content = "答案" + (i + 1), Answer_icon = 20400 + i };
            Show("row " + i, rows[i].labelDesc.text + ", icon " + rows[i].spriteIcon.spriteName + ", split " + rows[i].spriteSplit.gameObject.activeSelf);
        }
        // Selecting row 1 sends a QuestionRequest of Type 1 with question 42 and answer id 2, and
        // closes the quiz scene.
        rows[1].gameObject.SendMessage("OnSelection");
        Requests();
        Show("quiz open", SceneManager.Instance.getSceneViewer(60013) != null);
    }

    static void Show(string what, object value)
    {
        Console.WriteLine("  " + what + ": " + value);
    }

    /// <summary>
    /// Prints the requests that reached the server stand-in since the last call.
    /// </summary>
    static void Requests()
    {
        // Public properties are listed by reflection, so any request type prints without code of
        // its own.
        foreach (object request in GameServer.received)
        {
            Show("server got " + request.GetType().Name, string.Join(", ", request.GetType().GetProperties().Select(p => p.Name + "=" + Text(p.GetValue(request)))));
        }
        GameServer.received.Clear();
    }

    static string Text(object value)
    {
        // Strings are IEnumerable of char, so they are kept whole. Other sequences such as
        // AwardIds print as [11,12], and null becomes an empty string through Convert.ToString.
        IEnumerable list = value as IEnumerable;
        return list == null || value is string ? Convert.ToString(value) : "[" + string.Join(",", list.Cast<object>()) + "]";
    }
}
