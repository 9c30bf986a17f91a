// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B2F90F1-60EB-4724-B472-B0A55B2A305A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUnit
    {
    }
}
