// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Administrative lookup that returns an IServerObjectConfiguration when given a
    /// configuration's name and type name together as a pair. This is the same pair an
    /// IServerObject reports.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("46BBE7AB-D663-4045-A164-9A8FA0384AC5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectAdmin
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerObjectConfiguration GetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string TypeName);
    }
}
