// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// IUnknown-based; HandleException must stay before WriteMessage because calls bind by vtable
    /// position.
    /// </summary>
    [ComImport, Guid("528B3D30-509A-46A3-9352-F8FAD23CEC2B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComExceptionHandler
    {
        /// <summary>
        /// All four arguments are BSTRs, so a managed exception must be flattened into project,
        /// source, description and stack-trace text before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HandleException([In, MarshalAs(UnmanagedType.BStr)] string strProject, [In, MarshalAs(UnmanagedType.BStr)] string strSource, [In, MarshalAs(UnmanagedType.BStr)] string strDescription, [In, MarshalAs(UnmanagedType.BStr)] string strStackTrace);
        /// <summary>
        /// Takes the same project string as HandleException but a single message text and no stack
        /// trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteMessage([In, MarshalAs(UnmanagedType.BStr)] string strProject, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);
    }
}
