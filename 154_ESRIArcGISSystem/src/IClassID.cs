// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Exposes a COM object's class identity in two forms.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2ED26603-8B32-4BF3-BB3C-597D5DA88775"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassID
    {
        /// <summary>
        /// Returns the class GUID directly as a managed System.Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Guid GetCLSID();

        /// <summary>
        /// Returns the ProgID as a BSTR-marshaled string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProgID();
    }
}
