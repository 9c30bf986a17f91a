// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Read-only view of a running server object. It reports its configuration name and type name
    /// as BSTR strings, the same pair that GetConfiguration and CreateServerContext take.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A84B1B6-CDC6-4AB9-8E34-36A64B96422D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObject
    {
        string ConfigurationName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string TypeName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
