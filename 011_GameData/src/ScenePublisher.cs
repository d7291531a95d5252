/*
 * Sends scene-load events under the publisher name "Scene" by passing an event key and an object
 * array to the inherited Notify. The prepare event carries only the level name, while the loading
 * and loaded events carry the name and then a progress float.
 */
using UnityEngine;

public class ScenePublisher : EventManager.Publisher {
    public ScenePublisher()
    {

    }

    public override string Name
    {
        get
        {
            return NAME;
        }
    }

    public void NotifyScenePrepareLoad(string levelName)
    {
        Notify(EVENT_PREPARE_LOAD, new object[] { levelName });
    }

    public void NotifySceneLoading(string levelName, float progress)
    {
        // Subscribers must unpack this payload in index order: level name at 0, progress at 1.
        Notify(EVENT_LOADING, new object[] { levelName, progress });
    }

    public void NotifySceneLoaded(string levelName, float progress)
    {
        Notify(EVENT_LOADED, new object[] { levelName, progress });
    }

    public static string NAME = "Scene";

    public static string EVENT_PREPARE_LOAD = "PrepareLoad";
    public static string EVENT_LOADING = "Loading";
    public static string EVENT_LOADED = "Loaded";
}
