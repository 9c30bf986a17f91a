/*
 * Wraps the COM image layer coclass identified by the class GUID. Connect attaches the layer to
 * its source using a layer description string, a request channel, a spatial reference and map
 * units. Unlike the feature layer, it takes no feature class. Persistence to an IStream is also
 * forwarded to the COM object, and the managed class keeps no state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("0046627F-7DEF-4AA1-AD72-A1B02B22D39B")]
    public class ACImageLayerClass : ACImageLayer, IACLayer, IACImageLayer, IACImageLayerAdmin, IACLayerAdmin, IPersist, IPersistStream
    {
        #region IACImageLayerAdmin
        /// <summary>
        /// layerInfo is marshalled as a BSTR and the two object arguments as interface pointers. A
        /// failing HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.BStr)] string layerInfo, [In, MarshalAs(UnmanagedType.Interface)] IIMSAxlRequest request, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference spatialRef, [In] acMapUnits MapUnits);
        #endregion
        #region IPersist
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream
        /// <summary>
        /// Explicit so the IPersistStream slot is bound separately from IPersist's GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Nonzero fClearDirty clears the dirty flag once writing is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
    }
}
