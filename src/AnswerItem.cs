/*
 * Shows one answer choice for a question. Assigning Response fills the description label and icon
 * sprite and hides the award label. Selecting the choice sends the question request with
 * QuestionId and this answer's id, then calls OnBack on scene viewer 60013.
 */
using UnityEngine;
using com.think.messages;

public class AnswerItem : MonoBehaviour
{

    public UILabel labelDesc;
    public UILabel labelAward;

    public UISprite spriteIcon;
    public UISprite spriteSplit;

    /// <summary>
    /// Must be set before Response, because the Response setter reads it to decide whether to show
    /// the split sprite; a false value never hides a sprite already shown.
    /// </summary>
    bool isLast = false;

    public bool IsLast
    {
        set
        {
            isLast = value;
        }
    }
    private Answer response;
    public Answer Response
    {
        set
        {
            response = value;
            labelDesc.text = response.Answer_content;
            Utils.SetActive(labelAward.gameObject,false);
            // The numeric Answer_icon is turned into a string and used directly as the sprite
            // name.
            spriteIcon.spriteName = System.Convert.ToString(response.Answer_icon);
            if (isLast)
            {
                Utils.SetActive(spriteSplit.gameObject, true);
            }
        }
    }

    public int QuestionId
    {
        get;
        set;
    }

    public FightResultOperationScript ParentViewer
    {
        get;
        set;
    }

    private void Awake()
    {
        Utils.SetActive(base.gameObject, true);
    }

    private void OnSelection()
    {
        RequestFactory.sendQuestionRequest(1, QuestionId, response.Answer_id);
        SceneManager.Instance.getSceneViewer(60013).OnBack();
    }
}
