/*
 * Keeps per-view style data for scene elements in memory, serializes it, and pushes changed
 * entries to registered apply callbacks. A BaseElementProperty pairs an attribute record with a
 * typed BaseElementPropertyData, whose concrete class constractDefaultPropertyData picks from an
 * integer type code. BaseElementPropertyCache maps object guids to nodes that carry a needs-update
 * flag. The static BaseWindowsPropertyCache.windowPropMap holds one such cache per view guid,
 * shared by all callers. Updates set the flag; RefreshApplyHandler.applyHandler later walks one
 * view's nodes, invokes the handler registered for each flagged non-default node's type and clears
 * the flag. BaseElementPropertyCacheFileOper builds per-view file paths and passes reading and
 * writing to a supplied data-operation object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TGS.Utility.ObjectSerialize;


namespace SurfaceForm.ElementPropertyCache
{
    /// <summary>
    /// 基础实体属性数据
    /// 每个类型的实体属性都应该继承该类
    /// 用来定义各类型属性数据
    /// </summary>
    public class BaseElementPropertyData : ICloneable, IObjectSerialize
    {
        /// <summary>
        /// Created by the constructor and used by SerializeData; MemberwiseClone in Clone makes a
        /// copy share this same helper with its original.
        /// </summary>
        protected SerializeHelper _serializeHelper = null;

        /// <summary>
        /// Subclasses read their fields here from the flat list of sub-items, in exactly the slot
        /// order their AddItem writes them; the base reads nothing.
        /// </summary>
        protected virtual void SetItem(List<SerializeItem> items)
        { }

        /// <summary>
        /// Subclasses add each field to _serializeHelper here; SerializeData calls it only between
        /// BeginAddItem and EndAddItem.
        /// </summary>
        protected virtual void AddItem()
        { }

        public virtual SerializeItem SerializeData()
        {
            // Opening a collection first means every AddItem call made by AddItem lands in the
            // single item that EndAddItem returns.
            _serializeHelper.BeginAddItem();
            AddItem();
            SerializeItem item = _serializeHelper.EndAddItem();
            return item;
        }

        public virtual void DeserializeData(SerializeItem item)
        {
            // The stored item is split back into the list of sub-items written by AddItem, so
            // SetItem can index them by position.
            List<SerializeItem> items = item.ToSubItems();
            SetItem(items);
        }

        public BaseElementPropertyData()
        {
            _serializeHelper = new SerializeHelper();
        }

        /// <summary>
        /// 子类实现时必须重载此方法
        /// 得到子类的唯一标识
        /// </summary>
        /// <returns></returns>
        public virtual string GetObjKeyID()
        {
            // The base returns an empty key; constractDefaultProperty uses this value as the guid
            // of a default property, and addNewElementProperty refuses an empty guid.
            return "";
        }

        public object Clone()
        {
            // MemberwiseClone copies fields shallowly, so reference members such as nested style
            // objects stay shared between the original and the copy.
            return this.MemberwiseClone();
        }
    };

    /// <summary>
    /// 该类作用，管理统一管理各类属性数据
    /// </summary>
    public class BaseElementProperty : ICloneable, IObjectSerialize
    {
        protected SerializeHelper _serializeHelper = null;

        protected virtual void SetItem(List<SerializeItem> items)
        {
            // Slot 0 holds the attribute and must be read first, because its deserialized objType
            // decides which concrete data class is built for slot 1; each slot is unwrapped by
            // taking its first sub-item.
            objPropAttr.DeserializeData(items[0].ToSubItems()[0]);
            objProp = BaseElementPropertyCache.constractDefaultPropertyData(objPropAttr.objType);
            if (objProp == null)
            {
                // An unmapped type leaves objProp null, and slot 1 is not read.
                return;
            }
            objProp.DeserializeData(items[1].ToSubItems()[0]);
        }

        protected virtual void AddItem()
        {
            // Attribute first, then data: this is the order SetItem reads them back.
            _serializeHelper.AddItem(objPropAttr.SerializeData());
            _serializeHelper.AddItem(objProp.SerializeData());
        }

        public virtual SerializeItem SerializeData()
        {
            _serializeHelper.BeginAddItem();
            AddItem();
            SerializeItem item = _serializeHelper.EndAddItem();
            return item;
        }

        public virtual void DeserializeData(SerializeItem item)
        {
            List<SerializeItem> items = item.ToSubItems();
            SetItem(items);
        }

        /// <summary>
        /// The defaults give an empty guid and type -1, which constractDefaultPropertyData does not
        /// map; Clone calls this constructor with no arguments and then replaces both parts.
        /// </summary>
        public BaseElementProperty(String strObjGuid = "",
                                   String strObjName = "",
                                   int objType = -1,
                                   bool bIsDafault = false,
                                   BaseElementPropertyData objPropData = null)
        {
            objPropAttr = new BaseElementPropertyAttribute(strObjGuid, strObjName, objType, bIsDafault);
            objProp = objPropData;
            _serializeHelper = new SerializeHelper();
        }

        public override bool Equals(object other)
        {
            // Equal only when both the attribute records and the data objects compare equal; the
            // argument is cast directly to BaseElementProperty.
            return objPropAttr.Equals(((BaseElementProperty)other).objPropAttr) && objProp.Equals(((BaseElementProperty)other).objProp);
        }

        public override int GetHashCode()
        {
            // The hash uses only the attribute, which Equals also requires to match.
            return this.objPropAttr.GetHashCode();
        }

        public object Clone()
        {
            // The placeholder parts from the parameterless constructor are overwritten with clones
            // of this instance's data and attribute.
            BaseElementProperty eleProp = new BaseElementProperty();
            eleProp.objProp = this.objProp.Clone() as BaseElementPropertyData;
            eleProp.objPropAttr = this.objPropAttr.Clone() as BaseElementPropertyAttribute;

            return eleProp;
        }

        public BaseElementPropertyAttribute objPropAttr       { get; set; }
        public BaseElementPropertyData      objProp           { get; set; }
    }

    /// <summary>
    /// 每个属性数据的cache节点
    /// </summary>
    public class BaseElementPropertyCacheNode
    {
        /// <summary>
        /// A node created with the defaults is not flagged; addNewElementProperty passes true so
        /// new entries get applied.
        /// </summary>
        public BaseElementPropertyCacheNode(BaseElementProperty eleProp = null, bool bIsNeedRefresh = false)
        {
            baseEleProp = eleProp;
            bIsNeedUpdate = bIsNeedRefresh;
        }

        public BaseElementProperty baseEleProp { get; set; }
        public bool                bIsNeedUpdate { get; set; }   //数据是否需要更新，决定是否应用属性到3D场景
    }

    /// <summary>
    /// 该类管理当前某个对象所有属性数据
    /// </summary>
    public class BaseElementPropertyCache
    {
        /// <summary>
        /// Keyed by object guid; each node's flag records whether its property still has to be
        /// applied to the scene.
        /// </summary>
        public Dictionary<String, BaseElementPropertyCacheNode> elementsPropMap = new Dictionary<string, BaseElementPropertyCacheNode>();

        /// <summary>
        /// 增加新的属性
        /// </summary>
        /// <param name="baseProp"></param>
        /// <returns></returns>
        public bool addNewElementProperty(BaseElementProperty baseProp)
        {
            // An empty guid cannot be a key, and an existing guid is not overwritten, so adding
            // never replaces data; updateElementProperty is the path that replaces data.
            if (String.IsNullOrEmpty(baseProp.objPropAttr.strObjGuid))
            {
                return false;
            }

            if (hasElementPropperty(baseProp.objPropAttr.strObjGuid))
            {
                return false;
            }

            // New nodes are flagged so the next applyHandler run applies them.
            elementsPropMap[baseProp.objPropAttr.strObjGuid] = new BaseElementPropertyCacheNode(baseProp, true);
            return true;
        }

        /// <summary>
        /// 将给定的BaseElementPropertyCache和当前BaseElementPropertyCache进行合并
        /// </summary>
        /// <param name="baseCache"></param>
        /// <returns></returns>
        public bool MerageElementProperty(BaseElementPropertyCache baseCache)
        {
            if (baseCache == null)
            {
                return false;
            }

            // Existing keys win: for a guid present in both caches this cache keeps its own node.
            // Nodes taken from baseCache are inserted as the same node objects, so both caches
            // then share them.
            foreach (var item in baseCache.elementsPropMap)
            {
                if (elementsPropMap.ContainsKey(item.Key))
                {
                    continue;
                }

                elementsPropMap[item.Key] = item.Value;
            }

            // Returns true even when nothing was added; it returns false only for a null argument.
            return true;
        }

        public bool removeElementProperty(String strObjGuid)
        {
            if (String.IsNullOrEmpty(strObjGuid))
            {
                return false;
            }

            // A guid that is not stored counts as already removed and returns true.
            if (!hasElementPropperty(strObjGuid))
            {
                return true;
            }

            return elementsPropMap.Remove(strObjGuid);
        }

        public bool updateElementProperty(BaseElementProperty baseProp)
        {
            if (String.IsNullOrEmpty(baseProp.objPropAttr.strObjGuid))
            {
                return false;
            }

            // A guid not yet cached is inserted with its flag set. An existing guid has its
            // property replaced and is flagged again, so either way the next apply picks it up.
            if (!hasElementPropperty(baseProp.objPropAttr.strObjGuid))
            {
                addNewElementProperty(baseProp);
                return true;
            }

            elementsPropMap[baseProp.objPropAttr.strObjGuid].baseEleProp  = baseProp;
            elementsPropMap[baseProp.objPropAttr.strObjGuid].bIsNeedUpdate = true;
            return true;
        }

        /// <summary>
        /// 根据指定唯一标识判断当前实体是否具有属性数据
        /// 此方法不判断是否为默认属性
        /// </summary>
        /// <param name="strObjGuid"></param>
        /// <returns></returns>
        public bool hasElementPropperty(String strObjGuid)
        {
            if (String.IsNullOrEmpty(strObjGuid))
            {
                return false;
            }

            // True only when a node exists and holds a non-null property.
            return getBaseElementPropByGuidInter(strObjGuid)!= null;
        }

        public BaseElementProperty getBaseElementPropByGuidInter(String strObjGuid)
        {
            if (String.IsNullOrEmpty(strObjGuid))
            {
                return null;
            }

            if (!elementsPropMap.ContainsKey(strObjGuid))
            {
                return null;
            }

            return elementsPropMap[strObjGuid].baseEleProp;
        }

        /// <summary>
        /// 根据指定唯一标识获取属性
        /// 如果不存在的话，则返回默认属性
        /// </summary>
        /// <param name="strObjGuid"></param>
        /// <returns></returns>
        public BaseElementProperty getBaseElementPropByGuid(String strObjGuid, int nType)
        {
            // A cached entry is returned as stored. Otherwise the default for nType is cloned and
            // the clone is given the requested guid; that clone is not put into the cache.
            BaseElementProperty eleProp = getBaseElementPropByGuidInter(strObjGuid) as BaseElementProperty;
            if (eleProp != null )
            {
                return eleProp;
            }

            eleProp = getBaseElementDefaultPropByType(nType).Clone() as BaseElementProperty;
            eleProp.objPropAttr.strObjGuid = strObjGuid;

            return eleProp;
        }

        /// <summary>
        /// 找到默认属性
        /// 不可能找不到，如果找不到则构造一个默认属性
        /// </summary>
        /// <returns></returns>
        public BaseElementProperty getBaseElementDefaultPropByType(int nType)
        {
            // Returns the first node, in dictionary enumeration order, that is flagged as default
            // and has the requested type. The constructed fallback below is not stored in the map.
            foreach (var item in elementsPropMap)
            {
                if(!item.Value.baseEleProp.objPropAttr.bIsDefaultProp ||
                    nType != item.Value.baseEleProp.objPropAttr.objType)
                {
                    continue;
                }

                return item.Value.baseEleProp;
            }

            return constractDefaultProperty(nType);
        }

        /// <summary>
        /// Builds a default property whose guid is the data object's GetObjKeyID value, with an
        /// empty name and the default flag set. For type 2 the guid is the code string set in the
        /// WellAllStyle constructor; unmapped types give null.
        /// </summary>
        public static BaseElementProperty constractDefaultProperty(int nType)
        {
            BaseElementPropertyData objProp = constractDefaultPropertyData(nType) as BaseElementPropertyData;

            if (objProp == null)
            {
                return null;
            }

            return new BaseElementProperty(objProp.GetObjKeyID(), "", nType, true, objProp);
        }

        /// <summary>
        /// Maps an element type code to a freshly built style object. Codes 159 and 160 share
        /// PolygonStyle, and any other code, including 0 and -1, returns null.
        /// </summary>
        public static BaseElementPropertyData constractDefaultPropertyData(int nType)
        {
            if (2 == nType)
            {
                return new WellAllStyle();
            }
            else if (52 == nType)
            {
                return new LevelStyle();
            }
            else if (159 == nType ||
                     160 == nType)
            {
                return new PolygonStyle();
            }
            else if (16 == nType)
            {
                return new WellsLinkSectionStyle();
            }
            else if (1664 == nType)
            {
                return new CoordPropStyle();
            }
            else if (1665 == nType)
            {
                return new SurfaceSetStyle();
            }
            else if (1666 == nType)
            {
                return new WindowsSetStyle();
            }
            else if (30 == nType)
            {
                return new WellMarkFloderStyle();
            }
            else if (161 == nType)
            {
                return new PointCloudStyle();
            }

            return null;
        }
    }

    /// <summary>
    /// 用来处理Apply，由于Apply动作需要处理的接口则通过委托进行调用
    /// </summary>
    public class RefreshApplyHandler
    {
        /// <summary>
        /// A handler receives the property to apply and returns whether it succeeded.
        /// </summary>
        public delegate bool applyEventHandler(BaseElementProperty basePropData);

        /// <summary>
        /// Holds at most one handler per object type.
        /// </summary>
        protected Dictionary<int, applyEventHandler> applyCallbackHandlerMap = new Dictionary<int, applyEventHandler>();

        public bool registerApplyHandler(int nObjType, applyEventHandler handler)
        {
            // The first registration for a type wins; a later one returns false and leaves the
            // existing handler in place.
            if (applyCallbackHandlerMap.ContainsKey(nObjType))
            {
                return false;
            }

            applyCallbackHandlerMap[nObjType] = handler;

            return true;
        }
        /// <summary>
        /// 应用所有需要刷新的属性
        /// </summary>
        /// <param name="strViewGuid"></param>
        /// <returns></returns>
        public bool applyHandler(String strViewGuid)
        {
            if (String.IsNullOrEmpty(strViewGuid))
            {
                return false;
            }

            // Only views already present in the static window map can be applied; an unknown view
            // returns false.
            if (!BaseWindowsPropertyCache.windowPropMap.ContainsKey(strViewGuid))
            {
                return false;
            }

            // Default entries are never applied. The flag is cleared after the call whatever
            // applyPropData returns, so an entry with no registered handler, or whose handler
            // fails, is not tried again until it is updated again.
            foreach (var item in BaseWindowsPropertyCache.windowPropMap[strViewGuid].elementsPropMap)
            {
                //如果该节点不需要更新的话，则直接跳过
                //因为是在当前视图的属性下进行遍历的，因此就不存在其他视图属性数据的干扰
                if(!item.Value.bIsNeedUpdate ||
                    item.Value.baseEleProp.objPropAttr.bIsDefaultProp)
                {
                    continue;
                }

                //应用属性动作
                applyPropData(item.Value.baseEleProp);
                item.Value.bIsNeedUpdate = false;
            }

            return true;
        }

        public bool applyPropData(BaseElementProperty baseProp)
        {
            if (baseProp == null)
            {
                return false;
            }

            // A type with no registered handler yields false without invoking anything.
            if (!applyCallbackHandlerMap.ContainsKey(baseProp.objPropAttr.objType))
            {
                return false;
            }

            return applyCallbackHandlerMap[baseProp.objPropAttr.objType].Invoke(baseProp);
        }
    }

    /// <summary>
    /// 管理视图下的属性数据
    /// 每个视图下都应该对应一个缓存
    /// </summary>
    public class BaseWindowsPropertyCache
    {
        /// <summary>
        /// Static, so the caches of all views live in one process-wide map keyed by view guid.
        /// </summary>
        public static Dictionary<String, BaseElementPropertyCache> windowPropMap = new Dictionary<string, BaseElementPropertyCache>();

        /// <summary>
        /// 增加temp缓存信息
        /// 如果已经存在间进行merage
        /// </summary>
        /// <param name="baseCache"></param>
        /// <returns></returns>
        public static bool addWindowsPropertyCache(String strViewGuid, BaseElementPropertyCache baseCache)
        {
            if (String.IsNullOrEmpty(strViewGuid) || baseCache == null)
            {
                return false;
            }

            // Merging happens only when the view already holds a non-default property. A view that
            // is absent or holds only defaults has its whole cache replaced by baseCache, so any
            // default entries it held are dropped.
            if (IsCurWindowHasPropCache(strViewGuid))
            {
                return windowPropMap[strViewGuid].MerageElementProperty(baseCache);
            }

            windowPropMap[strViewGuid] = baseCache;
            return true;
        }

        public static bool removeElementPropertyCache(String strViewGuid, String strObjGuid)
        {
            if (String.IsNullOrEmpty(strViewGuid) ||
                String.IsNullOrEmpty(strObjGuid))
            {
                return false;
            }

            // A view with no non-default property is treated as having nothing to remove and
            // returns true; the result of the removal itself is not passed back.
            if (!IsCurWindowHasPropCache(strViewGuid))
            {
                return true;
            }

            windowPropMap[strViewGuid].removeElementProperty(strObjGuid);
            return true;
        }

        /// <summary>
        /// 更新指定窗口指定对象的属性缓存
        /// 如果该视图下不存在cache的话，则构造cache
        /// </summary>
        /// <param name="strViewGuid"></param>
        /// <param name="baseProp"></param>
        /// <returns></returns>
        public static bool updateElementPropertyCache(String strViewGuid, BaseElementProperty baseProp)
        {
            if (String.IsNullOrEmpty(strViewGuid) ||
                baseProp == null)
            {
                return false;
            }

            // A new cache is built only when the view has none; a view holding only defaults
            // keeps its cache and gets this property added to it.
            if (!windowPropMap.ContainsKey(strViewGuid))
            {
                BaseElementPropertyCache tempCache = new BaseElementPropertyCache();
                tempCache.addNewElementProperty(baseProp);
                addWindowsPropertyCache(strViewGuid, tempCache);
            }

            // For a freshly built cache this call finds the property just added, sets it again and
            // keeps it flagged.
            windowPropMap[strViewGuid].updateElementProperty(baseProp);
            return true;
        }

        /// <summary>
        /// 判断当前窗口是否具有属性数据
        /// </summary>
        /// <param name="strViewGuid"></param>
        /// <returns></returns>
        public static bool IsCurWindowHasPropCache(String strViewGuid)
        {
            if (String.IsNullOrEmpty(strViewGuid))
            {
                return false;
            }

            if (!windowPropMap.ContainsKey(strViewGuid))
            {
                return false;
            }

            // An empty cache, or one holding only default entries, counts as having no property
            // data.
            foreach (var item in windowPropMap[strViewGuid].elementsPropMap)
            {
                if (!item.Value.baseEleProp.objPropAttr.bIsDefaultProp)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 判断指定窗口下是否具有该对象的属性数据
        /// 不判断是否为默认属性
        /// </summary>
        /// <param name="strViewGuid"></param>
        /// <param name="strObjGuid"></param>
        /// <returns></returns>
        public static bool IsCurWindowHasObjProp(String strViewGuid, String strObjGuid)
        {
            if (String.IsNullOrEmpty(strViewGuid) ||
                String.IsNullOrEmpty(strObjGuid))
            {
                return false;
            }

            return getBaseElementPropInter(strViewGuid, strObjGuid) != null;
        }

        /// <summary>
        /// 得到指定节点的属性
        /// </summary>
        /// <param name="strViewGuid"></param>
        /// <param name="strObjGuid"></param>
        /// <returns></returns>
        public static BaseElementProperty getBaseElementProp(String strViewGuid, String strObjGuid, int nType = 0)
        {
            if (String.IsNullOrEmpty(strViewGuid) ||
                String.IsNullOrEmpty(strObjGuid))
            {
                return null;
            }

            // On a miss, a new default is built straight from the type code rather than from the
            // defaults stored in the view. With the default nType of 0 no style class is mapped,
            // so null is returned.
            BaseElementProperty baseProp = getBaseElementPropInter(strViewGuid, strObjGuid);
            if (baseProp != null)
            {
                return baseProp;
            }

            baseProp         = BaseElementPropertyCache.constractDefaultProperty(nType);
            if (baseProp == null)
            {
                return null;
            }
            baseProp.objPropAttr.strObjGuid = strObjGuid;
            return baseProp;
        }

        /// <summary>
        /// 得到指定节点下指定窗口的属性
        /// 如果找不到，则返回null
        /// </summary>
        /// <param name="strViewGuid"></param>
        /// <param name="strObjGuid"></param>
        /// <returns></returns>
        protected static BaseElementProperty getBaseElementPropInter(String strViewGuid, String strObjGuid)
        {
            if (String.IsNullOrEmpty(strViewGuid) ||
                String.IsNullOrEmpty(strObjGuid))
            {
                return null;
            }

            // This check ignores default entries, so a view holding only defaults returns null
            // here even for a guid it stores.
            if (!IsCurWindowHasPropCache(strViewGuid))
            {
                return null;
            }

            return windowPropMap[strViewGuid].getBaseElementPropByGuidInter(strObjGuid);
        }

        public static BaseElementProperty getWellsProp(String strViewGuid, TGSProjectManage.TGSProject project)
        {
            if (String.IsNullOrEmpty(strViewGuid) ||
                project == null)
            {
                return null;
            }

            // The project's property info is fetched by project path, and the guid of the first
            // wells property becomes the object key looked up in the view.
            TGS.ModuleInterface.PropertyManager.PropertyInfo infProp                   = TGS.ModuleInterface.PropertyManager.PropertyHelper.Instance.GetPropertyInfo(project.getProjectPath());
            List<TGS.ModuleInterface.PropertyManager.Property.WellsProperty> wellProps = infProp.GetPropertyList<TGS.ModuleInterface.PropertyManager.Property.WellsProperty>(TGS.ModuleInterface.PropertyManager.PropertyType.WELLS_PROPERTY);
            TGS.ModuleInterface.PropertyManager.Property.WellsProperty wellProp        = (from item in wellProps select item).First();

            // The wells type is the one mapped to WellAllStyle.
            return getBaseElementProp(strViewGuid, wellProp.Guid, (int)TGS.ModuleInterface.PropertyManager.PropertyType.WELLS_PROPERTY);
        }
    };

    /// <summary>
    /// 该类负责将属性数据文件写到工程中
    /// 属性数据文件改为每个窗口都写一份单独的属性数据文件
    /// 添加默认属性文件的load
    /// </summary>
    public class BaseElementPropertyCacheFileOper
    {
        /// <summary>
        /// A relative path that InitFileDefaultProp appends directly to the application base
        /// directory, without adding a separator.
        /// </summary>
        protected static String strDefaultPropFile = "Config/SurfaceModule/surfaceElementDefaultProp.Property";
        /// <summary>
        /// The three fields below are shared static state that InitFileOper and refreshFile
        /// overwrite. The parameterless createFileName reads strWindowGuid, so it must run after
        /// strWindowGuid is set.
        /// </summary>
        protected static String strFilePath        = "";
        protected static String strWindowGuid      = "";
        protected static String strFileName        = "";

        /// <summary>
        /// 在每次打开工程的时候做一个初始化动作
        /// </summary>
        /// <returns></returns>
        public static bool InitFileOper(String strProPath, String strViewGuid, BaseElementPropertyDataOperInterfce dataOper)
        {
            //窗口guid和dataOper做绑定
            if (String.IsNullOrEmpty(strViewGuid))
            {
                return false;
            }

            if (String.IsNullOrEmpty(strProPath))
            {
                return false;
            }

            // The fields are set before createFileName, which builds the name from strWindowGuid.
            // For view guid abc the file read is strProPath/abc.sur.Property.
            strFilePath  = strProPath;
            strWindowGuid = strViewGuid;
            strFileName  = createFileName();

            if (String.IsNullOrEmpty(strFileName))
            {
                return false;
            }

            String strFilePathInter = strFilePath + "/" + strFileName;
            // A missing per-view file returns false without reading anything.
            if (!System.IO.File.Exists(strFilePathInter))
            {
                return false;
            }

            // The per-view file is passed with the flag false, while InitFileDefaultProp passes
            // true for the default file.
            return dataOper.readPropDataToMem(strViewGuid, strFilePathInter, false);
        }

        /// <summary>
        /// 构造一组默认的属性数据
        /// </summary>
        /// <param name="strViewGuid"></param>
        protected static bool InitFileDefaultProp(String strViewGuid, BaseElementPropertyDataOperInterfce dataOper)
        {
            String strModuleDir = AppDomain.CurrentDomain.BaseDirectory;

            if (String.IsNullOrEmpty(strViewGuid) ||
                String.IsNullOrEmpty(strModuleDir) ||
                String.IsNullOrEmpty(strDefaultPropFile))
            {
                return false;
            }

            // Unlike the per-view files, the default file is found under the application's base
            // directory and not under the project path.
            strModuleDir = strModuleDir + strDefaultPropFile;
            if (!System.IO.File.Exists(strModuleDir))
            {
                return false;
            }

            return dataOper.readPropDataToMem(strViewGuid, strModuleDir, true);
        }

        public static bool refreshFile(String strProPath, String strViewGuid, BaseElementPropertyDataOperInterfce dataOper)
        {
            if (String.IsNullOrEmpty(strViewGuid) ||
                String.IsNullOrEmpty(strProPath))
            {
                return false;
            }

            // Nothing is written when the view holds no non-default property, and that counts as
            // success. An absent view already fails IsCurWindowHasPropCache, so the first check
            // adds no extra case.
            if (!BaseWindowsPropertyCache.windowPropMap.ContainsKey(strViewGuid) ||
                 !BaseWindowsPropertyCache.IsCurWindowHasPropCache(strViewGuid))
            {
                return true;
            }

            strFilePath  = strProPath;
            strWindowGuid = strViewGuid;
            strFileName  = createFileName();

            // The target is the project path joined with the per-view file name, the same path
            // InitFileOper reads.
            return dataOper.writeToFileStream(strViewGuid, strFilePath + "/" + strFileName);
        }

        public static String createFileName(String strViewGuid)
        {
            if (String.IsNullOrEmpty(strViewGuid))
            {
                return "";
            }

            // The name is the view guid plus the .sur.Property suffix; an empty guid gives an
            // empty name, which InitFileOper rejects.
            return strViewGuid + ".sur.Property";
        }

        protected static String createFileName()
        {
            return createFileName(strWindowGuid);
        }
    }
}
