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
    /// Carries only its GUID and no methods, so a successful cast tells the caller that the object
    /// supports the interface and nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9AC19EBD-8942-4833-81F9-4400FDCC5192"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureClassLoad
    {
    }
}
