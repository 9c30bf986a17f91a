// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// COM interface with an IUnknown layout and no declared members, so managed code can hold and
    /// pass such objects but cannot call any of their methods through this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("39ADDBAB-A5C5-4F7E-AEB2-E5CA0B2A47F1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgUserProcedureSet
    {
    }
}
