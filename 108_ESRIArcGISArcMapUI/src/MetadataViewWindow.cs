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
    /// The CoClass attribute makes new MetadataViewWindow() create a MetadataViewWindowClass
    /// instance, and callers reach it only through the IMetadataViewWindow members this interface
    /// inherits.
    /// </summary>
    [ComImport, Guid("BEC18B14-BD5C-4DFB-AFB3-194C1BF65F98"), CoClass(typeof(MetadataViewWindowClass))]
    public interface MetadataViewWindow : IMetadataViewWindow
    {
    }
}
