/*
 * One cell of the silver ingot shop. Assigning Response fills price type, icon, name, total price,
 * amount, and the fragment and discount markers. It also hooks the buy button to send store
 * request type 2 with this cell's Pos.
 */
using UnityEngine;
using com.think.messages;

public class SilverIngotShopItem : MonoBehaviour
{

    public UITexture mTexIcon;
    public UITexture mTexFrag;
    public UILabel MLblName;
    public UILabel mLblPrice;
    public UILabel mLblNum;
    public UILabel mLblPriceType;

    public GameObject mObjDiscount;
    public GameObject mBtnBuy;

    [HideInInspector]
    public int _Pos = 0;

    private SyceeStoreResponse response;

    public SyceeStoreResponse Response
    {
        get
        {
            return response;
        }
        set
        {
            response = value;
            Init();
        }
    }

    private void Init()
    {
        // Kind 2 selects the first label text; any other Kind selects the second.
        mLblPriceType.text = response.Kind == 2?"银锭":"元宝";
        mTexIcon.material = Utils.GetMaterial("UI/" + response.Icon);
        MLblName.text = response.Name;
        mLblPrice.text = response.TotalPrice.ToString();
        mLblNum.text = response.Amount.ToString();
        // The fragment marker shows when Icon2 is 0; the discount marker shows for any nonzero
        // Discount.
        mTexFrag.gameObject.SetActive(response.Icon2 == 0);
        mObjDiscount.SetActive(response.Discount != 0);
        // Assigning onClick replaces the previous handler, so repeated Init calls do not stack
        // purchases.
        UIEventListener.Get(mBtnBuy).onClick = OnClickToBuy;

        // Exchange 1 disables the button's collider and swaps its label and sprite, so it no
        // longer receives clicks.
        if (response.Exchange == 1)
        {
            mBtnBuy.collider.enabled = false;
            mBtnBuy.GetComponentInChildren<UILabel>().text = "已兑换";
            mBtnBuy.GetComponentInChildren<UISprite>().spriteName = "10092";
        }
    }

    void OnClickToBuy(GameObject go)
    {
        RequestFactory.SendSyceeStoreRequest(2, response.Pos);
    }
}
