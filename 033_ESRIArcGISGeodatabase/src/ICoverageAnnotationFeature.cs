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
    /// Member-less COM interface. A cast to it is the only operation, and it depends on the object
    /// answering for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F3B56447-68DA-4D74-8639-D5AAACF6F2C3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoverageAnnotationFeature
    {
    }
}
