/*
 * Defines the well style records kept in the property cache. A location style covers name labels
 * and symbols, a trajectory style covers the track line, and WellAllStyle holds one of each under
 * a single well code. Each class writes its fields to its serializer in a fixed positional order
 * and reads them back by index in the same order, with WellAllStyle nesting the serialized items
 * of its two parts. The convert methods copy the stored values into rendering-side property
 * objects, resolving color, position and line styles and creating nested target objects when they
 * are missing.
 */
using System;
using System.Collections.Generic;
using TGS.Utility.ObjectSerialize;

namespace SurfaceForm.ElementPropertyCache
{
    public class WellLocaStyle : BaseElementPropertyData
    {
        protected override void SetItem(List<SerializeItem> items)
        {
            // Slot indices must match the AddItem order exactly. A new field has to take the same
            // position in both methods, or previously written data loads into the wrong fields.
            strWellCode            = items[ 0].ToString();
            bWellNameIsVisible     = items[ 1].ToBoolean();
            // Written as UInt32 but read through ToInt32 and then cast back to uint.
            nWellNameFtSize        = (uint)items[ 2].ToInt32();
            // Enum values are stored as objects and cast back to their enum type on load.
            wellNameColorStyle     = (global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType)items[ 3].ToObject();
            wellNamePosStyle       = (global::SurfaceForm.Dialog.UserDefinePanelControl.StylePositionType)items[ 4].ToObject();
            strWellNamePosName     = items[ 5].ToString();
            strWellNamePosGuid     = items[ 6].ToString();
            strWellNameFileName    = items[ 7].ToString();
            wellsNameType          = items[ 8].ToInt32();
            wellMarkName           = items[ 9].ToString();
            symbleMarkName         = items[10].ToString();
            bWellSymbolIsVisible   = items[11].ToBoolean();
            fSymbolSize            = items[12].ToSingle();
            strWellSymbolName      = items[13].ToString();
            wellSymbolPosStyle     = (global::SurfaceForm.Dialog.UserDefinePanelControl.StylePositionType)items[14].ToObject();
            strWellSymbolPosName   = items[15].ToString();
            strWellSymbolPosGuid   = items[16].ToString();
            strWellSymbolFileName  = items[17].ToString();
            wellsSymbolType        = items[18].ToInt32();
        }

        protected override void AddItem()
        {
            // Each value becomes one positional item; this sequence is the stored format that
            // SetItem reads back.
            _serializeHelper.AddItem(strWellCode);
            _serializeHelper.AddItem(bWellNameIsVisible);
            _serializeHelper.AddItem(nWellNameFtSize);
            _serializeHelper.AddItem(wellNameColorStyle);
            _serializeHelper.AddItem(wellNamePosStyle);
            _serializeHelper.AddItem(strWellNamePosName);
            _serializeHelper.AddItem(strWellNamePosGuid);
            _serializeHelper.AddItem(strWellNameFileName);
            _serializeHelper.AddItem(wellsNameType);
            _serializeHelper.AddItem(wellMarkName);
            _serializeHelper.AddItem(symbleMarkName);
            _serializeHelper.AddItem(bWellSymbolIsVisible);
            _serializeHelper.AddItem(fSymbolSize);
            _serializeHelper.AddItem(strWellSymbolName);
            _serializeHelper.AddItem(wellSymbolPosStyle);
            _serializeHelper.AddItem(strWellSymbolPosName);
            _serializeHelper.AddItem(strWellSymbolPosGuid);
            _serializeHelper.AddItem(strWellSymbolFileName);
            _serializeHelper.AddItem(wellsSymbolType);
        }

        public WellLocaStyle()
        {
            // These values form the default location style; the code string is also the key that
            // GetObjKeyID returns.
            strWellCode              = "DefaultWellLoctinProp#0x00000000";
            bWellNameIsVisible       = true;
            nWellNameFtSize          = 6;
            wellNameColorStyle       = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType.BLACK_COLOR;
            wellNamePosStyle         = global::SurfaceForm.Dialog.UserDefinePanelControl.StylePositionType.BOTTOM_POS;
            strWellNamePosName       = "";
            strWellNameFileName      = "";
            strWellNamePosGuid       = "";
            wellsNameType            = 0;
            wellMarkName             = "";
            symbleMarkName           = "";
            bWellSymbolIsVisible     = true;
            fSymbolSize              = 5;
            strWellSymbolName        = "默认井符号";
            wellSymbolPosStyle       = global::SurfaceForm.Dialog.UserDefinePanelControl.StylePositionType.BOTTOM_POS;
            strWellSymbolPosName     = "";
            strWellSymbolPosGuid     = "";
            strWellSymbolFileName    = "";
            wellsSymbolType          = 0;
        }

        public String                                                strWellCode            { get; set; }
        public Boolean                                               bWellNameIsVisible     { get; set; }
        public UInt32                                                nWellNameFtSize        { get; set; }
        public global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType     wellNameColorStyle     { get; set; }
        public global::SurfaceForm.Dialog.UserDefinePanelControl.StylePositionType  wellNamePosStyle       { get; set; }
        public String                                                strWellNamePosName     { get; set; }
        public String                                                strWellNamePosGuid     { get; set; }
        public String                                                strWellNameFileName    { get; set; }
        public int                                                   wellsNameType          { get; set; }
        public String                                                wellMarkName           { get; set; }
        public String                                                symbleMarkName         { get; set; }
        public Boolean                                               bWellSymbolIsVisible   { get; set; }
        public float                                                 fSymbolSize            { get; set; }
        public String                                                strWellSymbolName      { get; set; }
        public global::SurfaceForm.Dialog.UserDefinePanelControl.StylePositionType  wellSymbolPosStyle     { get; set; }
        public String                                                strWellSymbolPosName   { get; set; }
        public String                                                strWellSymbolPosGuid   { get; set; }
        public String                                                strWellSymbolFileName  { get; set; }
        public int                                                   wellsSymbolType        { get; set; }

        public override string GetObjKeyID()
        {
            return strWellCode;
        }

        /// <summary>
        /// Returns false only for a null target. Otherwise it creates the location property and its
        /// font when they are null, so the assignments below never meet a null object.
        /// </summary>
        public bool convertToWellLocProp(ref TGS.Surface.WellLocationSetProp wellLocaProp,
                                         uint folderColor,
                                         uint uWellColor)
        {
            if (wellLocaProp == null)
            {
                return false;
            }

            wellLocaProp.StrWellCode = strWellCode;
            if (wellLocaProp.WellLocationProp == null)
            {
                wellLocaProp.WellLocationProp = new TGS.GeoBaseProp.WellLocationProp();
            }

            if (wellLocaProp.WellLocationProp.Font == null)
            {
                wellLocaProp.WellLocationProp.Font = new TGS.Rendering.FontInfo();
            }

            wellLocaProp.WellLocationProp.Visible               = bWellNameIsVisible;
            wellLocaProp.WellLocationProp.Font.FtHeight         = nWellNameFtSize;
            // The label color is resolved from the stored color style together with the folder and
            // well colors that the caller passes.
            wellLocaProp.WellLocationProp.Font.FtColor          = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorDefine.getColorByColorType
            (
                wellNameColorStyle,
                folderColor,
                uWellColor,
                0
            );
            // The stored position style is translated into the renderer's show type by
            // StylePositionDefine.
            wellLocaProp.WellLocationProp.WellNameType          = global::SurfaceForm.Dialog.UserDefinePanelControl.StylePositionDefine.getPosTypeByType(wellNamePosStyle);
            wellLocaProp.WellLocationProp.WellNameSurfaceName   = strWellNameFileName;
            wellLocaProp.WellLocationProp.NWellNameSurfaceType  = wellsNameType;
            wellLocaProp.WellLocationProp.WellMarkName          = wellMarkName;
            wellLocaProp.WellLocationProp.SymbolVisible         = bWellSymbolIsVisible;
            wellLocaProp.WellLocationProp.SymbolSz              = fSymbolSize;
            wellLocaProp.WellLocationProp.StrSymbolName         = strWellSymbolName;
            wellLocaProp.WellLocationProp.SymbleMarkName        = symbleMarkName;

            TGS.GeoBaseProp.WellLocationProp.Types.SymbolShowType symbleType = global::SurfaceForm.Dialog.UserDefinePanelControl.StylePositionDefine.getPosTypeByType(wellSymbolPosStyle);
            // A below-object symbol position is converted to above-object, so
            // SS_STATIC_BELOW_OBJECT never reaches the render property.
            if (TGS.GeoBaseProp.WellLocationProp.Types.SymbolShowType.SS_STATIC_BELOW_OBJECT == symbleType)
            {
                symbleType = TGS.GeoBaseProp.WellLocationProp.Types.SymbolShowType.SS_STATIC_ABOVE_OBJECT;
            }
            wellLocaProp.WellLocationProp.SymbolType            = symbleType;
            wellLocaProp.WellLocationProp.WellSymbolSurfaceName = strWellSymbolFileName;
            wellLocaProp.WellLocationProp.NWellSymbolSurfaceType = wellsSymbolType;
            return true;
        }
    }

    public class WellTraStyle : BaseElementPropertyData
    {
        protected override void SetItem(List<SerializeItem> items)
        {
            // Five positional slots, read in the same order that AddItem writes them.
            strWellCode      = items[0].ToString();
            bIsVisible       = items[1].ToBoolean();
            fLineWidth       = items[2].ToSingle();
            wellTarColorStyle = (global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType)items[3].ToObject();
            wellTarLineStyle  = (global::SurfaceForm.Dialog.UserDefinePanelControl.StyleLineType)items[4].ToObject();
        }

        protected override void AddItem()
        {
            _serializeHelper.AddItem(strWellCode);
            _serializeHelper.AddItem(bIsVisible);
            _serializeHelper.AddItem(fLineWidth);
            _serializeHelper.AddItem(wellTarColorStyle);
            _serializeHelper.AddItem(wellTarLineStyle);
        }

        public WellTraStyle()
        {
            // These values form the default trajectory style; the code string is the key that
            // GetObjKeyID returns.
            strWellCode       = "DefaultWellTraProp#0x00000001";
            bIsVisible        = true;
            fLineWidth        = 3.0f;
            wellTarColorStyle = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType.BLACK_COLOR;
            wellTarLineStyle  = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleLineType.SINGLE_TYPE;
        }

        public String strWellCode       { get; set; }
        public Boolean bIsVisible       { get; set; }

        public global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType wellTarColorStyle { get; set; }
        public global::SurfaceForm.Dialog.UserDefinePanelControl.StyleLineType  wellTarLineStyle  { get; set; }

        public float fLineWidth       { get; set; }

        public override string GetObjKeyID()
        {
            return strWellCode;
        }

        public bool convertToWellTraProp(ref TGS.Surface.WellTrackSetProp wellTraProp, uint folderColor, uint uWellColor)
        {
            if (wellTraProp == null)
            {
                return false;
            }

            wellTraProp.StrWellCode = strWellCode;
            if (wellTraProp.WellTrackProp == null)
            {
                wellTraProp.WellTrackProp = new TGS.GeoBaseProp.WellTrackProp();
            }

            if (wellTraProp.WellTrackProp.Line == null)
            {
                wellTraProp.WellTrackProp.Line = new TGS.Rendering.StyleLine();
            }

            wellTraProp.WellTrackProp.Visible    = bIsVisible;
            // The stored width is divided by ten for rendering: the default 3.0 becomes a line
            // width of 0.3.
            wellTraProp.WellTrackProp.Line.Width = fLineWidth / 10f;
            // The line color comes from the stored color style together with the folder and well
            // colors that the caller passes.
            wellTraProp.WellTrackProp.Line.Color = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorDefine.getColorByColorType
            (
                wellTarColorStyle,
                folderColor,
                uWellColor,
                0
            );
            // The stored line style is translated into the renderer's line type by
            // StyleLineDefine.
            wellTraProp.WellTrackProp.Line.Type  = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleLineDefine.getLineTypeByType(wellTarLineStyle);
            return true;
        }
    }

    /// <summary>
    /// 井的总属性
    /// </summary>
    public class WellAllStyle : BaseElementPropertyData
    {
        protected override void SetItem(List<SerializeItem> items)
        {
            // Slot 0 is the code. Slots 1 and 2 hold the serialized location and trajectory
            // styles, each unwrapped by taking its first sub-item and read into the sub-objects
            // that the constructor creates.
            strWellCode = items[0].ToString();
            wellLocaProp.DeserializeData(items[1].ToSubItems()[0]);
            wellTraProp.DeserializeData(items[2].ToSubItems()[0]);
        }
        protected override void AddItem()
        {
            _serializeHelper.AddItem(strWellCode);
            // Each part serializes through its own helper and is nested as one item, so its fields
            // stay separate from this object's three slots.
            _serializeHelper.AddItem(wellLocaProp.SerializeData());
            _serializeHelper.AddItem(wellTraProp.SerializeData());
        }

        public WellAllStyle()
        {
            // The default bundles freshly built default location and trajectory styles. This code
            // is the key that constractDefaultProperty uses as the guid for the default wells
            // property.
            strWellCode   = "DefaultWellsProp#0x00000002";
            wellLocaProp  = new WellLocaStyle();
            wellTraProp   = new WellTraStyle();
        }

        public String        strWellCode     { get; set; }
        public WellLocaStyle wellLocaProp    { get; set; }
        public WellTraStyle  wellTraProp     { get; set; }

        public override string GetObjKeyID()
        {
            return strWellCode;
        }

        /// <summary>
        /// Converts both parts into prop and returns false only when prop is null. A null part
        /// leaves the matching member of prop as it was.
        /// </summary>
        public bool ConvertWellAllProp(ref TGS.Surface.WellAllProp prop, uint nodeColor, uint wellColor)
        {
            if (prop == null)
            {
                return false;
            }

            prop.StrGuid  = strWellCode;
            //转换井位属性
            if (wellLocaProp != null)
            {
                if (prop.WellLoca == null)
                {
                    prop.WellLoca = new TGS.Surface.WellLocationSetProp();
                }

                // A fresh target is filled and assigned to prop.WellLoca. The conversion writes
                // the location style's own code, which the next assignment replaces with this
                // object's code.
                TGS.Surface.WellLocationSetProp wellLocaProp = new TGS.Surface.WellLocationSetProp();
                this.wellLocaProp.convertToWellLocProp(ref wellLocaProp, nodeColor, wellColor);

                prop.WellLoca         = wellLocaProp;
                prop.WellLoca.StrWellCode = strWellCode;
            }

            //转换井迹属性
            if (wellTraProp != null)
            {
                if (prop.WellTrack == null)
                {
                    prop.WellTrack = new TGS.Surface.WellTrackSetProp();
                }

                // The trajectory part follows the same steps: a fresh target is filled, assigned
                // to prop.WellTrack, and its code is replaced with this object's code.
                TGS.Surface.WellTrackSetProp wellTraProp = new TGS.Surface.WellTrackSetProp();
                this.wellTraProp.convertToWellTraProp(ref wellTraProp, nodeColor, wellColor);

                prop.WellTrack         = wellTraProp;
                prop.WellTrack.StrWellCode = strWellCode;
            }

            // The results of the two part conversions are not checked, so any non-null prop yields
            // true.
            return true;
        }

    }
}
