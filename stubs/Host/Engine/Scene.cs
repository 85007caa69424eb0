// Plain stand-in for the host's drawing engine: the scene it keeps. Each kind of element the
// module sends is kept as the message it came in, keyed by the id/guid/name the message carries
// (a later request with the same key replaces, a remove request removes); single settings
// (workspace range and props, scale, colour bar...) are kept as message bytes under a name. The
// scene is written to / read from a plain file: "TGSSCENE1", then records (store id, key, bytes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Google.Protobuf;
using TGS.BasePB;
using TGS.GeoBaseData;
using TGS.GeoBaseProp;
using TGS.Rendering;
using TGS.Surface;

namespace TGS
{
    internal interface IStore
    {
        int Id { get; }
        int Count { get; }
        void Clear();
        IEnumerable<KeyValuePair<string, byte[]>> Records();
        void Read(string key, byte[] data);
    }

    /// <summary>Messages of one kind, keyed, in the order they were first set.</summary>
    internal sealed class Store<T> : IStore where T : class, IMessage, new()
    {
        readonly List<string> keys = new List<string>();
        readonly Dictionary<string, T> map = new Dictionary<string, T>();

        public Store(int id) { Id = id; }
        public int Id { get; }
        public int Count => keys.Count;
        public IEnumerable<string> Keys => keys.ToArray();
        public IEnumerable<KeyValuePair<string, T>> Items => keys.Select(k => new KeyValuePair<string, T>(k, map[k])).ToArray();

        public void Set(string key, T value)
        {
            key = key ?? "";
            if (!map.ContainsKey(key)) keys.Add(key);
            map[key] = value;
        }

        public T Get(string key) => key != null && map.TryGetValue(key, out T v) ? v : null;
        public bool Has(string key) => key != null && map.ContainsKey(key);

        public bool Remove(string key)
        {
            if (key == null || !map.Remove(key)) return false;
            keys.Remove(key);
            return true;
        }

        /// <summary>Gives an element a new key, keeping its place.</summary>
        public bool Rename(string key, string newKey)
        {
            int i = keys.IndexOf(key);
            if (i < 0 || map.ContainsKey(newKey)) return false;
            keys[i] = newKey;
            map[newKey] = map[key];
            map.Remove(key);
            return true;
        }

        /// <summary>Reorders a key: 0 one later (drawn above), 1 one earlier, 2 last (top), 3 first (bottom).</summary>
        public bool Move(string key, int oper)
        {
            int i = keys.IndexOf(key);
            if (i < 0) return false;
            keys.RemoveAt(i);
            int to = oper == 0 ? Math.Min(i + 1, keys.Count) : oper == 1 ? Math.Max(i - 1, 0) : oper == 2 ? keys.Count : 0;
            keys.Insert(to, key);
            return true;
        }

        public void Clear() { keys.Clear(); map.Clear(); }

        public IEnumerable<KeyValuePair<string, byte[]>> Records() =>
            keys.Select(k => new KeyValuePair<string, byte[]>(k, map[k].ToByteArray())).ToArray();

        public void Read(string key, byte[] data)
        {
            T value = new T();
            value.MergeFrom(data);
            Set(key, value);
        }
    }

    internal sealed class Scene
    {
        public readonly Store<WellLocationData> Wells = new Store<WellLocationData>(1);
        public readonly Store<WellTrackData> Tracks = new Store<WellTrackData>(2);
        /// <summary>Key "" holds the display of all wells, a well code that of one well.</summary>
        public readonly Store<WellLocationProp> WellProps = new Store<WellLocationProp>(3);
        public readonly Store<WellTrackProp> TrackProps = new Store<WellTrackProp>(4);
        /// <summary>Contour maps made from interpolation points (CreateContour), keyed by map name.</summary>
        public readonly Store<PointNodeDatas> Maps = new Store<PointNodeDatas>(5);
        public readonly Store<ColorBarData> MapColors = new Store<ColorBarData>(6);
        public readonly Store<ContourProp> MapProps = new Store<ContourProp>(7);
        public readonly Store<PointNodeProp> NodeProps = new Store<PointNodeProp>(8);
        public readonly Store<IsoLineSytlePropList> IsoLineProps = new Store<IsoLineSytlePropList>(9);
        /// <summary>Contour lines the module computed (UpdateContourMap), keyed by ContourName.</summary>
        public readonly Store<KrigingContourLineDataList> ContourLines = new Store<KrigingContourLineDataList>(10);
        public readonly Store<LevelData> Levels = new Store<LevelData>(11);
        public readonly Store<LevelSetProp> LevelProps = new Store<LevelSetProp>(12);
        public readonly Store<PolygonData> Polygons = new Store<PolygonData>(13);
        public readonly Store<PolygonProp> PolygonProps = new Store<PolygonProp>(14);
        public readonly Store<PolygonPointData> PolyLines = new Store<PolygonPointData>(15);
        public readonly Store<PolygonProp> PolyLineProps = new Store<PolygonProp>(16);
        public readonly Store<WellsLinkSectionData> Sections = new Store<WellsLinkSectionData>(17);
        public readonly Store<WellsLinkSectionProp> SectionProps = new Store<WellsLinkSectionProp>(18);
        public readonly Store<WellMarkItemData> Marks = new Store<WellMarkItemData>(19);
        public readonly Store<WellMarkItemProp> MarkProps = new Store<WellMarkItemProp>(20);
        public readonly Store<PointCloudData> Clouds = new Store<PointCloudData>(21);
        public readonly Store<PointCloudProp> CloudProps = new Store<PointCloudProp>(22);
        public readonly Store<ShadeguidDataSet> ShadeSets = new Store<ShadeguidDataSet>(23);
        /// <summary>Facies drawn in the view, keyed by name (their outline as a PolygonPointData).</summary>
        public readonly Store<PolygonPointData> Facies = new Store<PolygonPointData>(24);
        public readonly Store<FaciesProp> FaciesProps = new Store<FaciesProp>(25);
        public readonly Store<PolygonPointData> ControlLines = new Store<PolygonPointData>(26);
        public readonly Store<ControlLineData> ControlValues = new Store<ControlLineData>(27);
        public readonly Store<PolygonPointData> BorderLines = new Store<PolygonPointData>(28);
        /// <summary>Polygons drawn by hand; PolygonPointData.Id is 1 for a closed one.</summary>
        public readonly Store<PolygonPointData> Drawn = new Store<PolygonPointData>(29);
        /// <summary>Palaeocurrent arrows (x, y) and three-point locations (x1, y1 .. x3, y3).</summary>
        public readonly Store<DoubleArray> Arrows = new Store<DoubleArray>(30);
        public readonly Store<DoubleArray> ThreePoints = new Store<DoubleArray>(31);
        /// <summary>The smoothing asked for each contour map (0 自动, 1 局部), in order; nothing is smoothed.</summary>
        public readonly Store<IntArray> Smoothing = new Store<IntArray>(32);

        /// <summary>Single settings by name, as bytes (store id 0 in the file).</summary>
        readonly Dictionary<string, byte[]> blobs = new Dictionary<string, byte[]>();

        IEnumerable<IStore> Stores => GetType().GetFields().Select(f => f.GetValue(this)).OfType<IStore>();

        public T Get<T>(string name) where T : class, IMessage, new()
        {
            if (!blobs.TryGetValue(name, out byte[] data)) return null;
            T value = new T();
            value.MergeFrom(data);
            return value;
        }

        public void Put(string name, IMessage value) => blobs[name] = value.ToByteArray();
        public void PutBytes(string name, byte[] data) => blobs[name] = data ?? new byte[0];
        public byte[] GetBytes(string name) => blobs.TryGetValue(name, out byte[] data) ? data : null;
        public bool Has(string name) => blobs.ContainsKey(name);
        public void Drop(string name) => blobs.Remove(name);
        public string GetText(string name) => blobs.TryGetValue(name, out byte[] d) ? Encoding.UTF8.GetString(d) : "";
        public void PutText(string name, string text) => blobs[name] = Encoding.UTF8.GetBytes(text ?? "");
        public bool Flag(string name, bool otherwise) => blobs.TryGetValue(name, out byte[] d) ? d.Length > 0 && d[0] != 0 : otherwise;
        public void SetFlag(string name, bool value) => blobs[name] = new[] { value ? (byte)1 : (byte)0 };

        /// <summary>Removes every element; settings named in keep stay.</summary>
        public void Clear(params string[] keep)
        {
            foreach (IStore s in Stores) s.Clear();
            foreach (string name in blobs.Keys.Where(k => !keep.Contains(k)).ToList()) blobs.Remove(name);
        }

        public void Save(string path)
        {
            using (var w = new BinaryWriter(File.Create(path), Encoding.UTF8))
            {
                w.Write("TGSSCENE1");
                foreach (var b in blobs) Record(w, 0, b.Key, b.Value);
                foreach (IStore s in Stores)
                    foreach (var r in s.Records()) Record(w, s.Id, r.Key, r.Value);
            }
        }

        static void Record(BinaryWriter w, int id, string key, byte[] data)
        {
            w.Write(id);
            w.Write(key ?? "");
            w.Write(data.Length);
            w.Write(data);
        }

        public void Load(string path)
        {
            using (var r = new BinaryReader(File.OpenRead(path), Encoding.UTF8))
            {
                if (r.ReadString() != "TGSSCENE1") throw new InvalidDataException("not a scene file: " + path);
                Clear();
                var stores = Stores.ToDictionary(s => s.Id);
                while (r.BaseStream.Position < r.BaseStream.Length)
                {
                    int id = r.ReadInt32();
                    string key = r.ReadString();
                    byte[] data = r.ReadBytes(r.ReadInt32());
                    if (id == 0) blobs[key] = data;
                    else if (stores.TryGetValue(id, out IStore s)) s.Read(key, data);
                }
            }
        }

        public bool IsEmpty => Stores.All(s => s.Count == 0);
    }
}
