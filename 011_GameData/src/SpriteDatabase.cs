/*
 * A named set of sprites that a prefab fills in the inspector; find(name) returns the sprite of
 * that name. Art is not shipped here, so a name the set lacks is loaded through Resources (which
 * hands out a blank placeholder) and kept for later calls.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpriteDatabase : MonoBehaviour
{
    public List<Sprite> sprites = new List<Sprite>();

    private readonly Dictionary<string, Sprite> mCache = new Dictionary<string, Sprite>();

    public Sprite find(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }
        Sprite sprite;
        if (mCache.TryGetValue(name, out sprite))
        {
            return sprite;
        }
        if (sprites != null)
        {
            foreach (Sprite s in sprites)
            {
                if (s != null && s.name == name)
                {
                    mCache[name] = s;
                    return s;
                }
            }
        }
        sprite = Resources.Load<Sprite>(name);
        mCache[name] = sprite;
        return sprite;
    }
}
