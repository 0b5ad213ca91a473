using UnityEngine;

/// <summary>
/// Base of the views that SceneManager opens. Unity's Awake and Start reach a view through
/// _OnAwake and _OnStart; OnBack closes it.
/// </summary>
public class SceneViewer : MonoBehaviour
{
    private void Awake()
    {
        _OnAwake();
    }

    private void Start()
    {
        _OnStart();
    }

    protected virtual void _OnAwake()
    {
    }

    protected virtual void _OnStart()
    {
    }

    public virtual void OnBack()
    {
        Object.DestroyImmediate(gameObject);
    }

    /// <summary>
    /// Puts the tip prefab id under parent, showing text.
    /// </summary>
    public void AddViewTip(int id, GameObject parent, string text)
    {
        GameObject tip = Utils.getInst(parent, Resources.Load("Prefabs/" + id) as GameObject);
        tip.GetComponentInChildren<UILabel>().text = text;
    }
}
