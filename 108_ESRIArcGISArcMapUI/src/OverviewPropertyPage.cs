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
    /// The CoClass attribute makes new OverviewPropertyPage() create an OverviewPropertyPageClass
    /// instance, and callers reach it only through the IPropertyPage members this interface
    /// inherits.
    /// </summary>
    [ComImport, Guid("810F9E56-5700-40F6-8E49-AE1AA09E0A5A"), CoClass(typeof(OverviewPropertyPageClass))]
    public interface OverviewPropertyPage : IPropertyPage
    {
    }
}
