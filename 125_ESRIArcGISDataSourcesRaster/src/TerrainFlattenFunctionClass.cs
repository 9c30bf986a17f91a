/*
 * Gives .NET code a creatable COM raster function whose logic runs wholly in native code, since
 * every member is extern with InternalCall. Arguments are handed over as an IUnknown through Bind.
 * Read then fills pixel blocks on request. IPersistStream and IXMLSerialize let the configured
 * function be stored to and rebuilt from a stream or XML.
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
    /// Bind takes its arguments as a plain IUnknown, so any COM object can be passed and the native
    /// side queries it for the interface it needs.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8A063453-1ECC-4256-AC5D-6E3615C6AB13")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TerrainFlattenFunctionClass : IRasterFunction, TerrainFlattenFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update();
        /// <summary>
        /// All three parameters are [In] interface pointers, yet the pixel block is shared by
        /// reference, so the native code can write pixels into the caller's block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        /// <summary>
        /// An explicit IPersistStream.GetClassID is needed because IPersist and IPersistStream each
        /// declare a GetClassID slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty asks the object to clear its dirty state after writing to pstm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// Deserialize reads from the same IXMLSerializeData contract that Serialize writes to.
        /// </summary>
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
