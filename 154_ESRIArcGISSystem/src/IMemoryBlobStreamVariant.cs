// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Moves a native blob's contents into and out of a VARIANT, which managed callers see as
    /// object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EDCCA07A-3855-4794-8DD2-ACF9A232FD34"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMemoryBlobStreamVariant
    {
        /// <summary>
        /// UnmanagedType.Struct on an object marks it as a VARIANT. The out value holds whatever
        /// type the native side stored, so check its type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToVariant([MarshalAs(UnmanagedType.Struct)] out object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportFromVariant([In, MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
