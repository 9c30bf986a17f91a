// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Instantiating NAServerNetworkAttribute creates NAServerNetworkAttributeClass; this empty
    /// interface only ties that class to INAServerNetworkAttribute so the object can be built with
    /// new.
    /// </summary>
    [ComImport, Guid("40FF3F8D-BFC4-4A24-885A-1D28343AE665"), CoClass(typeof(NAServerNetworkAttributeClass))]
    public interface NAServerNetworkAttribute : INAServerNetworkAttribute
    {
    }
}
