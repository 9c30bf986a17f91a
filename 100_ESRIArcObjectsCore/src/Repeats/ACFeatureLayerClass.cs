/*
 * Wraps the COM feature layer coclass identified by the class GUID. The layer is wired to its
 * source only through Connect. Stream persistence and the class ID come from the COM object via
 * extern calls, and the managed class stores nothing itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("5AB8731F-4DB7-44D6-8C27-D94FE9C6528A")]
    public class ACFeatureLayerClass : ACFeatureLayer, IACLayer, IACLayerAdmin, IACFeatureLayer, IACFeatureLayerAdmin, IPersist, IPersistStream
    {
        #region IACFeatureLayerAdmin
        /// <summary>
        /// layerInfo goes across as a BSTR. The request channel, spatial reference and feature
        /// class go across as interface pointers, and MapUnits as the enum value. Each failing
        /// HRESULT is thrown as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.BStr)] string layerInfo, [In, MarshalAs(UnmanagedType.Interface)] IIMSAxlRequest request, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference spatialRef, [In] acMapUnits MapUnits, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);
        #endregion
        #region IPersist
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream
        /// <summary>
        /// Explicit implementation keeps the IPersistStream slot separate from the IPersist one
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty clears the dirty flag after the write, and zero leaves it
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
    }
}
