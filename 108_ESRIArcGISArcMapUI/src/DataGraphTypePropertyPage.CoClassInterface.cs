// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Exposes DataGraphTypePropertyPageClass through IPropertyPage, the same base as
    /// IMSPropsPropertyPage, so a host holding IPropertyPage can treat both pages alike after new
    /// activates either coclass.
    /// </summary>
    [ComImport, Guid("B941950A-F376-46D8-94FB-9641C0B217D8"), CoClass(typeof(DataGraphTypePropertyPageClass))]
    public interface DataGraphTypePropertyPage : IPropertyPage
    {
    }
}
