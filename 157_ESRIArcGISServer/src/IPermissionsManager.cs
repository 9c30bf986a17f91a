// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Answers a single yes-or-no permission check from three BSTR strings: principal, object name
    /// and operation. The result is a bool, so no reason for a refusal is available.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("406ACAF7-FFD7-4CAE-B352-DE2B31DA2028"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPermissionsManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckPermission([In, MarshalAs(UnmanagedType.BStr)] string Principal, [In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In, MarshalAs(UnmanagedType.BStr)] string Operation);
    }
}
