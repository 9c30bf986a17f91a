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
    /// The CoClass attribute makes new MapInsetPropertyPage() create a MapInsetPropertyPageClass
    /// instance, and callers reach it only through the IPropertyPage members this interface
    /// inherits.
    /// </summary>
    [ComImport, Guid("BC47127D-5E70-4E34-BE28-9E43A6BE5F6E"), CoClass(typeof(MapInsetPropertyPageClass))]
    public interface MapInsetPropertyPage : IPropertyPage
    {
    }
}
