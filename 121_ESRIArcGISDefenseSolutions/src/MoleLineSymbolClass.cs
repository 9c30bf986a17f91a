/*
 * Wraps a COM-creatable line symbol for .NET, and every member is an extern InternalCall that the
 * runtime forwards to the COM object's interfaces. Drawing follows the ISymbol order: SetupDC
 * binds a device context and transformation, Draw renders against that setup, and ResetDC restores
 * the context, so Draw belongs between those two calls. Color, Width and ROP2 set how the line
 * looks. The import/export members turn the symbol drawn on a geometry into a cached graphic, an
 * image file or a bitmap handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions {
    /// <summary>
    /// Beyond the general symbol interfaces, the class implements the Mole-specific symbol, line
    /// symbol and import/export interfaces. ClassInterfaceType.None means callers reach it only
    /// through these interfaces.
    /// </summary>
    [Guid("cbbfbfd9-6dca-4a98-8d69-feaac2083f6e")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MoleLineSymbolClass : MoleLineSymbol, IMoleLineSymbol, IMoleSymbol, ISymbol, ILineSymbol, IClone, IPersistStream, IXMLSerialize, IMoleSymbolImportExport {
        /// <summary>
        /// The device context arrives as a 32-bit int carrying an OLE_HANDLE. The transformation
        /// given here is what the later Draw calls use to map geometry onto that context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// QueryBoundary takes its own hDC and transform instead of relying on SetupDC. It fills
        /// the boundary polygon, which the caller creates, with the area the symbol would cover
        /// when drawn on Geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        /// <summary>
        /// ROP2 selects the raster operation that combines the line's pen with the pixels already
        /// on the device context.
        /// </summary>
        public virtual extern esriRasterOpCode ROP2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        public virtual extern IColor Color {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        public virtual extern double Width {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty, passed as a COM BOOL, asks the symbol to clear its dirty flag
        /// after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// CG is marshaled as a bare IUnknown, so any COM object can be passed, and the COM object
        /// decides whether it is a usable cached graphic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromCachedGraphic([In, MarshalAs(UnmanagedType.IUnknown)] object CG);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object ToCachedGraphic([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
        /// <summary>
        /// FilePath travels as a BSTR. PixelWidth and PixelHeight give the size in pixels of the
        /// image rendered for pGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToImageFile([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In] int PixelWidth, [In] int PixelHeight);
        /// <summary>
        /// The bitmap comes back as an int aliased to stdole.OLE_HANDLE, a raw handle that .NET
        /// does not wrap or release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int ToBitmapHandle([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In] int PixelWidth, [In] int PixelHeight);
        public virtual extern double GraphicSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// SymbolID crosses to COM as a BSTR in both directions. GraphicSize and TextSize travel as
        /// plain doubles.
        /// </summary>
        public virtual extern string SymbolID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        public virtual extern double TextSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
    }
}
