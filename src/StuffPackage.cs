/*
 * Debris bag panel. Setting Response takes its PlayerDebrisBag list, destroys the previous cells
 * and rebuilds the grid with one StuffItem per entry. While enabled it is registered for gold,
 * money and SilverIngot updates, each written to its own label.
 */
using UnityEngine;
using com.think.messages;
using System.Collections.Generic;
using com.think.data.cache.player;

public class StuffPackage : MonoBehaviour, PlayerPropertyUpdater
{

    /// <summary>
    /// Prefab instantiated under mGrid once per entry; it must carry a StuffItem component.
    /// </summary>
    public GameObject mCailiaoItem;

    private PlayerDebrisBagResponse response;
    public UILabel mLblCoin;
    public UILabel mLblGold;
    public UILabel mLblSliver;

    private List<DebrisBagResponse> mDebrisBagList;

    public UIGrid mGrid;
    public UIDraggablePanel mDragPanel;

    /// <summary>
    /// Cells made by the last InitBag, destroyed at the next rebuild.
    /// </summary>
    private List<GameObject> itemList = new List<GameObject>();
    public PlayerDebrisBagResponse Response
    {
        get
        {
            return response;
        }
        set
        {
            response = value;
            // Response must not be null here; a null list leaves the existing cells as they are.
            mDebrisBagList = response.PlayerDebrisBag;
            InitBag();
        }
    }

    private void InitBag()
    {
        if (mDebrisBagList == null)
        {
            return;
        }
        for (int i = 0; i < itemList.Count; i++)
        {
            // DestroyImmediate removes the old cells right away, so Reposition lays out only the
            // new ones.
            Object.DestroyImmediate(itemList[i]);
        }
        itemList.Clear();

        for (int i = 0, len = mDebrisBagList.Count; i < len; i++)
        {
            GameObject item = Utils.getInst(mGrid.gameObject, mCailiaoItem);
            itemList.Add(item);
            StuffItem stuffItem = item.GetComponent<StuffItem>();
            stuffItem.Response = mDebrisBagList[i];
        }
        // Called once after all cells exist, so the grid is arranged a single time.
        mGrid.Reposition();
    }

    /// <summary>
    /// Each Regist here is paired with an Unregist in OnDisable, so updates stop while the panel is
    /// disabled.
    /// </summary>
    void OnEnable()
    {
        PlayerManager.instance.Regist(Property.gold, this, true);
        PlayerManager.instance.Regist(Property.money, this, true);
        PlayerManager.instance.Regist(Property.SilverIngot, this, true);
    }

    void OnDisable()
    {
        PlayerManager.instance.Unregist(Property.gold, this);
        PlayerManager.instance.Unregist(Property.money, this);
        PlayerManager.instance.Unregist(Property.SilverIngot, this);

    }

    /// <summary>
    /// Properties other than the three registered ones are ignored.
    /// </summary>
    public void UpdatePlayerProperty(Property p, object value)
    {
        switch (p)
        {
            case Property.gold:
                mLblGold.text = System.Convert.ToString(value);
                break;
            case Property.money:
                mLblCoin.text = System.Convert.ToString(value);
                break;
            case Property.SilverIngot:
                mLblSliver.text = System.Convert.ToString(value);
                break;
        }
    }
}
