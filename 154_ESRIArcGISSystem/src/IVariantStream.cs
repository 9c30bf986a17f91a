// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface that writes values to and reads values from a native stream, one
    /// VARIANT per call.
    /// </summary>
    [ComImport, Guid("443EF309-A08F-47F7-AA0D-23ABC149E532"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVariantStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Read();
        /// <summary>
        /// Value must be a type a VARIANT can hold, or marshaling throws before the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In, MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
