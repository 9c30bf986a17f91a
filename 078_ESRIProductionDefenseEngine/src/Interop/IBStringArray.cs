// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// An IUnknown-only interface is called through its vtable in declaration order, so reordering
    /// or inserting members breaks the binding.
    /// </summary>
    [ComImport, Guid("18124045-FCDE-430D-9AD9-18020C902F0E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBStringArray
    {
        /// <summary>
        /// The string is passed as a BSTR.
        /// </summary>
        void AddString([In, MarshalAs(UnmanagedType.BStr)] string bstr);
    }
}
