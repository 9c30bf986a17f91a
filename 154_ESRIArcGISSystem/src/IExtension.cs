// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Extension lifecycle contract made of a name, a startup call and a shutdown call.
    /// </summary>
    [ComImport, Guid("DBFCA248-0442-4B28-BEAA-CCCAADC4758C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtension
    {
        /// <summary>
        /// The name is read-only and marshaled as a BSTR.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// initializationData is a VARIANT passed by ref, so any value the extension writes back is
        /// visible to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
    }
}
