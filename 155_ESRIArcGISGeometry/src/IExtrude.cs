// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport]
    [Guid("27232EEE-BBCC-4779-BF46-212820C70EEF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtrude
    {
    }
}
