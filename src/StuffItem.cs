/*
 * Grid cell for one debris bag entry in StuffPackage. Response fills name, amount, icon and
 * fragment marker. Clicking the cell loads scene 60623 as a FragItemDetailViewScript and hands it
 * this entry.
 */
using UnityEngine;
using com.think.messages;

public class StuffItem : MonoBehaviour {

    public UITexture mTexIcon;
    public UITexture mTexFrag;
    public UILabel mLblName;
    public UILabel mLblNum;

    private DebrisBagResponse response;

    void Start()
    {
        // The click handler is bound to the cell's own GameObject when it starts.
        UIEventListener.Get(base.gameObject).onClick = OnClickDetails;
    }

    public DebrisBagResponse Response
    {
        get
        {
            return response;
        }
        set
        {
            response = value;
            InitItem();
        }
    }

    private void InitItem()
    {
        if (response == null)
            return;
        mLblName.text = response.DebrisDetail.Debris_name;
        mLblNum.text = response.Amount.ToString();
        Material mtl = Utils.GetMaterial("Ui/" + response.DebrisDetail.Icon_id);
        if (mtl)
        {
            mTexIcon.material = mtl;
        }
        mTexFrag.gameObject.SetActive(response.DebrisDetail.Type == 1);
    }

    void OnClickDetails(GameObject go)
    {
        // The entry is passed only if the scene loaded as that script type.
        FragItemDetailViewScript fidvs = SceneManager.Instance.loadScene<FragItemDetailViewScript>(60623);
        if (fidvs)
        {
            fidvs.Response = response;
        }
    }
}
