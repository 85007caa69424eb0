/*
 * Keeps the record of which tree nodes a window has checked, and saves and restores it. Check and
 * uncheck events go through HandleNodeCheckChange to the Add and Remove helpers. These keep three
 * collections in step: allGuidList holds every checked guid once, guidList maps a guid to its node
 * type, and wellNode maps a well guid to its well code. SerializeData writes five items in a fixed
 * order through AddItem, and SetItem reads them back by the same positions, so the two orders must
 * stay identical. BindTagList is not serialized and is rebuilt after every load.
 */
using System.Collections.Generic;
using System.Linq;
using TGS;
using TGS.Utility.ObjectSerialize;
using System.IO;
using TGS.Controls.Tree;
using TGS.ModuleInterface.PropertyManager;

namespace SurfaceForm
{
    /// <summary>
    /// 保存窗口信息
    /// </summary>
    [System.Serializable]
    public class FormInfo : TGS.Utility.ObjectSerialize.IObjectSerialize
    {
        /// <summary>
        /// 绑定所有树的额信息
        /// </summary>
        [System.NonSerialized]
        public BindTagList BindTagList;

        /// <summary>
        /// 本窗口guid
        /// </summary>
        public string FormGuid;

        /// <summary>
        /// 窗口名称
        /// </summary>
        public string FormName;


        /// <summary>
        /// guid对应的属性
        /// </summary>
        public Dictionary<string, PropertyType> guidList = new Dictionary<string, PropertyType>();

        /// <summary>
        /// 井guid与井code对应
        /// </summary>
        public Dictionary<string, string> wellNode = new Dictionary<string, string>();

        /// <summary>
        /// 所有树 guid节点
        /// </summary>
        public List<string> allGuidList = new List<string>();


        /// <summary>
        /// 类序列化助手(不序列化)
        /// </summary>
        [System.NonSerialized] protected SerializeHelper _serializeHelper;

        ///<summary>
        /// 访问序列化之后存储的每项
        ///</summary>
        ///<param name="items">序列化之后的集合</param>
        protected virtual void SetItem(List<SerializeItem> items)
        {
            // Items are read by position, 0 to 4, in the same order AddItem writes them; a
            // subclass that adds items must append them after index 4. An as cast yields null
            // instead of throwing when a stored object has another type.
            FormGuid = items[0].ToString();
            FormName = items[1].ToString();
            guidList = items[2].ToObject() as Dictionary<string, PropertyType>;
            wellNode = items[3].ToObject() as Dictionary<string, string>;
            allGuidList = items[4].ToObject() as List<string>;
        }

        public FormInfo()
        {
            // The helper is not serialized, so every instance, including the one LoadData fills,
            // gets its own helper here.
            _serializeHelper = new SerializeHelper();
            BindTagList = new BindTagList();
        }

        public virtual void DeserializeData(SerializeItem item)
        {
            List<SerializeItem> items = item.ToSubItems();
            SetItem(items);
        }

        /// <summary>
        /// 增加序列化项目
        /// </summary>
        protected virtual void AddItem()
        {
            _serializeHelper.AddItem(FormGuid);
            _serializeHelper.AddItem(FormName);
            _serializeHelper.AddItem(guidList);
            _serializeHelper.AddItem(wellNode);
            _serializeHelper.AddItem(allGuidList);
        }

        ///<summary>
        ///返回树对应的序列化数据项
        /// </summary>
        public virtual SerializeItem SerializeData()
        {
            // BeginAddItem and EndAddItem bracket the items collected by AddItem; the finished
            // SerializeItem holds them as sub-items, which DeserializeData later splits back with
            // ToSubItems.
            _serializeHelper.BeginAddItem();
            AddItem();
            return _serializeHelper.EndAddItem();
        }

        /// <summary>
        /// 保存窗口信息
        /// </summary>
        /// <param name="formSavePath"></param>
        public void SaveData(string formSavePath)
        {
            // A null or empty path makes saving a silent no-op.
            if (string.IsNullOrEmpty((formSavePath))) return;
            SerializeHelper.SaveConfigFile(this, formSavePath);
        }

        public static FormInfo LoadData(string formSavePath)
        {
            // A missing file gives a fresh instance with empty collections, so callers never
            // receive null.
            if (!File.Exists(formSavePath))
            {
                return new FormInfo();
            }
            FormInfo lineInfo = new FormInfo();
            SerializeHelper.LoadConfigFile<FormInfo>(formSavePath, lineInfo);
            // The constructor already made one, but BindTagList is marked NonSerialized, so a new
            // empty list is set explicitly after loading.
            lineInfo.BindTagList = new BindTagList();
            return lineInfo;
        }

        /// <summary>
        /// 处理树的选中
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="nodeType"></param>
        /// <param name="bIsChecked"></param>
        public void HandleNodeCheckChange(string strGuid, PropertyType nodeType, bool bIsChecked, string strWellCode = "")
        {
            if (bIsChecked)
            {
                AddNodeGuid(strGuid, nodeType, strWellCode);
            }
            else
            {
                RemoveNodeGuid(strGuid);
            }
        }
        /// <summary>
        /// 处理数据选择放的子窗口的选中
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="bIsChecked"></param>
        public void HandleNodeCheckChange(string strGuid, bool bIsChecked)
        {
            if (bIsChecked)
            {
                AddNodeGuid(strGuid);
            }
            else
            {
                RemoveNodeGuid(strGuid);
            }
        }
        /// <summary>
        /// 添加listGuid。树勾选
        /// </summary>
        /// <param name="strGuid"></param>
        protected void AddNodeGuid(string strGuid, PropertyType nodeType, string strWellCode = "")
        {
            if (string.IsNullOrEmpty(strGuid))
            {
                return;
            }
            // The well code is kept only from the first check. For example, checking "g1" as Well
            // with "W-1" and then with "W-2" leaves wellNode["g1"] as "W-1", while guidList["g1"]
            // is overwritten with the latest type.
            if (nodeType == PropertyType.Well)
            {
                if (!wellNode.ContainsKey(strGuid))
                {
                    wellNode[strGuid] = strWellCode;
                }
            }
            guidList[strGuid] = nodeType;
            // allGuidList stays free of duplicates; Contains is a linear search.
            if (allGuidList.Contains(strGuid))
            {
                return;
            }
            allGuidList.Add(strGuid);
        }
        /// <summary>
        /// 添加listGuid。数据选择勾选
        /// </summary>
        /// <param name="strGuid"></param>
        protected void AddNodeGuid(string strGuid)
        {
            if (string.IsNullOrEmpty(strGuid))
            {
                return;
            }
            // This overload only touches allGuidList, so guids checked from data selection have no
            // type or well code recorded.
            if (allGuidList.Contains(strGuid))
            {
                return;
            }
            allGuidList.Add(strGuid);
        }
        /// <summary>
        /// 地图树。移除listGuid
        /// </summary>
        /// <param name="strGuid"></param>
        protected void RemoveNodeGuid(string strGuid)
        {
            if (string.IsNullOrEmpty(strGuid))
            {
                return;
            }
            // Removal goes ahead only when the guid is in allGuidList; Dictionary.Remove on a
            // missing key is a no-op, so guids without a type or well entry are handled too.
            if (!allGuidList.Contains(strGuid))
            {
                return;
            }
            allGuidList.Remove(strGuid);
            guidList.Remove(strGuid);
            wellNode.Remove(strGuid);
        }

        /// <summary>
        /// 移除所有选中的Guid
        /// </summary>
        public void RemoveAllNodeGuid()
        {
            allGuidList.Clear();
            guidList.Clear();
            wellNode.Clear();
        }
    }
}
