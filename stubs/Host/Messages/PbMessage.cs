// Stand-in for the host platform's protobuf message classes: one shared base that gives every
// plain message class a real protobuf binary encoding (through Google.Protobuf's coded streams),
// so ToByteArray()/MergeFrom(byte[]) round-trip the same values. Field numbers follow the order
// in which a class declares its public properties. As with optional protobuf fields, a scalar is
// written only once it has been set (or read), so a message holding a few changed fields is a
// partial update; nested messages are written when set or not empty, lists when not empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace TGS
{
    /// <summary>Which fields of a message were set or read from bytes.</summary>
    public interface IFieldPresence
    {
        bool HasField(string name);
    }

    public abstract class PbMessage<T> : IMessage<T>, IFieldPresence where T : PbMessage<T>, new()
    {
        static readonly Dictionary<Type, PropertyInfo[]> fieldCache = new Dictionary<Type, PropertyInfo[]>();

        static PropertyInfo[] Fields(Type type)
        {
            lock (fieldCache)
            {
                if (!fieldCache.TryGetValue(type, out var props))
                {
                    props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.GetIndexParameters().Length == 0 && (p.CanWrite || IsList(p.PropertyType)))
                        .OrderBy(p => p.MetadataToken).ToArray();
                    fieldCache[type] = props;
                }
                return props;
            }
        }

        static bool IsList(Type t) => t != typeof(string) && t != typeof(byte[]) && typeof(IList).IsAssignableFrom(t);

        static Type ElementType(Type listType) =>
            listType.IsGenericType ? listType.GetGenericArguments()[0] : typeof(object);

        readonly HashSet<string> present = new HashSet<string>();

        /// <summary>Marks a field as set; the message classes call it from their setters.</summary>
        protected void Present(string name) => present.Add(name);

        /// <summary>Whether the field was set or read from bytes.</summary>
        public bool HasField(string name) => present.Contains(name);

        /// <summary>
        /// Descriptor is always null in this stub, unlike generated Google.Protobuf messages, which
        /// return their message's descriptor, so code that inspects it gets nothing here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public MessageDescriptor Descriptor => null;

        public void WriteTo(CodedOutputStream output)
        {
            var fields = Fields(GetType());
            for (int i = 0; i < fields.Length; i++)
            {
                object value = fields[i].GetValue(this);
                if (value == null) continue;
                if (IsList(fields[i].PropertyType))
                {
                    // Repeated numbers are written unpacked, one tag per element, and MergeFrom
                    // reads only that form, unlike Google.Protobuf, which packs repeated proto3
                    // scalars and accepts both forms.
                    foreach (object item in (IList)value)
                        if (item != null) WriteValue(output, i + 1, ElementType(fields[i].PropertyType), item);
                }
                else if (present.Contains(fields[i].Name) || (value is IMessage nested && nested.CalculateSize() > 0))
                    WriteValue(output, i + 1, fields[i].PropertyType, value);
            }
        }

        static void WriteValue(CodedOutputStream output, int number, Type type, object value)
        {
            if (type == typeof(float)) { output.WriteTag(number, WireFormat.WireType.Fixed32); output.WriteFloat((float)value); }
            else if (type == typeof(double)) { output.WriteTag(number, WireFormat.WireType.Fixed64); output.WriteDouble((double)value); }
            else if (type == typeof(string)) { output.WriteTag(number, WireFormat.WireType.LengthDelimited); output.WriteString((string)value); }
            else if (type == typeof(byte[])) { output.WriteTag(number, WireFormat.WireType.LengthDelimited); output.WriteBytes(ByteString.CopyFrom((byte[])value)); }
            else if (type == typeof(ByteString)) { output.WriteTag(number, WireFormat.WireType.LengthDelimited); output.WriteBytes((ByteString)value); }
            else if (typeof(IMessage).IsAssignableFrom(type)) { output.WriteTag(number, WireFormat.WireType.LengthDelimited); output.WriteMessage((IMessage)value); }
            else if (type == typeof(bool)) { output.WriteTag(number, WireFormat.WireType.Varint); output.WriteBool((bool)value); }
            else if (type == typeof(ulong)) { output.WriteTag(number, WireFormat.WireType.Varint); output.WriteUInt64((ulong)value); }
            else if (type == typeof(uint)) { output.WriteTag(number, WireFormat.WireType.Varint); output.WriteUInt32((uint)value); }
            else { output.WriteTag(number, WireFormat.WireType.Varint); output.WriteInt64(Convert.ToInt64(value)); }
        }

        public void MergeFrom(CodedInputStream input)
        {
            var fields = Fields(GetType());
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                int number = WireFormat.GetTagFieldNumber(tag);
                if (number < 1 || number > fields.Length) { input.SkipLastField(); continue; }
                PropertyInfo field = fields[number - 1];
                if (IsList(field.PropertyType))
                {
                    IList list = (IList)field.GetValue(this);
                    if (list == null)
                    {
                        list = (IList)Activator.CreateInstance(field.PropertyType);
                        field.SetValue(this, list);
                    }
                    list.Add(ReadValue(input, ElementType(field.PropertyType), null));
                }
                else
                {
                    field.SetValue(this, ReadValue(input, field.PropertyType, field.GetValue(this)));
                    present.Add(field.Name);
                }
            }
        }

        static object ReadValue(CodedInputStream input, Type type, object current)
        {
            if (type == typeof(float)) return input.ReadFloat();
            if (type == typeof(double)) return input.ReadDouble();
            if (type == typeof(string)) return input.ReadString();
            if (type == typeof(byte[])) return input.ReadBytes().ToByteArray();
            if (type == typeof(ByteString)) return input.ReadBytes();
            if (typeof(IMessage).IsAssignableFrom(type))
            {
                IMessage message = (IMessage)(current ?? Activator.CreateInstance(type));
                input.ReadMessage(message);
                return message;
            }
            if (type == typeof(bool)) return input.ReadBool();
            if (type == typeof(ulong)) return input.ReadUInt64();
            if (type == typeof(uint)) return input.ReadUInt32();
            long raw = input.ReadInt64();
            if (type.IsEnum) return Enum.ToObject(type, raw);
            return Convert.ChangeType(raw, type);
        }

        public int CalculateSize()
        {
            using (var stream = new MemoryStream())
            {
                var output = new CodedOutputStream(stream);
                WriteTo(output);
                output.Flush();
                return (int)stream.Length;
            }
        }

        public void MergeFrom(T message)
        {
            // This goes through the other message's bytes, so any scalar it has set is copied even
            // when it holds 0 or an empty string, unlike generated MergeFrom, which skips proto3
            // default values.
            if (message != null) this.MergeFrom(message.ToByteArray());
        }

        public T Clone()
        {
            T copy = new T();
            copy.MergeFrom((T)this);
            return copy;
        }

        /// <summary>
        /// This compares encoded bytes, so a field set to its default differs from one never set,
        /// unlike generated Equals, which compares field values.
        /// </summary>
        public bool Equals(T other) => other != null && this.ToByteArray().SequenceEqual(other.ToByteArray());

        public override bool Equals(object obj) => Equals(obj as T);

        public override int GetHashCode() => this.ToByteArray().Aggregate(17, (h, b) => h * 31 + b);
    }
}
