/*
 * Declares a managed wrapper for a COM class that describes a geoprocessing data type for network
 * travel modes. Every member is extern, and the runtime forwards each call to the COM object
 * identified by the Guid, so no logic runs in .NET and behaviour lives entirely in the native
 * implementation.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach members through the
    /// listed interfaces; FCanCreate marks the type as creatable with new.
    /// </summary>
    [ComImport, Guid("41139996-9615-4F07-B84E-3B06B559A0C3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkTravelModeTypeClass : NetworkTravelModeType, INetworkTravelModeType, IGPDataType, IClone
    {
        /// <summary>
        /// The text goes out as a BSTR, and the result comes back as a COM interface pointer
        /// wrapped for .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
