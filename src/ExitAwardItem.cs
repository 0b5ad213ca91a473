/*
 * Displays one reward row of the exit dialog and forwards its checkbox toggles to the owning
 * ExitViewScript through MParnt. That view decides whether the choice is accepted and calls
 * SetSelectionState to play both highlight tweens. Assigning Response fills name, icon and amount
 * and copies the response's checked state onto the checkbox.
 */
using UnityEngine;
using com.think.messages;

public class ExitAwardItem : MonoBehaviour
{
    public UILabel labelName;
    public UILabel labelNum;
    public UISprite spriteIcon;

    public UICheckbox checkbox;

    public TweenAlpha tweenSelection;
    public TweenScale tweenSelectionS;

    private MorrowAwardResponse response;
    public MorrowAwardResponse Response
    {
        get
        {
            return response;
        }
        set
        {
            response = value;
            // The icon is hidden only when Type and Icon are both 0. Type 0 uses the resource's
            // own name and icon; any other type indexes the Param tables by Type - 1, so type 1
            // reads entry 0.
            Utils.SetActive(spriteIcon.gameObject,!(response.Resource.Type == 0 && response.Resource.Icon == 0));
            if (response.Resource.Type == 0)
            {
                labelName.text = response.Resource.Resource;
                spriteIcon.spriteName = System.Convert.ToString(response.Resource.Icon);
            }
            else
            {
                // The last character of the table name is dropped, so a four-character entry shows
                // only its first three.
                labelName.text = Param.SOURCE_NAME[response.Resource.Type - 1].Substring(0, Param.SOURCE_NAME[response.Resource.Type - 1].Length - 1);
                spriteIcon.spriteName = Param.SOURCE_ICON[response.Resource.Type - 1];
            }
            labelNum.text = "+" + response.Resource.Num;
            checkbox.isChecked = response.IsChecked;
        }
    }

    public void SetSelectionState(bool isActivate)
    {
        tweenSelection.Play(isActivate);
        tweenSelectionS.Play(isActivate);
    }

    /// <summary>
    /// Falls back to a UICheckbox on the same object, because the Response setter writes its
    /// isChecked.
    /// </summary>
    private void Awake()
    {
        if (checkbox == null)
        {
            checkbox = this.GetComponent<UICheckbox>();
        }
    }

    /// <summary>
    /// Called with the checkbox's new state; MParnt must be assigned or this throws.
    /// </summary>
    private void OnActivate(bool isActivate)
    {
        this.MParnt.SelectionAward(this, isActivate);
    }

    public ExitViewScript MParnt;

}
