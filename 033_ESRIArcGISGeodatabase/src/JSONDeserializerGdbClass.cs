/*
 * Wraps a COM coclass that reads geodatabase objects, spatial references and geometries from JSON;
 * every member is extern, so each call goes straight to the native object and no state is held on
 * the managed side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ComImport with this Guid makes new create the native object, and ClassInterfaceType.None
    /// means callers reach it only through the listed interfaces.
    /// </summary>
    [Guid("2F106F25-6BDE-45AE-A7C5-9B1820E498C5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JSONDeserializerGdbClass : JSONDeserializerGdb, IJSONDeserializer, IExternalDeserializerGdb, ISupportErrorInfo
    {
        #region Methods
        /// <summary>
        /// The result is marshalled as a bare IUnknown, so callers cast the returned object to the
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object ReadObject([In] Guid riid, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pProps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONReader get_Reader();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDeserializer([In, MarshalAs(UnmanagedType.Interface)] IJSONReader pReader, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pProps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference ReadSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ReadGeometry([In] esriGeometryType geomType);
        /// <summary>
        /// The Guid goes by reference to match the native ISupportErrorInfo signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        #endregion
    }
}
