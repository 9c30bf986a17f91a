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
    /// Member-less IUnknown interface. It is only a cast target, and the cast is backed by
    /// QueryInterface on this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1FB8562F-194D-4A55-B950-10273E4461F3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEFeatureClass
    {
    }
}
