/*
 * Holds one selectable field value, optionally paired with a domain description, for display in a
 * list and for sorting. ToString builds the display text, and CompareTo orders entries by the raw
 * value alone.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop;
using ESRI.Production.Reviewer.Desktop.Common;

namespace ESRI.Production.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class SelectNamedFieldVal : IComparable<SelectNamedFieldVal>
    {
        internal string mVal;
        internal string mDomainVal;
        internal esriFieldType mFieldType = esriFieldType.esriFieldTypeString;
        internal SelectNamedFieldVal(string val)
        {
            mVal = val;
            mDomainVal = "";
        }
        internal SelectNamedFieldVal(string val, string domainVal)
        {
            mVal = val;
            mDomainVal = domainVal;
        }
        public override string ToString()
        {
            // With a domain value, both parts are trimmed and joined: value "3 " and domain
            // "Paved" give "3 - Paved"; without one, the raw value is returned untrimmed.
            return (mDomainVal.Length > 0) ? String.Format("{0} - {1}", mVal.Trim(), mDomainVal.Trim()) : mVal;
        }

        #region IComparable<SelectNamedFieldVal> Members
        public int CompareTo(SelectNamedFieldVal obj)
        {
            // The domain text plays no part in ordering.
            return mVal.CompareTo(obj.mVal);
        }
        #endregion
    }
}
