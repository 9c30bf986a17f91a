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
    /// Maps new GenericWindow() to GenericWindowClass and exposes IGenericWindow; nothing is
    /// declared here, so the member set is exactly that base interface's.
    /// </summary>
    [ComImport, Guid("236CED92-52B8-4EBA-9D5A-9FB08808C1DB"), CoClass(typeof(GenericWindowClass))]
    public interface GenericWindow : IGenericWindow
    {
    }
}
