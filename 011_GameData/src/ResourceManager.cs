/*
 * Loads game resources by path through Resources. The kind says what the asset is: 1 a prefab
 * (GameObject), 2 a text asset (configs), anything else whatever Resources finds at the path.
 */
using UnityEngine;

public class ResourceManager
{
    public const int KIND_ANY = 0;
    public const int KIND_PREFAB = 1;
    public const int KIND_TEXT = 2;

    public Object Load(string path, int kind = KIND_ANY)
    {
        switch (kind)
        {
            case KIND_PREFAB:
                return Resources.Load(path, typeof(GameObject));
            case KIND_TEXT:
                return Resources.Load(path, typeof(TextAsset));
            default:
                return Resources.Load(path);
        }
    }
}
