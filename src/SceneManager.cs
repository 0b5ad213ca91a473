using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens scenes (views) by id from their prefabs and keeps the open ones.
/// </summary>
public class SceneManager
{
    /// <summary>
    /// Set while an exit dialog is open.
    /// </summary>
    public static bool IsExitDialog;

    public static readonly SceneManager Instance = new SceneManager();

    public VersionController versionController = new VersionController();

    private Dictionary<int, SceneViewer> scenes = new Dictionary<int, SceneViewer>();

    /// <summary>
    /// Null when there is no prefab for id.
    /// </summary>
    public T loadScene<T>(int id) where T : SceneViewer
    {
        GameObject prefab = Resources.Load("Prefabs/" + id) as GameObject;
        if (prefab == null)
        {
            return null;
        }
        T viewer = Utils.getInst(null, prefab).GetComponent<T>();
        scenes[id] = viewer;
        return viewer;
    }

    /// <summary>
    /// The open view of scene id, or null once it is closed.
    /// </summary>
    public SceneViewer getSceneViewer(int id)
    {
        SceneViewer viewer;
        scenes.TryGetValue(id, out viewer);
        return viewer ? viewer : null;
    }
}
