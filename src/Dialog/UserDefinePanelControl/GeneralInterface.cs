using System.Collections.Generic;
using TGS.ModuleInterface.PropertyManager;
using TGS.Surface;
using TGSProjectManage;

namespace SurfaceForm.Dialog.UserDefinePanelControl
{
    // 通用接口
    public class StyleSymbolDefine    // 符号的定义
    {
        public static StyleSymbolType getSymbolTypeByName(string symbolTypeName)
        {
            // The null check is needed because Dictionary.ContainsKey throws on a null key; null
            // and unknown names both give INVALID_VALUE.
            if (null == symbolTypeName || !symbolNameMap.ContainsKey(symbolTypeName))
            {
                return StyleSymbolType.INVALID_VALUE;
            }

            return symbolNameMap[symbolTypeName];
        }

        public static string getSymbolNameByType(StyleSymbolType symbolType)
        {
            // Unknown types fall back to the INVALID_VALUE entry, so this always returns a string
            // and never throws while that entry stays in the map.
            if (!symbolTypeMap.ContainsKey(symbolType))
            {
                return symbolTypeMap[StyleSymbolType.INVALID_VALUE];
            }

            return symbolTypeMap[symbolType];
        }

        public static SymbolType getSymbolTypeByType(StyleSymbolType symbolType)
        {
            if (symbolType == StyleSymbolType.AS_CIRCLE_TYPE)
            {
                return SymbolType.SYMBOL_CYCLE;
            }
            else if (symbolType == StyleSymbolType.AS_SQUARE_TYPE)
            {
                return SymbolType.SYMBOL_RECT;
            }

            // Every type other than square, INVALID_VALUE included, is drawn as a circle.
            return SymbolType.SYMBOL_CYCLE;
        }

        public static KeyValuePair<StyleSymbolType, string> INVALID_SYMBOL_PAIR = new KeyValuePair<StyleSymbolType, string>(StyleSymbolType.INVALID_VALUE, "");
        public static KeyValuePair<StyleSymbolType, string> AS_CIRCLE_SYMBOL_PAIR = new KeyValuePair<StyleSymbolType, string>(StyleSymbolType.AS_CIRCLE_TYPE, "圆");
        public static KeyValuePair<StyleSymbolType, string> AS_SQUARE_SYMBOL_PAIR = new KeyValuePair<StyleSymbolType, string>(StyleSymbolType.AS_SQUARE_TYPE, "矩形");
        
        /// <summary>
        /// This map and symbolNameMap must stay exact inverses so a name and a type round-trip
        /// through both lookups.
        /// </summary>
        public static Dictionary<StyleSymbolType, string> symbolTypeMap = new Dictionary<StyleSymbolType, string>
        { 
            {StyleSymbolType.INVALID_VALUE, "" }, 
            {StyleSymbolType.AS_CIRCLE_TYPE, "圆形" }, 
            {StyleSymbolType.AS_SQUARE_TYPE, "矩形" } 
        };
        public static Dictionary<string, StyleSymbolType> symbolNameMap = new Dictionary<string, StyleSymbolType>
        {
            {"", StyleSymbolType.INVALID_VALUE}, 
            {"圆形", StyleSymbolType.AS_CIRCLE_TYPE}, 
            {"矩形", StyleSymbolType.AS_SQUARE_TYPE}
        };
    }

    public class PublicInterface  // 公共方法
    {
        // 获取节点的属性
        public static DataProperty getNodePropertyInfoByGuid(TGSProject project,
                    string strNodeGuid,
                    PropertyType type)
        {
            // A null project or an empty GUID returns null without touching PropertyHelper, so
            // callers must handle null.
            if (null == project || string.IsNullOrEmpty(strNodeGuid))
            {
                return null;
            }

            return PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath()).GetProperty(type, strNodeGuid);
        }

        // 此接口会遗漏其他位置
        public static void ConvertAlginStyle(ref StylePositionType posStyle, Property.SectionAlignmentType alginType)
        {
            // Only DOWN maps to the bottom; every other alignment value becomes TOP_POS.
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
