/*
 * Makes a native COM raster function available to managed code as a creatable class; no member has
 * a managed body, so each call is marshalled straight to the object with the class Guid. Bind
 * hands the function its arguments as an IUnknown, and Read fills a pixel block for a point and
 * raster. Stream and XML persistence run through the same object, and MinNamespaceSupported
 * reports an XML namespace string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ClassInterfaceType.None gives no class interface, so the wrapper is normally used through
    /// IRasterFunction or the persistence interfaces it lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("6A010865-33D7-4E89-B964-0F9ABC1449DF")]
    [ComImport]
    public class ThermalNoiseRemovalFunctionClass : IRasterFunction, ThermalNoiseRemovalFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        /// <summary>
        /// Update takes no arguments; it acts only on the native object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update();
        /// <summary>
        /// The pixel block is an [In] interface reference, so writes the native code makes land in
        /// the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        /// <summary>
        /// This explicit implementation fills IPersistStream's own GetClassID slot, separate from
        /// the public one used for IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty asks the object to clear its dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back as a 64-bit unsigned _ULARGE_INTEGER so that large persisted states
        /// can be reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        // Properties
        public extern virtual string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
