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
    /// COM interface with no members of its own over IDEServerConnectionType; new
    /// DEServerConnectionType() is allowed and creates the DEServerConnectionTypeClass coclass
    /// named in its attribute.
    /// </summary>
    [ComImport, Guid("568D2213-D445-414F-840C-252EA5A263AA"), CoClass(typeof(DEServerConnectionTypeClass))]
    public interface DEServerConnectionType : IDEServerConnectionType
    {
    }
}
