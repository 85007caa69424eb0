// Stand-in for the host platform's protobuf messages (TGS.GeoBaseProp): plain classes with the fields the module uses, encoded by PbMessage.
using TGS.Rendering;

namespace TGS.GeoBaseProp
{
    /// <summary>
    /// Work area frame, axes, grid and tick styles. Its nested messages are created with it,
    /// because the module merges into them (_workSpaceProp.TickLine.MergeFrom(line)) and sets
    /// their fields (AxisX.Scale) on instances read back from the engine.
    /// </summary>
    public sealed partial class WorkSpaceProp : PbMessage<WorkSpaceProp>
    {
        public bool Visible { get => _visible; set { _visible = value; Present(nameof(Visible)); } }
        bool _visible;
        public float MainTickLength { get => _mainTickLength; set { _mainTickLength = value; Present(nameof(MainTickLength)); } }
        float _mainTickLength;
        public SpaceAxis AxisX { get => _axisX; set { _axisX = value; Present(nameof(AxisX)); } }
        SpaceAxis _axisX = new SpaceAxis();
        public SpaceAxis AxisY { get => _axisY; set { _axisY = value; Present(nameof(AxisY)); } }
        SpaceAxis _axisY = new SpaceAxis();
        public FontInfo MainFont { get => _mainFont; set { _mainFont = value; Present(nameof(MainFont)); } }
        FontInfo _mainFont = new FontInfo();
        public Types.TickGridStyle Tick { get => _tick; set { _tick = value; Present(nameof(Tick)); } }
        Types.TickGridStyle _tick;
        public Types.FrameType Frame { get => _frame; set { _frame = value; Present(nameof(Frame)); } }
        Types.FrameType _frame;
        public StyleLine TickLine { get => _tickLine; set { _tickLine = value; Present(nameof(TickLine)); } }
        StyleLine _tickLine = new StyleLine();
        public StyleLine MainGridLine { get => _mainGridLine; set { _mainGridLine = value; Present(nameof(MainGridLine)); } }
        StyleLine _mainGridLine = new StyleLine();
        public StyleLine Outerls { get => _outerls; set { _outerls = value; Present(nameof(Outerls)); } }
        StyleLine _outerls = new StyleLine();
        public StyleLine Middlels { get => _middlels; set { _middlels = value; Present(nameof(Middlels)); } }
        StyleLine _middlels = new StyleLine();
        public StyleLine Innerls { get => _innerls; set { _innerls = value; Present(nameof(Innerls)); } }
        StyleLine _innerls = new StyleLine();

        public static partial class Types
        {
            /// <summary>
            /// Index of the ribbon list (main ticks; main and minor ticks; main ticks and main
            /// grid; main and minor ticks and grid): the module casts list indexes to it.
            /// </summary>
            public enum TickGridStyle
            {
                INSIDE_TICK = 0,
                GRID_LINE = 2,
            }

            /// <summary>Index of the ribbon frame list.</summary>
            public enum FrameType
            {
                Normal = 0,
                Isometric = 1,
            }
        }
    }

    public sealed partial class SpaceAxis : PbMessage<SpaceAxis>
    {
        public Types.SpaceType Type { get => _type; set { _type = value; Present(nameof(Type)); } }
        Types.SpaceType _type;
        /// <summary>Number of main ticks.</summary>
        public uint Main { get => _main; set { _main = value; Present(nameof(Main)); } }
        uint _main;
        public float Step { get => _step; set { _step = value; Present(nameof(Step)); } }
        float _step;
        public TextDirection LabeDirect { get => _labeDirect; set { _labeDirect = value; Present(nameof(LabeDirect)); } }
        TextDirection _labeDirect;
        public float Scale { get => _scale; set { _scale = value; Present(nameof(Scale)); } }
        float _scale;

        public static partial class Types
        {
            public enum SpaceType
            {
                SELF_DEFINE = 0,
            }
        }
    }

    /// <summary>
    /// Display of well locations (name label and symbol). Font is created with the message: the
    /// module merges into it on an instance read back from the engine.
    /// </summary>
    public sealed partial class WellLocationProp : PbMessage<WellLocationProp>
    {
        public bool Visible { get => _visible; set { _visible = value; Present(nameof(Visible)); } }
        bool _visible;
        public FontInfo Font { get => _font; set { _font = value; Present(nameof(Font)); } }
        FontInfo _font = new FontInfo();
        public Types.SymbolShowType WellNameType { get => _wellNameType; set { _wellNameType = value; Present(nameof(WellNameType)); } }
        Types.SymbolShowType _wellNameType;
        public string WellNameSurfaceName { get => _wellNameSurfaceName; set { _wellNameSurfaceName = value; Present(nameof(WellNameSurfaceName)); } }
        string _wellNameSurfaceName = "";
        public int NWellNameSurfaceType { get => _nWellNameSurfaceType; set { _nWellNameSurfaceType = value; Present(nameof(NWellNameSurfaceType)); } }
        int _nWellNameSurfaceType;
        public string WellMarkName { get => _wellMarkName; set { _wellMarkName = value; Present(nameof(WellMarkName)); } }
        string _wellMarkName = "";
        public bool SymbolVisible { get => _symbolVisible; set { _symbolVisible = value; Present(nameof(SymbolVisible)); } }
        bool _symbolVisible;
        public float SymbolSz { get => _symbolSz; set { _symbolSz = value; Present(nameof(SymbolSz)); } }
        float _symbolSz;
        public string StrSymbolName { get => _strSymbolName; set { _strSymbolName = value; Present(nameof(StrSymbolName)); } }
        string _strSymbolName = "";
        public string SymbleMarkName { get => _symbleMarkName; set { _symbleMarkName = value; Present(nameof(SymbleMarkName)); } }
        string _symbleMarkName = "";
        public Types.SymbolShowType SymbolType { get => _symbolType; set { _symbolType = value; Present(nameof(SymbolType)); } }
        Types.SymbolShowType _symbolType;
        public string WellSymbolSurfaceName { get => _wellSymbolSurfaceName; set { _wellSymbolSurfaceName = value; Present(nameof(WellSymbolSurfaceName)); } }
        string _wellSymbolSurfaceName = "";
        public int NWellSymbolSurfaceType { get => _nWellSymbolSurfaceType; set { _nWellSymbolSurfaceType = value; Present(nameof(NWellSymbolSurfaceType)); } }
        int _nWellSymbolSurfaceType;
        /// <summary>How well names are adjusted (BaseStr replaced by / extended with NewStr).</summary>
        public Types.AdjustType Type { get => _type; set { _type = value; Present(nameof(Type)); } }
        Types.AdjustType _type;
        public string BaseStr { get => _baseStr; set { _baseStr = value; Present(nameof(BaseStr)); } }
        string _baseStr = "";
        public string NewStr { get => _newStr; set { _newStr = value; Present(nameof(NewStr)); } }
        string _newStr = "";
        public float Ox { get => _ox; set { _ox = value; Present(nameof(Ox)); } }
        float _ox;
        public float Oy { get => _oy; set { _oy = value; Present(nameof(Oy)); } }
        float _oy;

        public static partial class Types
        {
            /// <summary>The module also casts indexes of its symbol position list (head, bottom, current layer) to it.</summary>
            public enum SymbolShowType
            {
                SS_STATIC_ABOVE_OBJECT = 0,
                SS_STATIC_BELOW_OBJECT = 1,
            }

            /// <summary>Only ever cast from an index of the module's adjust list; no member is named.</summary>
            public enum AdjustType
            {
            }
        }
    }

    /// <summary>Display of well tracks.</summary>
    public sealed partial class WellTrackProp : PbMessage<WellTrackProp>
    {
        public bool Visible { get => _visible; set { _visible = value; Present(nameof(Visible)); } }
        bool _visible;
        public Types.TrackType Type { get => _type; set { _type = value; Present(nameof(Type)); } }
        Types.TrackType _type;
        public StyleLine Line { get => _line; set { _line = value; Present(nameof(Line)); } }
        StyleLine _line;

        public static partial class Types
        {
            /// <summary>
            /// The first three follow the module's track list (head to current layer, head to
            /// bottom, head to current layer to bottom), whose indexes it casts to this enum.
            /// </summary>
            public enum TrackType
            {
                GjxWellTrack = 0,
                JkWellTrack = 1,
                DzWellTrack = 2,
                Show = 3,
            }
        }
    }

    /// <summary>Unit of the distances from the map to the view edges.</summary>
    public enum DisToEdgeUint
    {
        MM = 0,
        CM = 1,
    }

    /// <summary>Shade guide (colour legend) display. Font is created with it: the dialog reads it straight away.</summary>
    public sealed partial class ShadeguidProp : PbMessage<ShadeguidProp>
    {
        public FontInfo Font { get => _font; set { _font = value; Present(nameof(Font)); } }
        FontInfo _font = new FontInfo();
    }
}
