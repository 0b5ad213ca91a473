/*
 * Root makes an object already inactive and puts the screen's script on it; Child and Add hang
 * named children under it, and each builder stores those children in the script's public fields.
 * RegisterAssets files textures and built roots in Resources.assets under the paths that
 * Resources.Load, and through it SceneManager.loadScene, SceneViewer.AddViewTip and
 * Utils.GetMaterial, look up. Stored roots stay inactive, while Object.Instantiate activates each
 * copy and points its fields at the copied children.
 */
using UnityEngine;

/// <summary>
/// The host's part, shared by the example and the tests: builds each screen the way its prefab
/// would (objects, components, wired fields) and registers the prefabs and pictures that Resources
/// serves. Each screen is built inactive, so Unity's lifecycle runs once the caller activates it.
/// </summary>
public static class Screens
{
    /// <summary>
    /// The child keeps its own active flag, so it runs only once every parent above it is active;
    /// parenting through transform.parent lists it among the parent's children, which is how
    /// activation and copying reach it.
    /// </summary>
    public static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>
    /// Under an inactive root, AddComponent sees the object inactive in hierarchy and runs no
    /// Awake, so the script waits until its fields are wired.
    /// </summary>
    public static T Add<T>(GameObject parent, string name) where T : Component, new()
    {
        return Child(parent, name).AddComponent<T>();
    }

    static T Root<T>(string name) where T : Component, new()
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        return go.AddComponent<T>();
    }

    /// <summary>
    /// The adviser pictures of the ExitConfig, some icons, the tip prefab, the bag's detail scene
    /// 60623 and the fight result scene 60013 holding two quiz answer rows.
    /// </summary>
    public static void RegisterAssets()
    {
        // Each path maps to a fresh Texture2D, so Utils.GetMaterial returns a material for these
        // four and null for any other.
        foreach (string picture in new[] { "guide/1001", "guide/1002", "UI/301", "Ui/501" })
        {
            Resources.assets[picture] = new Texture2D();
        }
        // The tip is a lone UILabel on its root, which AddViewTip's GetComponentInChildren finds
        // on the copy itself.
        Resources.assets["Prefabs/" + Param.OTHER_Tip2] = Root<UILabel>("tip").gameObject;

        FragItemDetailViewScript detail = Root<FragItemDetailViewScript>("FragItemDetailView");
        GameObject go = detail.gameObject;
        detail.m_TexIcon = Add<UITexture>(go, "icon");
        detail.mTexFrag = Add<UITexture>(go, "frag");
        detail.m_LblName = Add<UILabel>(go, "name");
        detail.m_LblDesc = Add<UILabel>(go, "desc");
        detail.m_LblNum = Add<UILabel>(go, "num");
        detail.m_LblPrice = Add<UILabel>(go, "price");
        Resources.assets["Prefabs/60623"] = go;

        go = Root<FightResultOperationScript>("FightResultOperation").gameObject;
        // Rows answer0 and answer1, each with its split sprite hidden; their fields point at their
        // own children, which Instantiate remaps into the copy.
        for (int i = 0; i < 2; i++)
        {
            AnswerItem row = Add<AnswerItem>(go, "answer" + i);
            row.labelDesc = Add<UILabel>(row.gameObject, "desc");
            row.labelAward = Add<UILabel>(row.gameObject, "award");
            row.spriteIcon = Add<UISprite>(row.gameObject, "icon");
            row.spriteSplit = Add<UISprite>(row.gameObject, "split");
            row.spriteSplit.gameObject.SetActive(false);
        }
        Resources.assets["Prefabs/60013"] = go;
    }

    public static ExitViewScript ExitView(int slots)
    {
        ExitViewScript view = Root<ExitViewScript>("ExitView");
        GameObject go = view.gameObject;
        view.textureAdviser = Add<UITexture>(go, "adviser");
        view.labelAdviserName = Add<UILabel>(go, "adviserName");
        view.labelDesc = Add<UILabel>(go, "desc");
        view.labelViewInfo = Add<UILabel>(go, "viewInfo");
        view.objQianDao = Child(go, "qianDao");
        view.objForce = Child(go, "force");
        view.objForce.transform.localPosition = new Vector3(-150, 40, 0);
        view.spriteExitButtonBackground = Add<UISprite>(go, "exitButton");
        // Awards has exactly slots entries in order: slots 3 gives award0 to award2 at indexes 0
        // to 2, each pointing back through MParnt.
        view.Awards = new ExitAwardItem[slots];
        for (int i = 0; i < slots; i++)
        {
            ExitAwardItem item = Add<ExitAwardItem>(go, "award" + i);
            GameObject slot = item.gameObject;
            slot.AddComponent<UICheckbox>();
            item.labelName = Add<UILabel>(slot, "name");
            item.labelNum = Add<UILabel>(slot, "num");
            item.spriteIcon = Add<UISprite>(slot, "icon");
            item.tweenSelection = slot.AddComponent<TweenAlpha>();
            // A disabled tween leaves Activated before OnEnable and before being queued for Start,
            // so activating the view doesn't play it.
            item.tweenSelection.enabled = false;
            item.tweenSelectionS = slot.AddComponent<TweenScale>();
            item.tweenSelectionS.enabled = false;
            item.MParnt = view;
            view.Awards[i] = item;
        }
        return view;
    }

    public static ExitView3 ExitView3()
    {
        ExitView3 view = Root<ExitView3>("ExitView3");
        view.textureAdviser = Add<UITexture>(view.gameObject, "adviser");
        view.labelAdviserName = Add<UILabel>(view.gameObject, "adviserName");
        view.labelDesc = Add<UILabel>(view.gameObject, "desc");
        return view;
    }

    public static SilverIngotShop Shop()
    {
        SilverIngotShop shop = Root<SilverIngotShop>("SilverIngotShop");
        GameObject go = shop.gameObject;
        shop.mBtnRefresh = Child(go, "refresh");
        shop.mGrid = Add<UIGrid>(go, "grid");
        shop.mLblGold = Add<UILabel>(go, "gold");
        shop.mLblSilverIngot = Add<UILabel>(go, "silverIngot");
        shop.mLblFreeNum = Add<UILabel>(go, "freeNum");
        shop.mLblInfo = Add<UILabel>(go, "info");

        // The item is a separate inactive root, held in mItemPre, so activating or destroying the
        // shop doesn't reach it.
        SilverIngotShopItem item = Root<SilverIngotShopItem>("SilverIngotShopItem");
        go = item.gameObject;
        item.mTexIcon = Add<UITexture>(go, "icon");
        item.mTexFrag = Add<UITexture>(go, "frag");
        item.MLblName = Add<UILabel>(go, "name");
        item.mLblPrice = Add<UILabel>(go, "price");
        item.mLblNum = Add<UILabel>(go, "num");
        item.mLblPriceType = Add<UILabel>(go, "priceType");
        item.mObjDiscount = Child(go, "discount");
        item.mBtnBuy = Child(go, "buy");
        // The Collider, enabled by default, makes GameObject.collider on the buy button return one
        // rather than null.
        item.mBtnBuy.AddComponent<Collider>();
        Add<UILabel>(item.mBtnBuy, "label").text = "兑换";
        Add<UISprite>(item.mBtnBuy, "background").spriteName = "10091";
        shop.mItemPre = go;
        return shop;
    }

    public static StuffPackage Bag()
    {
        StuffPackage bag = Root<StuffPackage>("StuffPackage");
        GameObject go = bag.gameObject;
        bag.mLblCoin = Add<UILabel>(go, "coin");
        bag.mLblGold = Add<UILabel>(go, "gold");
        bag.mLblSliver = Add<UILabel>(go, "silver");
        bag.mDragPanel = Add<UIDraggablePanel>(go, "panel");
        // The grid hangs under the draggable panel rather than the root; the cell is again its own
        // root, held in mCailiaoItem.
        bag.mGrid = Add<UIGrid>(bag.mDragPanel.gameObject, "grid");

        StuffItem cell = Root<StuffItem>("StuffItem");
        go = cell.gameObject;
        cell.mTexIcon = Add<UITexture>(go, "icon");
        cell.mTexFrag = Add<UITexture>(go, "frag");
        cell.mLblName = Add<UILabel>(go, "name");
        cell.mLblNum = Add<UILabel>(go, "num");
        bag.mCailiaoItem = go;
        return bag;
    }
}
