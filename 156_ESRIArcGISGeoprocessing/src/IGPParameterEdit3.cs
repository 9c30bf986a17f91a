// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Extends IGPParameterEdit with no members of its own; casting a COM object to it queries that
    /// object for this GUID.
    /// </summary>
    [ComImport, Guid("481B91EA-D801-4177-96AB-45B1C0558360"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPParameterEdit3 : IGPParameterEdit
    {
    }
}
