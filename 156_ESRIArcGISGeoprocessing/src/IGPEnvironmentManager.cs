// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Casting an object to this type performs a QueryInterface for the GUID above, so the cast
    /// fails unless the object reports that identifier.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3C626B9B-530B-4BDC-A779-D1E35CCA1361"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPEnvironmentManager
    {
    }
}
