using UnityEngine;

public static class Utils
{
    public static void SetActive(GameObject go, bool active)
    {
        go.SetActive(active);
    }

    public static Object LoadTextureAsResource(string path)
    {
        return Resources.Load(path);
    }

    /// <summary>
    /// A material showing the texture at path, or null when there is none.
    /// </summary>
    public static Material GetMaterial(string path)
    {
        Texture2D texture = LoadTextureAsResource(path) as Texture2D;
        if (texture == null)
        {
            return null;
        }
        Material mat = new Material(Shader.Find("Unlit/Transparent Colored"));
        mat.mainTexture = texture;
        return mat;
    }

    /// <summary>
    /// A copy of prefab under parent (none when parent is null).
    /// </summary>
    public static GameObject getInst(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        return go;
    }
}
