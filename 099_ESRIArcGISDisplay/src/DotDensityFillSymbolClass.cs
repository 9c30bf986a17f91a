/*
 * Wraps a COM dot-density fill symbol that callers can create with new. Every member is extern,
 * and the runtime forwards each call to the COM object named by the Guid attribute. Through that
 * one object the class exposes the symbol's look, a symbol array, drawing against a device
 * context, a masking boundary query, property application, stream persistence and cloning. Many
 * members are explicit interface implementations, so they can be reached only by casting to the
 * interface that declares them, such as IDotDensityFillSymbol2 or ISymbol.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The DotDensityFillSymbol object fill symbol fills a polygon with randomly-placed dots.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9A1EBA10-CDF9-11D3-81EB-0080C79F0371")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DotDensityFillSymbolClass : DotDensityFillSymbol, IDotDensityFillSymbol, IDotDensityFillSymbol2, IDotDensityMasking, ISymbolArray, IMapLevel, ISymbol, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// ROP2 is an explicit ISymbol member, so it can be read or set only through an ISymbol
        /// reference.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        #region IDotDensityFillSymbol2 members
        /// <summary>
        /// Color, Outline and BackgroundColor marshal their values as COM interface pointers in
        /// both directions. Each setter marks its value as input only.
        /// </summary>
        extern IColor IDotDensityFillSymbol2.Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern ILineSymbol IDotDensityFillSymbol2.Outline
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// DotSize and DotSpacing are plain doubles, so they cross by value and need no MarshalAs.
        /// </summary>
        extern double IDotDensityFillSymbol2.DotSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// This indexer takes an int index and holds int values, and it is explicit to
        /// IDotDensityFillSymbol2. Each element read or write is a separate call into the COM
        /// object.
        /// </summary>
        extern int IDotDensityFillSymbol2.this[[In()] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        extern double IDotDensityFillSymbol2.DotSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// FixedPlacement has no MarshalAs, so COM interop applies its default bool marshaling,
        /// VARIANT_BOOL, on this interface member.
        /// </summary>
        extern bool IDotDensityFillSymbol2.FixedPlacement
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        extern IColor IDotDensityFillSymbol2.BackgroundColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        #endregion
        #region ISymbolArray members
        /// <summary>
        /// The symbol array members pass ISymbol as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSymbol([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSymbol([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        /// <summary>
        /// MoveSymbol identifies the entry by the symbol itself plus a target index, not by a
        /// source index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveSymbol([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In] int toIndex);
        /// <summary>
        /// Removes all the symbols from the symbol array
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSymbols();
        #endregion
        #region ISymbol members

        /// <summary>
        /// hDC is a device-context handle carried as a 32-bit int through the OLE_HANDLE alias.
        /// Draw takes neither a handle nor a transformation, so the values given to SetupDC are
        /// what Draw works with. ResetDC takes no arguments and acts on that same setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        #endregion

        #region IDotDensityMasking members
        /// <summary>
        /// QueryBoundary returns nothing, so any result it gives can only land in the boundary
        /// polygon the caller passes in. The caller therefore supplies that polygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
        #endregion
        #region IPropertySupport members
        /// <summary>
        /// The IPropertySupport members take IUnknown, so any COM object can be passed. Applies and
        /// CanApply return bool, and Apply returns its result as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// get_Current is the method form of an indexed property, keyed by the object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);
        #endregion
        #region IPersistStream members
        /// <summary>
        /// Writes the class identifier into an out Guid. The same signature is also implemented
        /// explicitly for IPersist below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load and Save take the stream as a COM interface pointer, Save's fClearDirty is an int
        /// flag, and GetSizeMax reports through an out _ULARGE_INTEGER struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        #endregion
        #region IPersist members
        /// <summary>
        /// Calls made through an IPersist reference bind to this explicit method. Calls on the
        /// class reference use the public GetClassID above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
        #endregion
        #region IClone members
        /// <summary>
        /// Clone returns its result typed as IClone, so callers cast it back to the interface they
        /// need. Assign, IsEqual and IsIdentical each take another IClone as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        #endregion
    }
}
