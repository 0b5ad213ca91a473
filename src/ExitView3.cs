/*
 * Exit confirmation dialog that shows an adviser picture, name and tip text chosen from the exit
 * config by qianDaoCount, and quits the application from OnExit. _OnStart sets
 * SceneManager.IsExitDialog and OnBack clears it, so the flag is true while the dialog is open.
 */
using UnityEngine;
using System.Collections.Generic;

public class ExitView3 : SceneViewer
{

    public UITexture textureAdviser;
    public UILabel labelAdviserName;
    public UILabel labelDesc;

    protected override void _OnStart()
    {
        base._OnStart();
        SceneManager.IsExitDialog = true;
    }

    /// <summary>
    /// Takes the first adviser entry whose adviserQianDaoCount exceeds qianDaoCount, or entry 0 if
    /// none does. The difference becomes days, which selects the text template with the same days,
    /// else the last template. Example: entries at 7 and 30 with qianDaoCount 10 pick the 30 entry
    /// and days 20.
    /// </summary>
    public void setExitConfig(ExitAdviserTipConfig exitConfig, int qianDaoCount)
    {
        if (textureAdviser != null)
        {
            // Any exception in this block, such as an empty list, is swallowed; labels set before
            // the throw keep their new text.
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

                    // When entry 0 was kept because no entry exceeds qianDaoCount, days is zero or
                    // negative.
                    int days = itemTemp.adviserQianDaoCount - qianDaoCount;

                    List<ExitAdviserTipTextConfigItem> adviserTipTextConfigItems = exitConfig.adviserTipTextConfigs;

                    string templete = null;
                    for (int i = 0, len = adviserTipTextConfigItems.Count; i < len; i++)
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
                    // & becomes the adviser name and % becomes days, so with days 20 every % turns
                    // into 20.
                    templete = templete.Replace("&", itemTemp.adviserName);
                    if (templete.IndexOf('%') != -1)
                    {
                        templete = templete.Replace("%", System.Convert.ToString(days));
                    }

                    labelDesc.text = templete;

                    labelAdviserName.text = itemTemp.adviserName;
                    // A new material is built on each call and given the guide texture named by
                    // adviserImage.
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

    /// <summary>
    /// Sends the exit request with no award ids, exits the SDK and saves friend chat logs before
    /// Application.Quit ends the process.
    /// </summary>
    private void OnExit()
    {
        RequestFactory.sendExitGameRequest(null);
        AndroidGameSdk.exitSdk();//游戏退出时调用
        com.think.manager.chat.ChatManager.instance.AllFriendChatLogSave();
        Application.Quit();
    }
}
