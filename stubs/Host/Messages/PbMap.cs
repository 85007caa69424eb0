// Stand-in for the host platform's protobuf messages (TGS): plain classes with the fields the module uses, encoded by PbMessage.
// This file holds the type of map<K, V> fields (generated code uses MapField<K, V>), with the
// dictionary members the module calls (Add, indexer, ContainsKey, Keys...).
// It is also an IList of key/value entry messages, so PbMessage writes and reads it with the
// protobuf wire format of a map (one length-delimited entry per pair, key = 1, value = 2).
// Declare a map field as a get-only property:
//     public PbMap<PbMapEntry<uint, double>, uint, double> CoordsX { get; } = new PbMap<PbMapEntry<uint, double>, uint, double>();
// (PbMessage takes a list's element type from its first generic argument, hence the entry type first.)
using System;
using System.Collections;
using System.Collections.Generic;

namespace TGS
{
    /// <summary>One map entry on the wire: field 1 is the key, field 2 the value.</summary>
    public class PbMapEntry<TKey, TValue> : PbMessage<PbMapEntry<TKey, TValue>>
    {
        public TKey Key { get => _key; set { _key = value; Present(nameof(Key)); } }
        TKey _key;
        public TValue Value { get => _value; set { _value = value; Present(nameof(Value)); } }
        TValue _value;
    }

    /// <summary>
    /// Keeps insertion order like Google.Protobuf's MapField; Add throws on a key already present,
    /// the indexer replaces.
    /// </summary>
    public sealed class PbMap<TEntry, TKey, TValue> : IDictionary<TKey, TValue>, IList
        where TEntry : PbMapEntry<TKey, TValue>, new()
    {
        readonly Dictionary<TKey, TValue> values = new Dictionary<TKey, TValue>();
        readonly List<TKey> order = new List<TKey>();

        public TValue this[TKey key]
        {
            get => values[key];
            set
            {
                if (!values.ContainsKey(key)) order.Add(key);
                values[key] = value;
            }
        }

        public ICollection<TKey> Keys => order.AsReadOnly();

        public ICollection<TValue> Values
        {
            get
            {
                var list = new List<TValue>(order.Count);
                foreach (TKey key in order) list.Add(values[key]);
                return list.AsReadOnly();
            }
        }

        public int Count => order.Count;

        public bool IsReadOnly => false;

        public void Add(TKey key, TValue value)
        {
            values.Add(key, value);
            order.Add(key);
        }

        public bool ContainsKey(TKey key) => values.ContainsKey(key);

        public bool Remove(TKey key)
        {
            if (!values.Remove(key)) return false;
            order.Remove(key);
            return true;
        }

        public bool TryGetValue(TKey key, out TValue value) => values.TryGetValue(key, out value);

        public void Clear()
        {
            values.Clear();
            order.Clear();
        }

        public void Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);

        public bool Contains(KeyValuePair<TKey, TValue> item) =>
            values.TryGetValue(item.Key, out TValue value) && EqualityComparer<TValue>.Default.Equals(value, item.Value);

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            foreach (KeyValuePair<TKey, TValue> pair in this) array[arrayIndex++] = pair;
        }

        public bool Remove(KeyValuePair<TKey, TValue> item) => Contains(item) && Remove(item.Key);

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            foreach (TKey key in order) yield return new KeyValuePair<TKey, TValue>(key, values[key]);
        }

        // The non-generic view is the wire view: entry messages, which is what PbMessage iterates.
        IEnumerator IEnumerable.GetEnumerator()
        {
            foreach (TKey key in order) yield return Entry(key);
        }

        TEntry Entry(TKey key)
        {
            TEntry entry = new TEntry();
            entry.Key = key;
            entry.Value = values[key];
            return entry;
        }

        // IList over entries, used by PbMessage when encoding and decoding; a decoded entry
        // replaces an existing value for its key, as protobuf does.
        int IList.Add(object value)
        {
            var entry = (PbMapEntry<TKey, TValue>)value;
            this[entry.Key] = entry.Value;
            return order.IndexOf(entry.Key);
        }

        bool IList.Contains(object value) => value is PbMapEntry<TKey, TValue> entry && ContainsKey(entry.Key);

        int IList.IndexOf(object value) => value is PbMapEntry<TKey, TValue> entry ? order.IndexOf(entry.Key) : -1;

        void IList.Insert(int index, object value) => ((IList)this).Add(value);

        void IList.Remove(object value)
        {
            if (value is PbMapEntry<TKey, TValue> entry) Remove(entry.Key);
        }

        void IList.RemoveAt(int index) => Remove(order[index]);

        object IList.this[int index]
        {
            get => Entry(order[index]);
            set => ((IList)this).Add(value);
        }

        bool IList.IsFixedSize => false;

        void ICollection.CopyTo(Array array, int index)
        {
            foreach (TKey key in order) array.SetValue(Entry(key), index++);
        }

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => this;
    }
}
