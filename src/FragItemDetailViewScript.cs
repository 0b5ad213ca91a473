/*
 * Detail popup for one debris bag entry, opened by StuffItem, which assigns Response to fill the
 * icon, fragment marker, name, amount, description and recover price. OnClickToSell sends request
 * 4 or 5 for this debris id, then request 3, and closes the popup.
 */
using UnityEngine;
using com.think.messages;

public class FragItemDetailViewScript : SceneViewer {

    public UITexture m_TexIcon;
    public UITexture mTexFrag;
    public UILabel m_LblName;
    public UILabel m_LblDesc;
    public UILabel m_LblNum;
    public UILabel m_LblPrice;

    private DebrisBagResponse response;
    public DebrisBagResponse Response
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
        if (response == null)
        {
            return;
        }
        // The icon is replaced only if the material loads; otherwise the previous material stays.
        Material mtl = Utils.GetMaterial("Ui/" + response.DebrisDetail.Icon_id);
        if (mtl)
        {
            m_TexIcon.material = mtl;
        }
        // The fragment overlay is shown only when Type is 1.
        mTexFrag.gameObject.SetActive(response.DebrisDetail.Type == 1);
        m_LblName.text = response.DebrisDetail.Debris_name;
        m_LblNum.text = response.Amount.ToString();
        m_LblDesc.text = response.DebrisDetail.Description;
        m_LblPrice.text = response.DebrisDetail.Recover.ToString();
    }

    /// <summary>
    /// Type 1 sends operation 4 and any other type sends 5; operation 3 follows either way, before
    /// OnBack closes the view.
    /// </summary>
    private void OnClickToSell(int type)
    {
        if (type == 1)
        {
            RequestFactory.SendSpecialEquipmentRequest(4, 0, response.Debris_id);
        }
        else
        {
            RequestFactory.SendSpecialEquipmentRequest(5, 0, response.Debris_id);
        }
        RequestFactory.SendSpecialEquipmentRequest(3, 0, 0);
        OnBack();
    }
}
