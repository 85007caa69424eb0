// Stand-in for the host platform's event center (TGS.ModuleInterface.EventCenter): a plain
// dispatcher of integer event ids. Listeners register for the ids they answer; Invoke(id, args)
// calls them in order and returns the first non-null answer (null when nobody answers). The host
// answers the module's requests this way, e.g. CustomEventType.OpenWellDataCheckUI returns the
// data node the user picked, and id 24 tells it a surface was added to the project.
namespace TGS.ModuleInterface.EventCenter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public interface IListener
    {
        /// <summary>The ids this listener answers (null: none).</summary>
        int[] GetEventIDs();

        object Invoke(int key, object eArgs = null);
    }

    public interface IEventCenter
    {
        void AddListener(int[] ids, IListener listener);

        void RemoveListener(int[] ids, IListener listener);
    }

    /// <summary>Event ids the module sends to the host.</summary>
    public enum CustomEventType
    {
        /// <summary>Args: int[] of accepted node type ids. Answer: the picked tree node (its Tag a NodeTagData), or null.</summary>
        OpenWellDataCheckUI = 1001,
    }

    public class EventHelper : IEventCenter
    {
        public static EventHelper Instance { get; } = new EventHelper();

        readonly Dictionary<int, List<IListener>> listeners = new Dictionary<int, List<IListener>>();

        /// <summary>Raised for every Invoke before the listeners run (id, args); for logs and tests.</summary>
        public event Action<int, object> Invoked;

        /// <summary>Registers the listener for the ids it reports.</summary>
        public void AddListener(IListener listener)
        {
            if (listener != null) AddListener(listener.GetEventIDs(), listener);
        }

        /// <summary>Removes the listener from every id.</summary>
        public void RemoveListener(IListener listener)
        {
            lock (listeners)
                foreach (var list in listeners.Values) list.Remove(listener);
        }

        public void AddListener(int[] ids, IListener listener)
        {
            if (ids == null || listener == null) return;
            lock (listeners)
                foreach (int id in ids)
                {
                    if (!listeners.TryGetValue(id, out var list)) listeners[id] = list = new List<IListener>();
                    if (!list.Contains(listener)) list.Add(listener);
                }
        }

        public void RemoveListener(int[] ids, IListener listener)
        {
            if (ids == null) return;
            lock (listeners)
                foreach (int id in ids)
                    if (listeners.TryGetValue(id, out var list)) list.Remove(listener);
        }

        /// <summary>Calls the listeners of the id in order; the first non-null answer is returned.</summary>
        public object Invoke(int key, object eArgs = null)
        {
            Invoked?.Invoke(key, eArgs);
            IListener[] targets;
            lock (listeners)
                targets = listeners.TryGetValue(key, out var list) ? list.ToArray() : new IListener[0];
            object answer = null;
            foreach (var listener in targets)
            {
                object result = listener.Invoke(key, eArgs);
                if (answer == null) answer = result;
            }
            return answer;
        }

        /// <summary>The listeners registered for an id.</summary>
        public IList<IListener> GetListeners(int key)
        {
            lock (listeners)
                return listeners.TryGetValue(key, out var list) ? list.ToList() : new List<IListener>();
        }
    }
}
