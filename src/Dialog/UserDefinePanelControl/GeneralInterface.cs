/*
 * Translates the style choices of the user-defined panel (symbol, colour, line and position)
 * between enum values and their Chinese display names, and maps them onto drawing values. Each
 * Define class pairs two static dictionaries, one from type to name and one from name to type. A
 * name lookup returns INVALID_VALUE for a null or unknown name, and a type lookup falls back to
 * the empty name stored under INVALID_VALUE. Further helpers turn a style into a symbol shape, a
 * line code, an above/below show flag or an ARGB colour. PublicInterface reads a node's property
 * record from the project's property store and turns a section alignment into a position.
 */
using System.Collections.Generic;
using TGS.ModuleInterface.PropertyManager;
using TGS.Surface;
using TGS.GeoBaseProp;
using TGSProjectManage;
using Property = TGS.ModuleInterface.PropertyManager.Property;

namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    // 通用接口
    public class StyleSymbolDefine    // 符号的定义
    {
        public static StyleSymbolType getSymbolTypeByName(string symbolTypeName)
        {
            // Null is tested first because Dictionary throws on a null key. Any other name missing
            // from symbolNameMap, for example "圆", yields INVALID_VALUE rather than an exception.
            if (null == symbolTypeName || !symbolNameMap.ContainsKey(symbolTypeName))
            {
                return StyleSymbolType.INVALID_VALUE;
            }

            return symbolNameMap[symbolTypeName];
        }

        public static string getSymbolNameByType(StyleSymbolType symbolType)
        {
            // The fallback reads the INVALID_VALUE entry, so that key must stay in symbolTypeMap
            // or this branch throws KeyNotFoundException instead of returning the empty name.
            if (!symbolTypeMap.ContainsKey(symbolType))
            {
                return symbolTypeMap[StyleSymbolType.INVALID_VALUE];
            }

            return symbolTypeMap[symbolType];
        }

        public static SymbolType getSymbolTypeByType(StyleSymbolType symbolType)
        {
            // Only the square style becomes SYMBOL_RECT. Circle, INVALID_VALUE and any other value
            // all end up as SYMBOL_CYCLE.
            if (symbolType == StyleSymbolType.AS_CIRCLE_TYPE)
            {
                return SymbolType.SYMBOL_CYCLE;
            }
            else if (symbolType == StyleSymbolType.AS_SQUARE_TYPE)
            {
                return SymbolType.SYMBOL_RECT;
            }

            return SymbolType.SYMBOL_CYCLE;
        }

        public static KeyValuePair<StyleSymbolType, string> INVALID_SYMBOL_PAIR = new KeyValuePair<StyleSymbolType, string>(StyleSymbolType.INVALID_VALUE, "");
        public static KeyValuePair<StyleSymbolType, string> AS_CIRCLE_SYMBOL_PAIR = new KeyValuePair<StyleSymbolType, string>(StyleSymbolType.AS_CIRCLE_TYPE, "圆");
        public static KeyValuePair<StyleSymbolType, string> AS_SQUARE_SYMBOL_PAIR = new KeyValuePair<StyleSymbolType, string>(StyleSymbolType.AS_SQUARE_TYPE, "矩形");
        
        public static Dictionary<StyleSymbolType, string> symbolTypeMap = new Dictionary<StyleSymbolType, string>
        { 
            {StyleSymbolType.INVALID_VALUE, "" }, 
            {StyleSymbolType.AS_CIRCLE_TYPE, "圆形" }, 
            {StyleSymbolType.AS_SQUARE_TYPE, "矩形" } 
        };
        /// <summary>
        /// Each key here must equal the matching value in symbolTypeMap character for character, so
        /// that getSymbolNameByType followed by getSymbolTypeByName gives back the starting type.
        /// </summary>
        public static Dictionary<string, StyleSymbolType> symbolNameMap = new Dictionary<string, StyleSymbolType>
        {
            {"", StyleSymbolType.INVALID_VALUE}, 
            {"圆形", StyleSymbolType.AS_CIRCLE_TYPE}, 
            {"矩形", StyleSymbolType.AS_SQUARE_TYPE}
        };
    }

    public class StyleColorDefine    // 颜色的定义
    {
        public static StyleColorType getColorTypyByName(string colorTypeName)
        {
            // Same guard as the other name lookups: "随井" returns AS_WELL_COLOR, while null or an
            // unlisted name such as "红色" returns INVALID_VALUE.
            if (null == colorTypeName || !colorNameMap.ContainsKey(colorTypeName))
            {
                return StyleColorType.INVALID_VALUE;
            }

            return colorNameMap[colorTypeName];
        }

        public static string getColorNameByType(StyleColorType colorType)
        {
            // Relies on colorTypeMap keeping its INVALID_VALUE entry; without it an unmapped type
            // would throw here.
            if (!colorTypeMap.ContainsKey(colorType))
            {
                return colorTypeMap[StyleColorType.INVALID_VALUE];
            }

            return colorTypeMap[colorType];
        }

        /// <summary>
        /// Resolves a colour style to an ARGB value: white and black are fixed, the template style
        /// takes the template colour, the self-defined style the user's colour, and every style
        /// that follows an object (folder, well, node, mark item, depth, symbol) that object's colour.
        /// </summary>
        public static uint getColorByColorType(StyleColorType colorType, uint templateColor, uint itemColor, uint defineSelfColor)
        {
            // Example: AS_WELL_COLOR with itemColor 0xFF336699 falls to default and returns
            // 0xFF336699. INVALID_VALUE and AS_FOLDER_COLOR land in default too, so they also
            // return itemColor.
            switch (colorType)
            {
                case StyleColorType.WHITE_COLOR:
                    // The top byte is alpha, so both fixed colours are fully opaque.
                    return 0xFFFFFFFF;
                case StyleColorType.BLACK_COLOR:
                    return 0xFF000000;
                case StyleColorType.AS_MARKFLODER_TEMP_COLOR:
                    return templateColor;
                case StyleColorType.AS_DEFINESELF_COLOR:
                    return defineSelfColor;
                default:
                    return itemColor;
            }
        }

        /// <summary>
        /// This map and colorNameMap must stay exact inverses so a name and a type round-trip
        /// through both lookups.
        /// </summary>
        public static Dictionary<StyleColorType, string> colorTypeMap = new Dictionary<StyleColorType, string>
        {
            {StyleColorType.INVALID_VALUE, "" },
            {StyleColorType.AS_FOLDER_COLOR, "随文件夹" },
            {StyleColorType.WHITE_COLOR, "白色" },
            {StyleColorType.BLACK_COLOR, "黑色" },
            {StyleColorType.AS_WELL_COLOR, "随井" },
            {StyleColorType.AS_DEPTHZ_COLOR, "随深度值" },
            {StyleColorType.AS_NODE_COLOR, "随节点" },
            {StyleColorType.AS_DEFINESELF_COLOR, "自定义" },
            {StyleColorType.AS_MARKITEM_COLOR, "随井标识" },
            {StyleColorType.AS_MARKFLODER_TEMP_COLOR, "随模板" },
            {StyleColorType.AS_SYMBOL_COLOR, "随符号" }
        };
        /// <summary>
        /// Keys are matched exactly with no trimming, so a name such as " 随井" with a leading space
        /// is not found and maps to INVALID_VALUE.
        /// </summary>
        public static Dictionary<string, StyleColorType> colorNameMap = new Dictionary<string, StyleColorType>
        {
            {"", StyleColorType.INVALID_VALUE },
            {"随文件夹", StyleColorType.AS_FOLDER_COLOR },
            {"白色", StyleColorType.WHITE_COLOR },
            {"黑色", StyleColorType.BLACK_COLOR },
            {"随井", StyleColorType.AS_WELL_COLOR },
            {"随深度值", StyleColorType.AS_DEPTHZ_COLOR },
            {"随节点", StyleColorType.AS_NODE_COLOR },
            {"自定义", StyleColorType.AS_DEFINESELF_COLOR },
            {"随井标识", StyleColorType.AS_MARKITEM_COLOR },
            {"随模板", StyleColorType.AS_MARKFLODER_TEMP_COLOR },
            {"随符号", StyleColorType.AS_SYMBOL_COLOR }
        };
    }

    public class StyleLineDefine    // 线型的定义
    {
        public static StyleLineType getLineTypyByName(string lineTypeName)
        {
            // Null and unlisted names return INVALID_VALUE; "虚线" returns DASH_TYPE.
            if (null == lineTypeName || !lineNameMap.ContainsKey(lineTypeName))
            {
                return StyleLineType.INVALID_VALUE;
            }

            return lineNameMap[lineTypeName];
        }

        public static string getLineNameByType(StyleLineType lineType)
        {
            if (!lineTypeMap.ContainsKey(lineType))
            {
                // The fallback needs the INVALID_VALUE key in lineTypeMap to return the empty
                // name.
                return lineTypeMap[StyleLineType.INVALID_VALUE];
            }

            return lineTypeMap[lineType];
        }

        // The engine's line type: 0 solid, 1 dashed; an invalid type is drawn solid.
        public static int getLineTypeByType(StyleLineType lineType)
        {
            // SINGLE_TYPE and INVALID_VALUE both give 0; only DASH_TYPE gives 1.
            return StyleLineType.DASH_TYPE == lineType ? 1 : 0;
        }

        public static Dictionary<StyleLineType, string> lineTypeMap = new Dictionary<StyleLineType, string>
        {
            {StyleLineType.INVALID_VALUE, "" },
            {StyleLineType.SINGLE_TYPE, "实线" },
            {StyleLineType.DASH_TYPE, "虚线" }
        };
        public static Dictionary<string, StyleLineType> lineNameMap = new Dictionary<string, StyleLineType>
        {
            {"", StyleLineType.INVALID_VALUE },
            {"实线", StyleLineType.SINGLE_TYPE },
            {"虚线", StyleLineType.DASH_TYPE }
        };
    }

    public class StylePositionDefine    // 停靠位置的定义
    {
        public static StylePositionType getPositionTypyByName(string positionTypeName)
        {
            // Null and unlisted names return INVALID_VALUE; "下" returns BOTTOM_POS.
            if (null == positionTypeName || !positionNameMap.ContainsKey(positionTypeName))
            {
                return StylePositionType.INVALID_VALUE;
            }

            return positionNameMap[positionTypeName];
        }

        public static string getPositionNameByType(StylePositionType positionType)
        {
            if (!positionTypeMap.ContainsKey(positionType))
            {
                // The fallback needs the INVALID_VALUE key in positionTypeMap to return the empty
                // name.
                return positionTypeMap[StylePositionType.INVALID_VALUE];
            }

            return positionTypeMap[positionType];
        }

        // Only the bottom position is drawn below the object; every other one above it.
        public static WellLocationProp.Types.SymbolShowType getPosTypeByType(StylePositionType positionType)
        {
            // TOP_POS, MIDDLE_POS, SURFACE_POS, MARK_POS and INVALID_VALUE all reach the final
            // return and are shown above the object.
            if (StylePositionType.BOTTOM_POS == positionType)
            {
                return WellLocationProp.Types.SymbolShowType.SS_STATIC_BELOW_OBJECT;
            }

            return WellLocationProp.Types.SymbolShowType.SS_STATIC_ABOVE_OBJECT;
        }

        /// <summary>
        /// Six positions can be named here, but the show-type helper above tells only BOTTOM_POS
        /// apart from the rest.
        /// </summary>
        public static Dictionary<StylePositionType, string> positionTypeMap = new Dictionary<StylePositionType, string>
        {
            {StylePositionType.INVALID_VALUE, "" },
            {StylePositionType.TOP_POS, "上" },
            {StylePositionType.MIDDLE_POS, "中" },
            {StylePositionType.BOTTOM_POS, "下" },
            {StylePositionType.SURFACE_POS, "曲面中间" },
            {StylePositionType.MARK_POS, "井标识说明" }
        };
        public static Dictionary<string, StylePositionType> positionNameMap = new Dictionary<string, StylePositionType>
        {
            {"", StylePositionType.INVALID_VALUE },
            {"上", StylePositionType.TOP_POS },
            {"中", StylePositionType.MIDDLE_POS },
            {"下", StylePositionType.BOTTOM_POS },
            {"曲面中间", StylePositionType.SURFACE_POS },
            {"井标识说明", StylePositionType.MARK_POS }
        };
    }

    public class PublicInterface  // 公共方法
    {
        // 获取节点的属性
        public static DataProperty getNodePropertyInfoByGuid(TGSProject project,
                    string strNodeGuid,
                    PropertyType type)
        {
            // Returns null for a missing project or an empty guid without touching the property
            // store, so callers must handle a null result.
            if (null == project || string.IsNullOrEmpty(strNodeGuid))
            {
                return null;
            }

            // The property info is fetched by the project's path on every call, then the entry of
            // the requested type is read for this node guid.
            return PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetProperty(type, strNodeGuid);
        }

        // 此接口会遗漏其他位置
        public static void ConvertAlginStyle(ref StylePositionType posStyle, Property.SectionAlignmentType alginType)
        {
            // Whatever posStyle held on entry is always overwritten. DOWN gives BOTTOM_POS, and
            // every other alignment gives TOP_POS, so MIDDLE_POS, SURFACE_POS and MARK_POS never
            // come out of this method.
            if (Property.SectionAlignmentType.DOWN == alginType)
            {
                posStyle = StylePositionType.BOTTOM_POS;
            }
            else
            {
                posStyle = StylePositionType.TOP_POS;
            }
        }
    }
}
