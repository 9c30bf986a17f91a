// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// new MTMaskingRuleCollection() creates an MTMaskingRuleCollectionClass COM object; it adds no
    /// members to the ICDBObjectCollection it extends.
    /// </summary>
    [ComImport, Guid("51888C9C-5B43-4470-ACE2-788835FEC69E"), CoClass(typeof(MTMaskingRuleCollectionClass))]
    public interface MTMaskingRuleCollection : ICDBObjectCollection
    {
    }
}
