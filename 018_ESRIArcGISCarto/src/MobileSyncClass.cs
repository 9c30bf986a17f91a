/*
 * Wraps a creatable COM class that exposes two methods: Init, which takes a map, a property set
 * and a log, and ExecuteRequest, which exchanges memory blob streams.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BAFA713B-FB98-467A-8382-DA5537F48A06"), ClassInterface(ClassInterfaceType.None)]
    public class MobileSyncClass : MobileSync, IMobileSync
    {
        /// <summary>
        /// The response stream is an out parameter, so the caller gets a new interface reference
        /// and need not create one beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExecuteRequest([In, MarshalAs(UnmanagedType.Interface)] IMemoryBlobStream pRequestStream, [MarshalAs(UnmanagedType.Interface)] out IMemoryBlobStream ppResponse);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pProps, [In, MarshalAs(UnmanagedType.Interface)] ILog pLog);
    }
}
