/*
 * Carries data from the code that raises an event to its listeners: a sender fixed at
 * construction, a settable id, an optional callback and read-only flag, the action taken, and a
 * property bag keyed by name. Properties passed to the constructors go through
 * AddOrUpdateProperty, so a repeated name keeps its last value, whereas AddProperty throws on a
 * name already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.Core.Events
{
    /// <summary>
    /// What an event carries: who raised it, the id of the record it is about, named properties,
    /// and the callback the handler calls back with the action it took.
    /// </summary>
    public class EventParameter
    {
        private Dictionary<string, object> properties = new Dictionary<string, object>();

        public EventParameter(object sender, object id)
        {
            this.Sender = sender;
            this.Id = id;
        }

        public EventParameter(object sender, object id, params KeyValuePair<string, object>[] properties)
            : this(sender, id)
        {
            this.AddProperties(properties);
        }

        public EventParameter(object sender, object id, EventHandledCallback callback)
            : this(sender, id)
        {
            this.Callback = callback;
        }

        public EventParameter(object sender, object id, EventHandledCallback callback, bool readOnly, params KeyValuePair<string, object>[] properties)
            : this(sender, id, callback)
        {
            this.ReadOnly = readOnly;
            this.AddProperties(properties);
        }

        public object Sender { get; private set; }

        public object Id { get; set; }

        public EventHandledCallback Callback { get; set; }

        public bool ReadOnly { get; set; }

        public EventAction ActionTaken { get; set; }

        /// <summary>
        /// A null id gives null for a reference type T but throws for a value type T. An id of
        /// another type throws InvalidCastException.
        /// </summary>
        public T IdAs<T>()
        {
            return (T)this.Id;
        }

        public void AddProperty(string name, object value)
        {
            this.properties.Add(name, value);
        }

        public void AddOrUpdateProperty(string name, object value)
        {
            this.properties[name] = value;
        }

        /// <summary>
        /// Same effect as AddOrUpdateProperty: the indexer adds the name or replaces its value.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            this.properties[name] = value;
        }

        public bool HasProperty(string name)
        {
            return this.properties.ContainsKey(name);
        }

        /// <summary>
        /// The named property, or the default of T when the event does not carry it.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            object value;
            // A stored null also yields default(T). A stored value of another type throws
            // InvalidCastException in the cast below.
            if (this.properties.TryGetValue(name, out value) && value != null)
            {
                return (T)value;
            }
            return default(T);
        }

        private void AddProperties(KeyValuePair<string, object>[] properties)
        {
            // A null array passed to the params constructors adds nothing.
            if (properties != null)
            {
                foreach (var property in properties)
                {
                    this.AddOrUpdateProperty(property.Key, property.Value);
                }
            }
        }
    }
}
