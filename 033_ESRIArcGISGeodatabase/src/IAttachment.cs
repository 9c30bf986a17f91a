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
    /// Declares nothing callable. A cast to it works only when the COM object answers
    /// QueryInterface for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4D7FE644-3F0D-460B-9523-56C1AE8DEBBB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAttachment
    {
    }
}
