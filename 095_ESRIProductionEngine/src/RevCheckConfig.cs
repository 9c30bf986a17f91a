// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The new RevCheckConfig() object comes back typed only as IXMLSerialize, so any other
    /// interface needs a cast.
    /// </summary>
    [ComImport, Guid("3312E090-738D-44D5-BCC8-5ECFB2C814E3"), CoClass(typeof(RevCheckConfigClass))]
    public interface RevCheckConfig : IXMLSerialize
    {
    }
}
