// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("7AA7E5E4-71EB-4F5E-A7CB-9143868796D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITimeReference
    {
    }
}
