// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new OverposterTextPath() create an OverposterTextPathClass object, exposed only through
    /// the members inherited from IOverposterTextPath.
    /// </summary>
    [ComImport, Guid("87BAC7A2-C28E-4B80-89EC-11010125B638"), CoClass(typeof(OverposterTextPathClass))]
    public interface OverposterTextPath : IOverposterTextPath
    {
    }
}
