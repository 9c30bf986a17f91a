/*
 * Wraps a COM marker-symbol object so managed code can create it and call its drawing, cloning,
 * stream persistence, XML serialization, image export and picture-marker members directly on the
 * class. Every member is an extern InternalCall stub, so the runtime forwards each call through
 * COM interop to the native object. No fields are declared, so every property value is held by
 * that native object and not in managed memory. Drawing follows the ISymbol pattern: SetupDC binds
 * a device context and transformation, Draw then uses them, and ResetDC releases them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// With ComImport and this Guid, new MoleMarkerSymbolClass() creates the COM object registered
    /// under that CLSID. ClassInterfaceType.None means no extra class interface is generated, so
    /// callers reach it through the listed interfaces or these members, and FCanCreate marks the
    /// type as creatable.
    /// </summary>
    [ComImport]
    [Guid("A10600B8-49C7-4E0C-AF96-6BF5DD29477B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoleMarkerSymbolClass : MoleMarkerSymbol, IMoleMarkerSymbol, IMoleSymbol, ISymbol, IClone, IPersistStream, IXMLSerialize, IMoleSymbolImportExport, IPictureMarkerSymbol    
    {
        /// <summary>
        /// hDC is a Win32 device-context handle carried as an int (OLE_HANDLE). Bind it here before
        /// Draw and pair it with ResetDC afterward, since Draw takes no handle of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();

        /// <summary>
        /// Renders into the device context and transformation bound by the last SetupDC, so call it
        /// only between SetupDC and ResetDC.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        /// <summary>
        /// Takes its own hDC and transform instead of relying on SetupDC state. It writes the
        /// outline for Geometry into the polygon the caller passes as boundary, so the caller must
        /// create that polygon first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon boundary);

        /// <summary>
        /// Raster operation code applied while drawing, which sets how the symbol's pixels combine
        /// with pixels already on the device.
        /// </summary>
        public virtual extern esriRasterOpCode ROP2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// IClone members: Clone returns a new native copy, Assign copies src's state into this
        /// object, IsEqual compares state, and IsIdentical compares object identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// IPersistStream members. GetClassID reports the CLSID so that a stored stream can be
        /// matched back to this class before Load is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int flag. Under the COM IPersistStream contract a nonzero value clears
        /// the dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound on the bytes Save will write, as a 64-bit unsigned struct, so a
        /// caller can size a stream in advance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// XML counterpart of Save and Load, reading and writing through an IXMLSerializeData
        /// instead of a binary stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// CG crosses as a plain IUnknown with no managed type check, so any COM object can be
        /// passed and the native object alone decides whether to accept it. ToCachedGraphic returns
        /// the same untyped IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromCachedGraphic([In] [MarshalAs(UnmanagedType.IUnknown)] object CG);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object ToCachedGraphic([In] [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);

        /// <summary>
        /// FilePath crosses as a BSTR. The pixel sizes are plain ints, so passing 64 and 64 asks
        /// for a 64×64 image of the symbol drawn at pGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToImageFile([In] [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In] [MarshalAs(UnmanagedType.BStr)] string FilePath, [In] int PixelWidth, [In] int PixelHeight);

        /// <summary>
        /// The bitmap comes back as an int handle (OLE_HANDLE) and not as a managed object, so the
        /// garbage collector does not track it and nothing on the managed side releases it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int ToBitmapHandle([In] [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In] int PixelWidth, [In] int PixelHeight);

        public virtual extern double Size
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern IColor Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Angle, XOffset and YOffset are each a separate COM call per get or set, so reading a
        /// value twice crosses interop twice.
        /// </summary>
        public virtual extern double Angle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern double XOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern double YOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// An OLE IPictureDisp image that the picture-marker part draws. CreateMarkerSymbolFromFile
        /// is the other way to supply one.
        /// </summary>
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IPictureDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IPictureDisp")]
            set;
        }

        public virtual extern IColor BackgroundColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Pixels of this color in the picture are treated as transparent when the symbol is drawn.
        /// </summary>
        public virtual extern IColor BitmapTransparencyColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        public virtual extern bool SwapForeGroundBackGroundColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Type tells the native loader how to read fileName, so it has to match the file's real
        /// format, for example a bitmap type for a bitmap file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMarkerSymbolFromFile([In] esriIPictureType Type, [In] [MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Uses fully qualified attribute names in place of the usings above but marshals the same
        /// way: the identifier crosses as a BSTR in both directions.
        /// </summary>
        public virtual extern string SymbolID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        public virtual extern double TextSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
    }
}
