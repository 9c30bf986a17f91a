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
    /// Presents IIndex under its own GUID; through the CoClass attribute, new XMLIndex() creates an
    /// XMLIndexClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("ED9AD985-B143-4A00-994D-4EEAFDC2519A"), CoClass(typeof(XMLIndexClass))]
    public interface XMLIndex : IIndex
    {
    }
}
