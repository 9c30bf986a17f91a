// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Pairs INetElementDescription with NetElementDescriptionClass, so new NetElementDescription()
    /// creates that COM class.
    /// </summary>
    [ComImport, Guid("FC42A05E-2315-460C-A047-624CB58D434F"), CoClass(typeof(NetElementDescriptionClass))]
    public interface NetElementDescription : INetElementDescription
    {
    }
}
