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
    /// Declares GPMessage, a COM interface that inherits IGPMessage and adds nothing. The CoClass
    /// attribute maps `new GPMessage()` to GPMessageClass.
    /// </summary>
    [ComImport, Guid("75557E92-4321-4069-A74A-7144DBE8A35F"), CoClass(typeof(GPMessageClass))]
    public interface GPMessage : IGPMessage
    {
    }
}
