// Stand-in for the NGUI widget set, written from its callers: the widgets keep what is set on them,
// and with no frames here a tween takes its end value as soon as it is played.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}

public class UISprite : MonoBehaviour
{
    public string spriteName;
}

public class UITexture : MonoBehaviour
{
    public Material material;
}

public class UIDraggablePanel : MonoBehaviour
{
}

/// <summary>Sends OnActivate(state) to its object on each change; ticking it unticks the others under radioButtonRoot.</summary>
public class UICheckbox : MonoBehaviour
{
    public Transform radioButtonRoot;
    private bool mChecked;

    public bool isChecked
    {
        get { return mChecked; }
        set
        {
            if (mChecked == value)
            {
                return;
            }
            mChecked = value;
            gameObject.SendMessage("OnActivate", value);
            if (value && radioButtonRoot != null)
            {
                foreach (UICheckbox other in radioButtonRoot.gameObject.GetComponentsInChildren<UICheckbox>())
                {
                    if (other != this)
                    {
                        other.isChecked = false;
                    }
                }
            }
        }
    }

    /// <summary>A click toggles it; a ticked radio button stays ticked.</summary>
    void OnClick()
    {
        if (!mChecked || radioButtonRoot == null)
        {
            isChecked = !mChecked;
        }
    }
}

/// <summary>An enabled tween plays forward when it starts.</summary>
public class UITweener : MonoBehaviour
{
    public float delay;
    public float duration = 1;
    public bool playedForward;

    void Start()
    {
        Play(true);
    }

    public void Reset()
    {
    }

    public void Play(bool forward)
    {
        playedForward = forward;
        Sample();
    }

    protected virtual void Sample()
    {
    }
}

public class TweenAlpha : UITweener
{
}

public class TweenScale : UITweener
{
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample()
    {
        transform.localPosition = playedForward ? to : from;
    }
}

/// <summary>Lays its children out in one column, top down.</summary>
public class UIGrid : MonoBehaviour
{
    public float cellHeight = 100;

    public void Reposition()
    {
        int i = 0;
        foreach (Transform child in transform.children)
        {
            child.localPosition = new Vector3(0, cellHeight * -i++, 0);
        }
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }

    public static UIEventListener Get(GameObject go)
    {
        return go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
    }
}
