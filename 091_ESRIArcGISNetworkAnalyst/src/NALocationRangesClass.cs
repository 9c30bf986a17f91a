/*
 * Wraps a COM coclass, identified by its Guid, that collects network junction and edge-range
 * entries, can persist them to a COM stream and answers document-version queries. Every member is
 * an extern InternalCall forwarded to the COM object, which holds all entries; the class itself
 * has no fields.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("B60C64AF-B402-4C1F-BC96-DE48AB5C9815")]
    public class NALocationRangesClass : NALocationRanges, INALocationRanges, IPersistStream, IDocumentVersionSupportGEN
    {
     
        /// <summary>
        /// Junctions are handled by integer EID. QueryJunction returns the EID for an Index through
        /// a ref parameter marked In and Out, so the caller must initialize the variable first and
        /// then receives the value written back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddJunction([System.Runtime.InteropServices.In] int junctionEID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryJunction([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int junctionEID);
        /// <summary>
        /// Each edge range is an EID, an esriNetworkEdgeDirection, and from and to positions given
        /// as doubles. QueryEdgeRange returns all four through In/Out ref parameters in the same
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddEdgeRange([System.Runtime.InteropServices.In] int edgeEID, [System.Runtime.InteropServices.In] esriNetworkEdgeDirection Direction, [System.Runtime.InteropServices.In] double FromPosition, [System.Runtime.InteropServices.In] double ToPosition);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryEdgeRange([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int edgeEID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref esriNetworkEdgeDirection Direction, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double FromPosition, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double ToPosition);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The IPersistStream members follow the COM standard. GetClassID reports the class ID,
        /// Load reads state from a stream and Save writes it, clearing the dirty flag when
        /// fClearDirty is nonzero, since COM passes a BOOL as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        /// <summary>
        /// Reports an upper bound on the bytes Save would write, as a _ULARGE_INTEGER out value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// elteLixVersion values are passed by value. ConvertToSupportedObject returns a VARIANT
        /// converted to object, so the caller must cast the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] elteLixVersion docVersion);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] elteLixVersion docVersion);
    
    }
}
