/*
 * A small publish/subscribe hub. A publisher names itself (Name) and calls Notify(event, args);
 * every subscriber registered under "PublisherName:EventName" gets the arguments in its Handler,
 * in the order it subscribed. Unsubscribe removes the subscriber; a handler may unsubscribe while
 * it is being called. Notify passes its arguments as given: Notify(e, a, b) hands [a, b] on, and
 * Notify(e, array) hands the array itself.
 */
using System;
using System.Collections.Generic;

public interface ISubscriber
{
    Action<object[]> Handler { get; set; }
    void Unsubscribe();
}

public static class EventManager
{
    private static readonly Dictionary<string, List<Subscriber>> _mSubscribers = new Dictionary<string, List<Subscriber>>();

    public abstract class Publisher
    {
        public abstract string Name { get; }

        public void Notify(string eventName, params object[] args)
        {
            EventManager.Dispatch(Name + ":" + eventName, args);
        }
    }

    private class Subscriber : ISubscriber
    {
        public string Key;
        public Action<object[]> Handler { get; set; }

        public void Unsubscribe()
        {
            List<Subscriber> list;
            if (_mSubscribers.TryGetValue(Key, out list))
            {
                list.Remove(this);
            }
        }
    }

    public static ISubscriber Subscribe(string publisherAndEvent)
    {
        Subscriber sub = new Subscriber();
        sub.Key = publisherAndEvent;
        List<Subscriber> list;
        if (!_mSubscribers.TryGetValue(publisherAndEvent, out list))
        {
            list = new List<Subscriber>();
            _mSubscribers.Add(publisherAndEvent, list);
        }
        list.Add(sub);
        return sub;
    }

    private static void Dispatch(string key, object[] args)
    {
        List<Subscriber> list;
        if (!_mSubscribers.TryGetValue(key, out list))
        {
            return;
        }
        foreach (Subscriber sub in list.ToArray())
        {
            if (sub.Handler != null)
            {
                sub.Handler(args);
            }
        }
    }
}
