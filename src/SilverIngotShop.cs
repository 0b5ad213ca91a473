/*
 * Silver ingot shop panel. Setting IsActive to true shows it and requests the store list;
 * StoreMainResponse rebuilds all SilverIngotShopItem cells, and StoreResponse redraws single cells
 * by Pos. While enabled it listens for gold and SilverIngot changes to keep the two currency
 * labels current. A multi-line info tip from MixedRuleManager moves up one line every four seconds
 * and wraps back to its start.
 */
using com.think.data;
using com.think.data.cache.player;
using System.Collections.Generic;
using UnityEngine;
using com.think.messages;
using com.think.data.MixedRule;

public class SilverIngotShop : MonoBehaviour, PlayerPropertyUpdater
{

    public GameObject mItemPre;
    public GameObject mBtnRefresh;
    public UIGrid mGrid;
    public UILabel mLblGold;
    public UILabel mLblSilverIngot;
    public UILabel mLblFreeNum;
    public UILabel mLblInfo;

    /// <summary>
    /// infoIndex is the number of scroll steps since the last wrap; infoLen is the tip's line
    /// count.
    /// </summary>
    private int infoIndex = 0;
    private int infoLen = 1;
    private SyceeStoreMainResponse mainResponse;
    private List<SilverIngotShopItem> itemList = new List<SilverIngotShopItem>();
    private string[] times = new string[] { "12:00:00 PM", "18:00:00 PM", "21:00:00 PM" };

    void OnEnable()
    {
        // Registered in OnEnable and unregistered in OnDisable, so updates arrive only while the
        // panel is enabled.
        PlayerManager.instance.Regist(Property.gold, this, true);
        PlayerManager.instance.Regist(Property.SilverIngot, this, true);
    }

    void Start()
    {
        SetInfoTip(MixedRuleManager.instance.GetContentById(6));
    }

    void OnDisable()
    {
        PlayerManager.instance.Unregist(Property.gold, this);
        PlayerManager.instance.Unregist(Property.SilverIngot, this);

    }

    public void UpdatePlayerProperty(Property p, object value)
    {
        switch (p)
        {
             case Property.gold:
                 mLblGold.text = System.Convert.ToString(value);
                break;
             case Property.SilverIngot:
                 mLblSilverIngot.text = System.Convert.ToString(value);
                 break;
        }
    }

    /// <summary>
    /// Destroys a cell's GameObject at once; InitShopItemList applies it to every old cell.
    /// </summary>
    static System.Action<SilverIngotShopItem> cb = (SilverIngotShopItem o) => {
        Object.DestroyImmediate(o.gameObject);
    };


    void OnClickToRefresh()
    {
        // Request type 1 asks for a store refresh; the answer arrives through StoreMainResponse.
        RequestFactory.SendSyceeStoreRequest(1, 0);
    }

    void SetInfoTip(string tip)
    {
        if (string.IsNullOrEmpty(tip))
            return;
        // Lines are counted by newline so MoveInfoTip knows when to wrap; the whole text stays in
        // one label.
        string[] tip_s = tip.Split('\n');
        infoLen = tip_s.Length;
        mLblInfo.text = tip;
        // The first step runs after 4 seconds and then every 4 seconds; each call of SetInfoTip
        // adds another repeating invoke.
        InvokeRepeating("MoveInfoTip", 4, 4);
    }

    void MoveInfoTip()
    {
        infoIndex++;
        TweenPosition tp = mLblInfo.gameObject.GetComponent<TweenPosition>();
        if(tp == null)
        {
            tp = mLblInfo.gameObject.AddComponent<TweenPosition>();
        }
        // Each step tweens the label up 26 units from where it is. With 3 lines, steps 1 and 2
        // move up 26 each, and step 3 resets infoIndex to 0 and tweens from (0,0,0) to (0,13,0).
        Vector3 from = mLblInfo.transform.localPosition;
        Vector3 to = new Vector3(from.x, from.y + 26, from.z);
        // Reset before the new from and to so the tween starts over rather than continuing.
        tp.Reset();
        if (infoIndex >= infoLen)
        {
            infoIndex = 0;
            from = new Vector3(0, 0, 0);
            to = new Vector3(0, 13, 0);
        }
        tp.from = from;
        tp.to = to;
        tp.Play(true);
    }

    public SyceeStoreResponse StoreResponse
    {
        set
        {
            // Redraws the slot with the same Pos.
            foreach (SilverIngotShopItem item in itemList)
            {
                // Every cell with a matching Pos is redrawn; with no match nothing changes.
                if (item.Response.Pos == value.Pos)
                {
                    item.Response = value;
                }
            }
        }
    }

    public SyceeStoreMainResponse StoreMainResponse
    {
        set
        {
            mainResponse = value;
            InitShopItemList();
        }
    }

    void InitShopItemList()
    {
        if (mainResponse == null)
            return;
        // Old cells are destroyed before the list is cleared, so repeated responses do not stack
        // cells.
        itemList.ForEach(cb);
        itemList.Clear();
        for (int i = 0, len = mainResponse.SyceeStoreList.Count; i < len;i++)
        {
            SyceeStoreResponse response = mainResponse.SyceeStoreList[i];
            GameObject item = Utils.getInst(mGrid.gameObject, mItemPre);
            SilverIngotShopItem sisi = item.GetComponent<SilverIngotShopItem>();
            sisi.Response = response;
            // Pos is 1-based and laid out in two columns with rows 200 apart: Pos 1 goes to
            // (480,0) and Pos 4 to (0,-200). Each cell slides in from 1000 units to the right, and
            // each row starts 0.3 s after the previous one.
            int pos = response.Pos - 1;
            Vector3 p = new Vector3(pos % 2 == 0 ? 480 : 0, (pos / 2) * -200, 0);
            sisi.transform.localPosition = p + new Vector3(1000, 0, 0);
            TweenPosition tp = item.AddComponent<TweenPosition>();
            tp.from = p + new Vector3(1000,0,0);
            tp.to = p;
            tp.delay = (pos / 2) * 0.3f;
            tp.duration = 0.5f;
            itemList.Add(sisi);
        }
    }

    public bool IsActive
    {
        set
        {
            // The store request with type 0 is sent only when the panel is shown.
            Utils.SetActive(this.gameObject, value);
            if (value)
            {
                RequestFactory.SendSyceeStoreRequest(0, 0);
            }


        }
    }


}
