// Stand-in for the host platform's object serialisation (TGS.Utility.ObjectSerialize): a tree of
// typed items that objects fill through SerializeHelper and that is written to and read from a
// binary file exactly, enums by their type name and value, other serialisable objects in binary form.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TGS.Utility.ObjectSerialize
{
    public interface IObjectSerialize
    {
        SerializeItem SerializeData();
        void DeserializeData(SerializeItem item);
    }

    public class SerializeItem
    {
        enum Kind : byte { Group, String, Int, UInt, Float, Double, Bool, Enum, Object }

        Kind kind;
        object value;
        string enumType;
        List<SerializeItem> subItems = new List<SerializeItem>();

        internal static SerializeItem Group(List<SerializeItem> items) => new SerializeItem { kind = Kind.Group, subItems = items };

        internal static SerializeItem Of(object value)
        {
            var item = new SerializeItem { value = value };
            if (value is string) item.kind = Kind.String;
            else if (value is int) item.kind = Kind.Int;
            else if (value is uint) item.kind = Kind.UInt;
            else if (value is float) item.kind = Kind.Float;
            else if (value is double) item.kind = Kind.Double;
            else if (value is bool) item.kind = Kind.Bool;
            else if (value is Enum)
            {
                item.kind = Kind.Enum;
                item.enumType = value.GetType().AssemblyQualifiedName;
                item.value = Convert.ToInt64(value);
            }
            else
            {
                // Any other [Serializable] object (lists, dictionaries...) is kept as its binary form.
                item.kind = Kind.Object;
                using (var stream = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(stream, value);
                    item.value = stream.ToArray();
                }
            }
            return item;
        }

        public List<SerializeItem> ToSubItems() => subItems;

        public override string ToString() => value == null ? "" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);

        public bool ToBoolean() => Convert.ToBoolean(value);

        public float ToSingle() => Convert.ToSingle(value);

        public double ToDouble() => Convert.ToDouble(value);

        public int ToInt32() => value is uint u ? unchecked((int)u) : Convert.ToInt32(value);

        public object ToObject()
        {
            if (kind == Kind.Object)
                using (var stream = new MemoryStream((byte[])value))
                    return new BinaryFormatter().Deserialize(stream);
            if (kind != Kind.Enum) return value;
            Type type = Type.GetType(enumType);
            return type == null ? value : Enum.ToObject(type, (long)value);
        }

        internal void Write(BinaryWriter writer)
        {
            writer.Write((byte)kind);
            switch (kind)
            {
                case Kind.Group:
                    writer.Write(subItems.Count);
                    foreach (SerializeItem sub in subItems) sub.Write(writer);
                    break;
                case Kind.String: writer.Write((string)value); break;
                case Kind.Int: writer.Write((int)value); break;
                case Kind.UInt: writer.Write((uint)value); break;
                case Kind.Float: writer.Write((float)value); break;
                case Kind.Double: writer.Write((double)value); break;
                case Kind.Bool: writer.Write((bool)value); break;
                case Kind.Enum: writer.Write(enumType); writer.Write((long)value); break;
                case Kind.Object: writer.Write(((byte[])value).Length); writer.Write((byte[])value); break;
            }
        }

        internal static SerializeItem Read(BinaryReader reader)
        {
            var item = new SerializeItem { kind = (Kind)reader.ReadByte() };
            switch (item.kind)
            {
                case Kind.Group:
                    int count = reader.ReadInt32();
                    for (int i = 0; i < count; i++) item.subItems.Add(Read(reader));
                    break;
                case Kind.String: item.value = reader.ReadString(); break;
                case Kind.Int: item.value = reader.ReadInt32(); break;
                case Kind.UInt: item.value = reader.ReadUInt32(); break;
                case Kind.Float: item.value = reader.ReadSingle(); break;
                case Kind.Double: item.value = reader.ReadDouble(); break;
                case Kind.Bool: item.value = reader.ReadBoolean(); break;
                case Kind.Enum: item.enumType = reader.ReadString(); item.value = reader.ReadInt64(); break;
                case Kind.Object: item.value = reader.ReadBytes(reader.ReadInt32()); break;
                default: throw new InvalidDataException("bad item kind " + item.kind);
            }
            return item;
        }
    }

    /// <summary>
    /// BeginAddItem opens a group, AddItem appends to the open group, EndAddItem closes it and
    /// returns it. A SerializeItem added is wrapped in a group of its own; a list is added as a
    /// group of its items.
    /// </summary>
    public class SerializeHelper
    {
        readonly Stack<List<SerializeItem>> open = new Stack<List<SerializeItem>>();

        public void BeginAddItem() => open.Push(new List<SerializeItem>());

        public SerializeItem EndAddItem() => SerializeItem.Group(open.Pop());

        public void AddItem(string value) => open.Peek().Add(SerializeItem.Of(value ?? ""));
        public void AddItem(int value) => open.Peek().Add(SerializeItem.Of(value));
        public void AddItem(uint value) => open.Peek().Add(SerializeItem.Of(value));
        public void AddItem(float value) => open.Peek().Add(SerializeItem.Of(value));
        public void AddItem(double value) => open.Peek().Add(SerializeItem.Of(value));
        public void AddItem(bool value) => open.Peek().Add(SerializeItem.Of(value));
        public void AddItem(object value) => open.Peek().Add(SerializeItem.Of(value));
        public void AddItem(SerializeItem item) => open.Peek().Add(SerializeItem.Group(new List<SerializeItem> { item }));
        public void AddItem(List<SerializeItem> items) => open.Peek().Add(SerializeItem.Group(items));

        public static bool SaveConfigFile(IObjectSerialize obj, string path)
        {
            SerializeItem item = obj.SerializeData();
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var writer = new BinaryWriter(File.Create(path)))
                item.Write(writer);
            return true;
        }

        public static bool LoadConfigFile<T>(string path, T obj) where T : IObjectSerialize
        {
            if (!File.Exists(path)) return false;
            using (var reader = new BinaryReader(File.OpenRead(path)))
                obj.DeserializeData(SerializeItem.Read(reader));
            return true;
        }
    }
}
