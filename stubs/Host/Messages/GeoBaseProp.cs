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
        public bool Visible { get; set; }
        public float MainTickLength { get; set; }
        public SpaceAxis AxisX { get; set; } = new SpaceAxis();
        public SpaceAxis AxisY { get; set; } = new SpaceAxis();
        public FontInfo MainFont { get; set; } = new FontInfo();
        public Types.TickGridStyle Tick { get; set; }
        public Types.FrameType Frame { get; set; }
        public StyleLine TickLine { get; set; } = new StyleLine();
        public StyleLine MainGridLine { get; set; } = new StyleLine();
        public StyleLine Outerls { get; set; } = new StyleLine();
        public StyleLine Middlels { get; set; } = new StyleLine();
        public StyleLine Innerls { get; set; } = new StyleLine();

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
        public Types.SpaceType Type { get; set; }
        /// <summary>Number of main ticks.</summary>
        public uint Main { get; set; }
        public float Step { get; set; }
        public TextDirection LabeDirect { get; set; }
        public float Scale { get; set; }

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
        public bool Visible { get; set; }
        public FontInfo Font { get; set; } = new FontInfo();
        public Types.SymbolShowType WellNameType { get; set; }
        public string WellNameSurfaceName { get; set; } = "";
        public int NWellNameSurfaceType { get; set; }
        public string WellMarkName { get; set; } = "";
        public bool SymbolVisible { get; set; }
        public float SymbolSz { get; set; }
        public string StrSymbolName { get; set; } = "";
        public string SymbleMarkName { get; set; } = "";
        public Types.SymbolShowType SymbolType { get; set; }
        public string WellSymbolSurfaceName { get; set; } = "";
        public int NWellSymbolSurfaceType { get; set; }
        /// <summary>How well names are adjusted (BaseStr replaced by / extended with NewStr).</summary>
        public Types.AdjustType Type { get; set; }
        public string BaseStr { get; set; } = "";
        public string NewStr { get; set; } = "";
        public float Ox { get; set; }
        public float Oy { get; set; }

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
        public bool Visible { get; set; }
        public Types.TrackType Type { get; set; }
        public StyleLine Line { get; set; }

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
        public FontInfo Font { get; set; } = new FontInfo();
    }
}
