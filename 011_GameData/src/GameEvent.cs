/*
 * A small event dispatcher by name: listeners added for an event name get the arguments each
 * time it is triggered. The hot update uses it to hand files to the download worker.
 */
using System;
using System.Collections.Generic;

namespace GameEvent
{
    public static class EventConst
    {
        /// <summary>(url, local file): download url into the file.</summary>
        public const string ADD_DOWNLOAD_FILE = "ADD_DOWNLOAD_FILE";
    }

    public static class EventDispatcher
    {
        private static readonly Dictionary<string, List<Delegate>> mListeners = new Dictionary<string, List<Delegate>>();

        public static void AddEventListener<T1, T2>(string eventName, Action<T1, T2> listener)
        {
            lock (mListeners)
            {
                List<Delegate> list;
                if (!mListeners.TryGetValue(eventName, out list))
                {
                    list = new List<Delegate>();
                    mListeners.Add(eventName, list);
                }
                list.Add(listener);
            }
        }

        public static void RemoveEventListener<T1, T2>(string eventName, Action<T1, T2> listener)
        {
            lock (mListeners)
            {
                List<Delegate> list;
                if (mListeners.TryGetValue(eventName, out list))
                {
                    list.Remove(listener);
                }
            }
        }

        public static void TriggerEvent<T1, T2>(string eventName, T1 arg1, T2 arg2)
        {
            Delegate[] listeners;
            lock (mListeners)
            {
                List<Delegate> list;
                if (!mListeners.TryGetValue(eventName, out list))
                {
                    return;
                }
                listeners = list.ToArray();
            }
            foreach (Delegate d in listeners)
            {
                Action<T1, T2> action = d as Action<T1, T2>;
                if (action != null)
                {
                    action(arg1, arg2);
                }
            }
        }
    }
}
