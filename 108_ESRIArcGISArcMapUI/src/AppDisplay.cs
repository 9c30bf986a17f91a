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
    /// Gives AppDisplayClass a creatable interface name with IAppDisplay as its only contract; the
    /// GUID identifies this interface to QueryInterface when a COM object is cast to it.
    /// </summary>
    [ComImport, Guid("D4329587-5E86-4C9B-A771-99327CCCB773"), CoClass(typeof(AppDisplayClass))]
    public interface AppDisplay : IAppDisplay
    {
    }
}
