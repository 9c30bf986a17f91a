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
    /// The CoClass attribute makes new PublishAntiAliasingPage() create a
    /// PublishAntiAliasingPageClass instance, and callers reach it only through the IPropertyPage
    /// members this interface inherits.
    /// </summary>
    [ComImport, Guid("3002560F-2DA7-46E7-AFAF-B10408AEF39C"), CoClass(typeof(PublishAntiAliasingPageClass))]
    public interface PublishAntiAliasingPage : IPropertyPage
    {
    }
}
