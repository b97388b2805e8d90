// Stand-in for the Prism library's event aggregator (Prism.Events), which no package source here serves:
// a small working publish/subscribe.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public abstract class EventBase { }

    public class PubSubEvent : EventBase
    {
        private readonly List<Action> _subscribers = new List<Action>();

        public void Subscribe(Action action) => _subscribers.Add(action);
        public void Unsubscribe(Action action) => _subscribers.Remove(action);
        public void Publish()
        {
            foreach (var action in _subscribers.ToArray()) action();
        }
    }

    public interface IEventAggregator
    {
        TEvent GetEvent<TEvent>() where TEvent : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEvent GetEvent<TEvent>() where TEvent : EventBase, new()
        {
            if (!_events.TryGetValue(typeof(TEvent), out var found))
                _events[typeof(TEvent)] = found = new TEvent();
            return (TEvent)found;
        }
    }
}
