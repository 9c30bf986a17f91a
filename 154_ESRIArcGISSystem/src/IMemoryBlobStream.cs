// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Reads the byte length of a native memory blob stream. The getter has no MethodImpl and takes
    /// the first slot after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("52DA6DC4-73A6-4794-B0A2-CE9EF19CF074"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMemoryBlobStream
    {
        int Size { get; }
    }
}
