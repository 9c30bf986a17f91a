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
    /// The CoClass attribute makes new MensurationDockWin() create a MensurationDockWinClass
    /// instance, and callers reach it only through the IDockableWindowDef members this interface
    /// inherits.
    /// </summary>
    [ComImport, Guid("7DCEF465-1C11-4B9D-88AD-D709F2304C6F"), CoClass(typeof(MensurationDockWinClass))]
    public interface MensurationDockWin : IDockableWindowDef
    {
    }
}
