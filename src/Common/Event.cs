/*
 * Typed events keep handlers as MulticastDelegate entries in one base list guarded by lock(this).
 * Handlers attach and detach through + and -, which change the event in place and return it, so e
 * += handler works. Invoke copies the list under the lock and then calls each handler outside it,
 * so subscribing or unsubscribing during dispatch only affects later Invoke calls. Removal matches
 * by target and method through DelegateHelper.
 */
using System;
using System.Collections.Generic;

namespace Common {
    /// <summary>
    /// Base for the typed events below. listeners is the live list; each Invoke copies it into a
    /// snapshot of its own.
    /// </summary>
    public class EventBase
    {
        /// <summary>
        /// Duplicates are kept: adding one handler twice makes it run twice per Invoke.
        /// </summary>
        protected List<MulticastDelegate> listeners = new List<MulticastDelegate>();

        protected void AddListener(MulticastDelegate listener) {
            lock (this)
            {
                this.listeners.Add(listener);
            }
        }

        protected void RemoveListener(MulticastDelegate listener) {
            lock (this)
            {
                // RemoveAll drops every matching entry, so a single -= removes all copies of a
                // handler; removing one never added changes nothing.
                this.listeners.RemoveAll(t => DelegateHelper.DelegateEqual(t, listener));
            }
        }

        /// <summary>
        /// Uses the same lock; an Invoke already running keeps its snapshot and still calls the
        /// cleared handlers.
        /// </summary>
        public void Clear() {
            lock (this)
            {
                listeners.Clear();
            }
        }
    }


    /// <summary>
    /// 用户指定callback 传进来 Event
    /// </summary>
    public class Event : EventBase
    {
        public Event()
        {

        }

        public void Invoke()
        {
            var invokeList = new List<MulticastDelegate>();
            lock (this)
            {
                invokeList.AddRange(listeners);
            }

            var i = 0;
            var count = invokeList.Count;
            while (i < count)
            {
                // Entries only arrive through + with an Action, so the cast matches; a null Action
                // added that way stays in the list and is skipped here.
                var item = (Action)invokeList[i++];
                if (item != null)
                {
                    // An exception thrown by a handler leaves Invoke, and handlers later in the
                    // snapshot are not called.
                    item();
                }
            }
        }

        /// <summary>
        /// Returns the same instance it was given; a null e throws when AddListener is called on
        /// it.
        /// </summary>
        public static Event operator +(Event e, Action action)
        {
            e.AddListener(action);
            return e;
        }

        public static Event operator -(Event e, Action action)
        {
            e.RemoveListener(action);
            return e;
        }
    }

    public class Event<T> : EventBase
    {
        public Event()
        {

        }


        /// <summary>
        /// Same snapshot-then-call scheme as the parameterless Invoke, passing value to each
        /// handler in the order they were added.
        /// </summary>
        public void Invoke(T value)
        {
            var invokeList = new List<MulticastDelegate>();
            lock (this)
            {
                invokeList.AddRange(listeners);
            }

            var i = 0;
            var count = invokeList.Count;
            while (i < count)
            {
                var item = (Action<T>)invokeList[i++];
                if (item != null)
                {
                    item(value);
                }
            }
        }

        public static Event<T> operator +(Event<T> e, Action<T> action)
        {
            e.AddListener(action);
            return e;
        }

        public static Event<T> operator -(Event<T> e, Action<T> action)
        {
            e.RemoveListener(action);
            return e;
        }
    }

    public class Event<T1, T2> : EventBase
    {
        public Event()
        {

        }

        /// <summary>
        /// Each handler receives both values in the order handlers were added; an exception stops
        /// the remaining calls.
        /// </summary>
        public void Invoke(T1 value1, T2 value2)
        {
            var invokeList = new List<MulticastDelegate>();
            lock (this)
            {
                invokeList.AddRange(listeners);
            }

            var i = 0;
            var count = invokeList.Count;
            while (i < count)
            {
                var item = (Action<T1, T2>)invokeList[i++];
                if (item != null)
                {
                    item(value1, value2);
                }
            }
        }

        public static Event<T1,T2> operator +(Event<T1, T2> e, Action<T1, T2> action)
        {
            e.AddListener(action);
            return e;
        }

        public static Event<T1, T2> operator -(Event<T1, T2> e, Action<T1, T2> action)
        {
            e.RemoveListener(action);
            return e;
        }
    }

    public class Event<T1, T2, T3> : EventBase
    {
        public Event()
        {

        }


        /// <summary>
        /// Follows the same scheme, with three arguments passed unchanged to each handler.
        /// </summary>
        public void Invoke(T1 value1, T2 value2, T3 value3)
        {
            var invokeList = new List<MulticastDelegate>();
            lock (this)
            {
                invokeList.AddRange(listeners);
            }

            var i = 0;
            var count = invokeList.Count;
            while (i < count)
            {
                var item = (Action<T1, T2, T3>)invokeList[i++];
                if (item != null)
                {
                    item(value1, value2, value3);
                }
            }
        }

        /// <summary>
        /// Returns e itself, so chained additions all land on one event.
        /// </summary>
        public static Event<T1, T2, T3> operator +(Event<T1, T2, T3> e, Action<T1, T2, T3> action)
        {
            e.AddListener(action);
            return e;
        }

        public static Event<T1, T2, T3> operator -(Event<T1, T2, T3> e, Action<T1, T2, T3> action)
        {
            e.RemoveListener(action);
            return e;
        }
    }

    public class Event<T1, T2, T3, T4> : EventBase
    {
        public Event()
        { 

        }


        /// <summary>
        /// Four-argument variant of the same scheme; the snapshot is taken before any handler runs.
        /// </summary>
        public void Invoke(T1 value1, T2 value2, T3 value3, T4 value4)
        {
            var invokeList = new List<MulticastDelegate>();
            lock (this)
            {
                invokeList.AddRange(listeners);
            }

            var i = 0;
            var count = invokeList.Count;
            while (i < count)
            {
                var item = (Action<T1, T2, T3, T4>)invokeList[i++];
                if (item != null)
                {
                    item(value1, value2, value3, value4);
                }
            }
        }

        public static Event<T1, T2, T3, T4> operator +(Event<T1, T2, T3, T4> e, Action<T1, T2, T3, T4> action)
        {
            e.AddListener(action);
            return e;
        }

        /// <summary>
        /// Matching uses DelegateHelper, so a new delegate built from the same method and target
        /// removes the earlier one.
        /// </summary>
        public static Event<T1, T2, T3, T4> operator -(Event<T1, T2, T3, T4> e, Action<T1, T2, T3, T4> action)
        {
            e.RemoveListener(action);
            return e;
        }
    }
}
