/*
 * Exit dialog that adds reward choices to the adviser tip: the chosen award ids are sent with the
 * exit request. Response sets the allowed pick count from the player's VIP level and binds up to
 * Awards.Length items. Each item's checkbox calls SelectionAward, which keeps awardIds and the
 * exit button sprite in step. If setExitConfig runs first, Response reuses its config instead of
 * loading it, and IsExitDialog is true between _OnStart and OnBack.
 */
using UnityEngine;
using com.think.messages;
using com.think.data.cache.player;
using System.Collections.Generic;

public class ExitViewScript : SceneViewer
{
    public UITexture textureAdviser;
    public UILabel labelAdviserName;
    public UILabel labelDesc;

    public UILabel labelViewInfo;
    public GameObject objQianDao;
    public GameObject objForce;
    public UISprite spriteExitButtonBackground;

    public ExitAwardItem[] Awards;

    private ExitAdviserTipConfig tempExitConfig;
    /// <summary>
    /// Largest number of ids awardIds may hold; it stays 0 when the player's VIP level is below the
    /// first threshold.
    /// </summary>
    private int checkedNum = 0;
    private MorrowAwardListResponse response;
    /// <summary>
    /// Award ids of the currently selected items; cleared on every Response and sent by OnExit.
    /// </summary>
    private List<int> awardIds = new List<int>();

    private string tip = "请至少放弃一项再继续选择";
    private string tip2 = "[ff0000]请再选择&项再退出";

    /// <summary>
    /// Every award slot starts hidden; Response activates only the slots it fills.
    /// </summary>
    protected override void _OnAwake()
    {
        base._OnAwake();
        for (int i = 0, len = Awards.Length; i < len; i++)
        {
            Utils.SetActive(Awards[i].gameObject,false);
        }
        Utils.SetActive(objQianDao, false);
    }

    protected override void _OnStart()
    {
        base._OnStart();
        SceneManager.IsExitDialog = true;
    }

    public void setExitConfig(ExitAdviserTipConfig exitConfig, int qianDaoCount)
    {
        if (objQianDao != null)
        {
            Utils.SetActive(objQianDao, true);
        }
        if (objForce != null)
        {
            // Only x is reset to 0; y and z keep their values.
            Vector3 vp = objForce.transform.localPosition;
            vp.x = 0;
            objForce.transform.localPosition = vp;
        }
        // Kept so Response can use this config instead of loading the ExitConfig text.
        tempExitConfig = exitConfig;
        if (textureAdviser != null)
        {
            try
            {
                if (exitConfig != null)
                {
                    List<ExitAdviserTipConfigItem> adviserTipConfigItems = exitConfig.adviserTipConfigs;
                    ExitAdviserTipConfigItem itemTemp = adviserTipConfigItems[0];
                    for (int i = 0, len = adviserTipConfigItems.Count; i < len; i++)
                    {
                        if (qianDaoCount < adviserTipConfigItems[i].adviserQianDaoCount)
                        {
                            itemTemp = adviserTipConfigItems[i];
                            break;
                        }
                    }

                    int days = itemTemp.adviserQianDaoCount - qianDaoCount;

                    List<ExitAdviserTipTextConfigItem> adviserTipTextConfigItems = exitConfig.adviserTipTextConfigs;

                    string templete = null;
                    for (int i = 0,len = adviserTipTextConfigItems.Count; i < len; i++)
                    {
                        if (adviserTipTextConfigItems[i].days == days)
                        {
                            templete = adviserTipTextConfigItems[i].templete;
                            break;
                        }
                    }
                    if (templete == null)
                    {
                        templete = adviserTipTextConfigItems[adviserTipTextConfigItems.Count - 1].templete;
                    }
                    templete = templete.Replace("&", itemTemp.adviserName);
                    if (templete.IndexOf('%') != -1)
                    {
                        templete = templete.Replace("%", System.Convert.ToString(days));
                    }
               
                    labelDesc.text = templete;

                    labelAdviserName.text = itemTemp.adviserName;
                    Material newMat = new Material(Shader.Find("Unlit/Transparent Colored"));
                    Texture2D adviserTexture = Utils.LoadTextureAsResource("guide/" + itemTemp.adviserImage) as Texture2D;
                    newMat.mainTexture = adviserTexture;
                    textureAdviser.material = newMat;
                }
            }
            catch (System.Exception)
            {
            }
        }
    }

    public override void OnBack()
    {
        base.OnBack();
        SceneManager.IsExitDialog = false;
    }

    public MorrowAwardListResponse Response
    {
        set
        {
            response = value;
            awardIds.Clear();
            // The config is loaded and parsed only when setExitConfig has not supplied one.
            if (tempExitConfig == null)
            {
                string exitConfigText = SceneManager.Instance.versionController.loadText("ExitConfig");
                tempExitConfig = LitJson.JsonMapper.ToObject<ExitAdviserTipConfig>(exitConfigText);
            }
            string[] vipLevels = tempExitConfig.exitAwardVipLv.Trim().Split(',');
            string[] checkedNums = tempExitConfig.exitAwardNum.Trim().Split(',');
            labelViewInfo.text = tempExitConfig.exitAwardInfo;
            int vipLevel = System.Convert.ToInt32(PlayerManager.instance.GetProperty(Property.vipLvl));
            // Walks the thresholds in order, keeping the count at the last threshold not above the
            // player's level, and stops at the first higher one. Example: levels 0,3,6 with counts
            // 1,2,3 and VIP 4 give checkedNum 2. A malformed entry makes int.Parse throw.
            for (int i = 0, len = vipLevels.Length; i < len; i++)
            {
                int vipLevelTemp = int.Parse(vipLevels[i]);
                if (vipLevel < vipLevelTemp)
                {
                    break;
                }
                checkedNum = int.Parse(checkedNums[i]);
            }
            if (response.__isset.resourceList)
            {
                // Binds only the smaller of ResourceList.Count and Awards.Length; extra slots stay
                // hidden.
                for (int i = 0, len = response.ResourceList.Count, len2 = Awards.Length; i < len && i < len2; i++)
                {
                    Utils.SetActive(Awards[i].gameObject, true);
                    Awards[i].Response = response.ResourceList[i];
                    // With fewer than two picks the checkboxes share this view as radio root, so
                    // checking one unchecks the others.
                    if (checkedNum < 2)
                    {
                        Awards[i].checkbox.radioButtonRoot = base.gameObject.transform;
                    }
                }
            }
        }
    }

    /// <summary>
    /// In the SDK exit UI branch it sends the request and exits the SDK without saving chat logs or
    /// calling Application.Quit. The other branch saves logs first and quits last.
    /// </summary>
    private void OnExit()
    {
        if (GameInfo.instance.UseSdkExitUI)
        {
            RequestFactory.sendExitGameRequest(awardIds);
            AndroidGameSdk.exitSdk();//游戏退出时调用
        }
        else
        {
            com.think.manager.chat.ChatManager.instance.AllFriendChatLogSave();
            RequestFactory.sendExitGameRequest(awardIds);
            AndroidGameSdk.exitSdk();//游戏退出时调用
            Application.Quit();
        }
    }

    /// <summary>
    /// A new pick is accepted while awardIds is below checkedNum. When checkedNum is 1 and already
    /// filled, the single id is replaced and highlights move to the new item; otherwise the pick is
    /// rejected. Deselecting removes the item's id.
    /// </summary>
    internal void SelectionAward(ExitAwardItem exitAwardItem, bool isActivate)
    {
        if (isActivate)
        {
            if (awardIds.Count < checkedNum)
            {
                awardIds.Add(exitAwardItem.Response.Award_id);
                exitAwardItem.SetSelectionState(true);
            }
            else if (checkedNum == 1)
            {
                // Index 0 exists here because the count is at least checkedNum, which is 1.
                awardIds[0] = exitAwardItem.Response.Award_id;
                for (int ix = 0, len = Awards.Length; ix < len; ix++)
                {
                    if (Awards[ix].Response != null)
                    {
                        if ( Awards[ix].Response.Award_id != exitAwardItem.Response.Award_id)
                        {
                            Awards[ix].SetSelectionState(false);
                        }
                        else
                        {
                            Awards[ix].SetSelectionState(true);
                        }
                    }
                }
            }
            else
            {
                // The checkbox is reverted and the tip shown; return skips the exit button update.
                exitAwardItem.checkbox.isChecked = false;
                AddViewTip(Param.OTHER_Tip2, base.gameObject, tip);
                return;
            }
        }
        else
        {
            if (exitAwardItem.Response != null)
            {
                // List.Remove drops the first matching id and does nothing if the id is absent.
                awardIds.Remove(exitAwardItem.Response.Award_id);
            }
            exitAwardItem.SetSelectionState(false);
        }
        // This compares with the server's response.CheckedNum, not the local checkedNum: one
        // sprite below that count, the other at or above it.
        if (awardIds.Count < response.CheckedNum)
        {
            spriteExitButtonBackground.spriteName = "20752";
        }
        else
        {
            spriteExitButtonBackground.spriteName = "20751";
        }
    }
}
