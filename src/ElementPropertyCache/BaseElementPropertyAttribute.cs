/*
 * Holds four values that identify an element's properties (a guid string, a name, an integer type
 * and a default flag) and turns them into a SerializeItem and back. SerializeData opens the
 * helper, lets AddItem append the four values in a fixed order, then closes it. DeserializeData
 * splits an item into sub-items, and SetItem reads them back by position, so AddItem and SetItem
 * must keep the same positions. Both are virtual, so overrides have to keep that pairing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TGS.Utility.ObjectSerialize;

namespace SurfaceForm.ElementPropertyCache
{
    public class BaseElementPropertyAttribute:ICloneable,IObjectSerialize
    {
        public BaseElementPropertyAttribute(string strObjGuid = "", string strObjName = "",int objType = -1,bool bIsDafault = false)
        {
             this.strObjGuid = strObjGuid;
             this.strObjName = strObjName;
             this.objType = objType;
             this.bIsDefaultProp = bIsDafault;

            _serializeHelper = new SerializeHelper();
        }

        protected SerializeHelper _serializeHelper;

        /// <summary>
        /// Two instances are equal when all four values match. other is cast directly, so it must
        /// be a non-null BaseElementPropertyAttribute.
        /// </summary>
        public override bool Equals(object other)
        {
            if ((this.strObjGuid.Equals(((BaseElementPropertyAttribute)other).strObjGuid)) &&
                 (this.strObjName.Equals(((BaseElementPropertyAttribute)other).strObjName)) &&
                 (this.objType.Equals(((BaseElementPropertyAttribute)other).objType)) &&
                 (this.bIsDefaultProp.Equals(((BaseElementPropertyAttribute)other).bIsDefaultProp))) 
                 return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Hashes the concatenation of the same four values Equals compares, so equal instances
            // hash alike; for example guid "a", name "b", type 3 and false give the string
            // "ab3False".
            return (string.Concat(this.strObjGuid, this.strObjName, this.objType, this.bIsDefaultProp.ToString())).GetHashCode();
        }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, so the clone shares this instance's
            // _serializeHelper.
            return this.MemberwiseClone();
        }

        public string strObjGuid { get; set; }
        public string strObjName { get; set; }
        public int objType { get; set; }
        public bool bIsDefaultProp { get; set; }

        #region  IObjectSerialize 实现

        public virtual void SetItem(List<SerializeItem> items)
        {
            // Reads by position (0 guid, 1 name, 2 type, 3 flag), matching the order AddItem
            // writes. A list of fewer than four items throws.
            this.strObjGuid = items[0].ToString();
            this.strObjName = items[1].ToString();
            this.objType = items[2].ToInt32();
            this.bIsDefaultProp = items[3].ToBoolean();
        }

        public virtual void AddItem()
        {
            this._serializeHelper.AddItem(this.strObjGuid);
            this._serializeHelper.AddItem(this.strObjName);
            this._serializeHelper.AddItem(this.objType);
            this._serializeHelper.AddItem(this.bIsDefaultProp);
        }

        public virtual SerializeItem SerializeData()
        {
            // AddItem runs between BeginAddItem and EndAddItem, and the item EndAddItem returns is
            // what this method hands back.
            this._serializeHelper.BeginAddItem();
            this.AddItem();
            SerializeItem item = this._serializeHelper.EndAddItem();
            return item;
        }

        public virtual void DeserializeData(SerializeItem item)
        {
            // The sub-items go to the virtual SetItem, so a subclass override reads them in place
            // of this one.
            List<SerializeItem> subitems = item.ToSubItems();
            this.SetItem(subitems);
        }

        #endregion
    }
}
