/*
 * Defines serializable style records for windows, well-mark folders and point clouds. Each record
 * writes its properties as an ordered list of items through the inherited serialize helper and
 * reads them back by position. SurfaceElementSetStyle serializes a list of BaseElementProperty
 * objects as one item, with each property's data as a sub-item. SurfaceElementSetPropertyOper
 * moves one view's properties between the window property cache and a config file, reusing a
 * single SurfaceElementSetStyle and clearing it after each save or load. SurfaceSetGuidCreator
 * builds keys from a view GUID and a set type.
 */
using System.Collections.Generic;
using TGS.Utility.ObjectSerialize;

namespace SurfaceForm.ElementPropertyCache
{
    public class WindowsSetStyle : BaseElementPropertyData
    {
        /// <summary>
        /// Reads fields by index, so the order must match AddItem exactly, and a list shorter than
        /// eight items makes the indexer throw ArgumentOutOfRangeException.
        /// </summary>
        protected override void SetItem(List<SerializeItem> items)
        {
            strGuid = items[0].ToString();
            strWindowsName = items[1].ToString();
            // The color is stored as a signed Int32 and cast back to uint. In the default
            // unchecked context this keeps the bits, so White, whose ToArgb is -1, returns as
            // 4294967295.
            uWindowsColor = (uint)items[2].ToInt32();
            strWindowsType = items[3].ToString();
            bColorBarVisible = items[4].ToBoolean();
            bCoordVisible = items[5].ToBoolean();
            bScaleVisible = items[6].ToBoolean();
            bCompassVisible = items[7].ToBoolean();
        }

        /// <summary>
        /// Writes the eight fields in the same order SetItem reads them. Reordering or inserting
        /// here without changing SetItem shifts every later field in files read back.
        /// </summary>
        protected override void AddItem()
        {
            _serializeHelper.AddItem(strGuid);
            _serializeHelper.AddItem(strWindowsName);
            _serializeHelper.AddItem(uWindowsColor);
            _serializeHelper.AddItem(strWindowsType);
            _serializeHelper.AddItem(bColorBarVisible);
            _serializeHelper.AddItem(bCoordVisible);
            _serializeHelper.AddItem(bScaleVisible);
            _serializeHelper.AddItem(bCompassVisible);
        }

        public WindowsSetStyle()
        {
            // This key is what GetObjKeyID returns, so a default instance is identified by it
            // until a loaded value replaces it.
            strGuid = "DefaultWindowsSetProp#0x00000014";
            strWindowsName = "";
            uWindowsColor = (uint)System.Drawing.Color.White.ToArgb();
            strWindowsType = "平面窗口";
            bColorBarVisible = false;
            bCoordVisible = true;
            bScaleVisible = false;
            bCompassVisible = false;
        }

        public string strGuid { get; set; }

        public string strWindowsName { get; set; }

        public uint uWindowsColor { get; set; }

        public string strWindowsType { get; set; }

        public bool bColorBarVisible { get; set; }

        public bool bCoordVisible { get; set; }

        public bool bScaleVisible { get; set; }

        public bool bCompassVisible { get; set; }

        public override string GetObjKeyID()
        {
            return strGuid;
        }
    }

    public class WellMarkFloderStyle : BaseElementPropertyData
    {
        protected override void SetItem(List<SerializeItem> items)
        {
            strGuid = items[0].ToString();
            // The enum comes back boxed from ToObject, and the unboxing cast throws
            // InvalidCastException if the stored value is not this enum type.
            symbolColor = (global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType)items[1].ToObject();
            fSymbolSz = items[2].ToSingle();
            bLabelVisable = items[3].ToBoolean();
            labelColor = (global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType)items[4].ToObject();
            fLabelFtSz = items[5].ToSingle();
            uShowLabelNum = (uint)items[6].ToInt32();
            bLockMarkItem = items[7].ToBoolean();
        }

        protected override void AddItem()
        {
            _serializeHelper.AddItem(strGuid);
            _serializeHelper.AddItem(symbolColor);
            _serializeHelper.AddItem(fSymbolSz);
            _serializeHelper.AddItem(bLabelVisable);
            _serializeHelper.AddItem(labelColor);
            _serializeHelper.AddItem(fLabelFtSz);
            _serializeHelper.AddItem(uShowLabelNum);
            _serializeHelper.AddItem(bLockMarkItem);
        }

        public WellMarkFloderStyle()
        {
            strGuid = "DefaultWellMarkFloderSetProp#0x00000018";
            symbolColor = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType.AS_MARKITEM_COLOR;
            fSymbolSz = 5.0f;
            bLabelVisable = true;
            labelColor = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType.AS_SYMBOL_COLOR;
            fLabelFtSz = 4.0f;
            uShowLabelNum = 100;
            bLockMarkItem = false;
        }

        public string strGuid { get; set; }

        public global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType symbolColor { get; set; }

        public float fSymbolSz { get; set; }

        public bool bLabelVisable { get; set; }

        public global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType labelColor { get; set; }

        public float fLabelFtSz { get; set; }

        public uint uShowLabelNum { get; set; }

        public bool bLockMarkItem { get; set; }

        public override string GetObjKeyID()
        {
            return strGuid;
        }

        /// <summary>
        /// Copies this style into a WellMarkItemProp and always returns true. The symbol size is
        /// divided by 10, so the default 5.0 becomes 0.5, while the label font height is copied
        /// unscaled. A missing LabelFont is created first. symbolColor and labelColor are not
        /// copied.
        /// </summary>
        public bool ConvertToWellMarkItemProp(ref TGS.Surface.WellMarkItemProp prop)
        {
            prop.StrGuid = strGuid;
            prop.FSymbolSz = fSymbolSz / 10.0f;
            prop.BLabelVisable = bLabelVisable;
            if (null == prop.LabelFont)
            {
                prop.LabelFont = new TGS.Rendering.FontInfo();
            }
            prop.LabelFont.FtHeight = fLabelFtSz;
            prop.UlShowNum = uShowLabelNum;
            prop.BLockMarkItem = bLockMarkItem;

            return true;
        }
    }

    public class PointCloudStyle : BaseElementPropertyData
    {
        /// <summary>
        /// Same positional contract as the other records: eight items in the order written by
        /// AddItem below.
        /// </summary>
        protected override void SetItem(List<SerializeItem> items)
        {
            strObjGuid = items[0].ToString();
            symbolType = (global::SurfaceForm.Dialog.UserDefinePanelControl.StyleSymbolType)items[1].ToObject();
            fSymbolSz = items[2].ToSingle();
            symbolColor = (global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType)items[3].ToObject();
            strColorTemp = items[4].ToString();
            dZMinValue = items[5].ToDouble();
            dZMaxValue = items[6].ToDouble();
            dZStepValue = items[7].ToDouble();
        }

        protected override void AddItem()
        {
            _serializeHelper.AddItem(strObjGuid);
            _serializeHelper.AddItem(symbolType);
            _serializeHelper.AddItem(fSymbolSz);
            _serializeHelper.AddItem(symbolColor);
            _serializeHelper.AddItem(strColorTemp);
            _serializeHelper.AddItem(dZMinValue);
            _serializeHelper.AddItem(dZMaxValue);
            _serializeHelper.AddItem(dZStepValue);
        }

        public PointCloudStyle()
        {
            strObjGuid = "DefaultPointCloudSetProp#0x00000020";
            symbolType = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleSymbolType.AS_CIRCLE_TYPE;
            fSymbolSz = 5.0f;
            symbolColor = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType.AS_DEPTHZ_COLOR;
            strColorTemp = "通用连续颜色";
            // The Z range and step default to zero, and only SetItem gives them other values in
            // this code.
            dZMaxValue = 0.0;
            dZMinValue = 0.0;
            dZStepValue = 0.0;
        }

        public string strObjGuid { get; set; }

        public global::SurfaceForm.Dialog.UserDefinePanelControl.StyleSymbolType symbolType { get; set; }

        public float fSymbolSz { get; set; }

        public global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorType symbolColor { get; set; }

        public string strColorTemp { get; set; }

        public double dZMinValue { get; set; }

        public double dZMaxValue { get; set; }

        public double dZStepValue { get; set; }

        public override string GetObjKeyID()
        {
            return strObjGuid;
        }

        /// <summary>
        /// Returns false when prop is null. Otherwise it maps symbolType through StyleSymbolDefine,
        /// resolves symbolColor with uNodeColor passed for two arguments and 0 for the last, and
        /// scales the size by 1/10, e.g. 5.0 to 0.5. strColorTemp and the Z values are not copied.
        /// </summary>
        public bool ConvertToPointCloudProp(ref TGS.Surface.PointCloudProp prop,uint uNodeColor)
        {
            if (null == prop)
                return false;

            prop.StrGuid = strObjGuid;
            prop.SymbolType = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleSymbolDefine.getSymbolTypeByType(symbolType);
            prop.USymbolColor = global::SurfaceForm.Dialog.UserDefinePanelControl.StyleColorDefine.getColorByColorType(symbolColor,
                uNodeColor, uNodeColor, 0);
            prop.FSymbolSz = fSymbolSz / 10.0f;
            return true;
        }
    }

    public class SurfaceElementSetStyle : IObjectSerialize
    {
        /// <summary>
        /// Factory used by SetListItems to make each empty element before it is deserialized.
        /// </summary>
        public delegate T GetInstance<T>();

        /// <summary>
        /// For each sub-item, makes a new instance, deserializes it through IObjectSerialize and
        /// appends it. The list is not cleared first, so repeated calls accumulate entries. A T
        /// that does not implement IObjectSerialize throws InvalidCastException at the cast.
        /// </summary>
        protected void SetListItems<T>(List<T> list, SerializeItem item, GetInstance<T> getIns)
        {
            List<SerializeItem> subItems = item.ToSubItems();
            for (int i = 0; i < subItems.Count; ++i)
            {
                T newIns = getIns();
                ((IObjectSerialize)newIns).DeserializeData(subItems[i]);
                list.Add(newIns);
            }
        }

        protected virtual void SetItem(List<SerializeItem> items)
        {
            // The element is built with placeholder constructor arguments, then DeserializeData is
            // called on it. items[0] must hold the whole property list.
            SetListItems<BaseElementProperty>(elementPropList, items[0], () => { return new BaseElementProperty("", "", -1,false, null); });
        }

        /// <summary>
        /// Splits the incoming item into its sub-items; SetItem expects the property list as the
        /// first one.
        /// </summary>
        public virtual void DeserializeData(SerializeItem item)
        {
            List<SerializeItem> subItem = item.ToSubItems();
            SetItem(subItem);
        }

        /// <summary>
        /// Serializes every element and adds the results as a single list item. An element that is
        /// not IObjectSerialize yields null from the as-cast and throws NullReferenceException.
        /// </summary>
        protected void AddListItems<T>(List<T> items)
        {
            List<SerializeItem> allItems = new List<SerializeItem>();
            foreach (T item in items)
            {
                IObjectSerialize serializeItem = item as IObjectSerialize;
                allItems.Add(serializeItem.SerializeData());
            }
            _serializeHelper.AddItem(allItems);
        }

        protected virtual void AddItem()
        {
            AddListItems<BaseElementProperty>(elementPropList);
        }

        /// <summary>
        /// AddItem must run between BeginAddItem and EndAddItem; the helper belongs to this
        /// instance and collects only what is added in between.
        /// </summary>
        public virtual SerializeItem SerializeData()
        {
            _serializeHelper.BeginAddItem();
            AddItem();
            SerializeItem item = _serializeHelper.EndAddItem();
            return item;
        }

        public List<BaseElementProperty> elementPropList { get; set; }

        protected TGS.Utility.ObjectSerialize.SerializeHelper _serializeHelper;

        public SurfaceElementSetStyle()
        {
            _serializeHelper = new SerializeHelper();
            this.elementPropList = new List<BaseElementProperty>();
        }

        /// <summary>
        /// Empties the property list and always returns true, so the object can be reused for the
        /// next save or load.
        /// </summary>
        public bool clearMem()
        {
            elementPropList.Clear();
            return true;
        }
    }

    public class SurfaceElementSetPropertyOper : BaseElementPropertyDataOperInterfce
    {
        /// <summary>
        /// Returns false only for an empty view GUID. If the view is not in the cache, the
        /// collection step adds nothing and an empty list is still saved with true returned.
        /// Clearing afterwards keeps the next write from repeating these entries.
        /// </summary>
        public virtual bool writeToFileStream(string strViewGuid, string formSavePath)
        {
            if(string.IsNullOrEmpty(strViewGuid))
                return false;
            
            ConvertToElementSetPropertys(strViewGuid);
            TGS.Utility.ObjectSerialize.SerializeHelper.SaveConfigFile(elementStyle, formSavePath);
            //clear mem to save not default property
            elementStyle.clearMem();
            return true;
        }

        /// <summary>
        /// Loads the file into the shared style object, then rebuilds the view's cache from it; the
        /// result is that of ConvertToElemntCache.
        /// </summary>
        public bool readPropDataToMem(string strViewGuid, string formSavePath,bool bIsDefaultProp = false)
        {
            if (string.IsNullOrEmpty(strViewGuid))
                return false;

            TGS.Utility.ObjectSerialize.SerializeHelper.LoadConfigFile<SurfaceElementSetStyle>(formSavePath, elementStyle);

            //resolve the file and set the element property cache
            return ConvertToElemntCache(strViewGuid,bIsDefaultProp);
        }

        /// <summary>
        /// Adds every loaded property to a fresh cache and clears the shared list before
        /// registering the cache under the view GUID. The return value is that of
        /// addWindowsPropertyCache.
        /// </summary>
        protected bool ConvertToElemntCache(string strViewGuid,bool bIsDefaultProp = false)
        {
            if (string.IsNullOrEmpty(strViewGuid))
                return false;

            BaseElementPropertyCache cache = new BaseElementPropertyCache();
            foreach (BaseElementProperty eleProp in elementStyle.elementPropList)
            {
                cache.addNewElementProperty(eleProp);
            }
            //clear mem help element style helper object never waste
            elementStyle.clearMem();

            return BaseWindowsPropertyCache.addWindowsPropertyCache(strViewGuid,cache);
        }

        /// <summary>
        /// Returns false when the GUID is empty or unknown to windowPropMap. Otherwise it appends
        /// that view's non-default properties to the shared list without clearing it, so it relies
        /// on the previous operation having called clearMem.
        /// </summary>
        protected bool ConvertToElementSetPropertys(string strViewGuid)
        {
            if (string.IsNullOrEmpty(strViewGuid) || !BaseWindowsPropertyCache.windowPropMap.ContainsKey(strViewGuid))
                return false;

            foreach (KeyValuePair<string, BaseElementPropertyCacheNode> tempProp in BaseWindowsPropertyCache.windowPropMap[strViewGuid].elementsPropMap)
            {
                //save only properties changed by user operation to file
                if(!tempProp.Value.baseEleProp.objPropAttr.bIsDefaultProp)
                   elementStyle.elementPropList.Add(tempProp.Value.baseEleProp);
            }

            return true;
        }


        /// <summary>
        /// Shared by every save and load on this instance. Each public path clears it after use so
        /// entries never carry over between views.
        /// </summary>
        protected SurfaceElementSetStyle elementStyle = new SurfaceElementSetStyle();
    }

    public class SurfaceSetGuidCreator
    {
        /// <summary>
        /// Returns an empty string for a null or empty view GUID. Otherwise it joins the GUID, the
        /// separator and the set type's numeric value, e.g. "abc" with a value of 3 gives "abc##3".
        /// </summary>
        public static string createGuid(string strViewGuid, SurfaceSetTypeDefine setType)
        {
            if (string.IsNullOrEmpty(strViewGuid))
                return "";

            return strViewGuid + strLink + ((int)setType).ToString();
        }

        /// <summary>
        /// Separator placed between the view GUID and the set type number in every key createGuid
        /// builds.
        /// </summary>
        protected static string strLink = "##";
    }
}
