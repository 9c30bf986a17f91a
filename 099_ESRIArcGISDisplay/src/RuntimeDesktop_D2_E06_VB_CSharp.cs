/*
 * Declares COM interop wrappers for three picture-based display symbols: a fill symbol, a line
 * symbol and a marker symbol. Each class is marked ComImport, so creating one creates the
 * registered COM object with the given Guid, and every extern member forwards to that object.
 * Drawing follows the symbol contract: SetupDC binds a device context and transformation, Draw
 * renders geometry, and ResetDC releases the context. State moves out through stream persistence
 * (IPersistStream), cloning (IClone) and, for the fill and marker symbols only, XML serialization.
 * Because no member uses PreserveSig, a failing HRESULT from the COM object surfaces as an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    // Summary:
    //     A collection of methods for working with picture fill symbols.
    [ComImport]
    [Guid("D842B082-330C-11D2-9168-0000F87808EE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PictureFillSymbolClass : PictureFillSymbol, IPictureFillSymbol, IMapLevel, ISymbol, IFillProperties, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// ROP2 is implemented explicitly, so it can only be read or set through an ISymbol
        /// reference, not through a PictureFillSymbolClass variable. Both accessors go straight to
        /// the COM object, which decides how drawn pixels combine with what is already on the
        /// device.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Loads the picture from fileName and makes it the fill pattern, with Type giving the
        /// picture format. The path is marshaled as a BSTR, and an unreadable file or wrong type
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateFillSymbolFromFile([In] esriIPictureType Type, [In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// hDC travels as a 32-bit int under the OLE_HANDLE alias, and Transformation maps geometry
        /// coordinates to device units. Call this before any Draw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        /// <summary>
        /// Call once after the last Draw that followed SetupDC, so the device context is handed
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        /// <summary>
        /// Renders Geometry on the device context bound by SetupDC, using that call's
        /// transformation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// Writes into boundary, a polygon the caller must create beforehand, the outline that
        /// drawing Geometry with this symbol would cover on hDC under displayTransform. Unlike
        /// Draw, it takes its own device context and transform instead of relying on SetupDC.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        /// <summary>
        /// Together with CanApply, Apply and get_Current, forms IPropertySupport: Applies says
        /// whether an object of pUnk's kind is something this symbol supports at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Says whether pUnk could be applied to this symbol in its present state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// SpecialName marks this as the accessor of the indexed Current property, which returns
        /// the symbol's present object of the same kind as pUnk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Puts newObject into the symbol and returns the object it replaced, so a caller can
        /// restore it later.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        /// <summary>
        /// This public GetClassID serves IPersistStream, and the explicit one below serves
        /// IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads back state in the layout Save writes, so the stream must be positioned at data
        /// saved by the same class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty resets the dirty flag after the write, and zero leaves it as it
        /// was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports an upper bound on the bytes Save would write, which a caller can use to size the
        /// stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Explicit, so it is reached only through an IPersist reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Returns a new COM object carrying this symbol's settings as an IClone, which the caller
        /// casts back to the symbol interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Copies src's settings into this object instead of creating a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// IsEqual compares settings, while IsIdentical asks whether other is the very same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Writes the symbol's state into data, and Deserialize reads that same layout back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// Returns as a BSTR the oldest XML namespace this symbol can still read. Among the three
        /// classes, only the fill symbol implements IXMLVersionSupport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }

    // Summary:
    //     A collection of methods used for drawing lines with a picture.
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("22C8C5A1-84FC-11D4-834D-0080C79F0371")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PictureLineSymbolClass : PictureLineSymbol, IPictureLineSymbol, IMapLevel, ISymbol, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// The line symbol implements neither IXMLSerialize nor IXMLVersionSupport, so its state
        /// persists only through streams and IClone. As in the fill class, ROP2 is reachable only
        /// through ISymbol.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Fills in the picture that the line is drawn with from fileName, where Type names its
        /// format. An unloadable file surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateLineSymbolFromFile([In] esriIPictureType Type, [In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Binds the device context and transformation that the following Draw calls use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// The caller supplies the boundary polygon, and this call fills it with the area the line
        /// would cover.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// The return value is the object that newObject displaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Writing with a nonzero fClearDirty marks the symbol clean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Overwrites this symbol's settings with those of src.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    // Summary:
    //     A collection of methods for working with marker pictures through a picture
    //     marker symbol.
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("7914E602-C892-11D0-8BB6-080009EE4E41")]
    public class PictureMarkerSymbolClass : PictureMarkerSymbol, IPictureMarkerSymbol, IMapLevel, ISymbol, ICartographicMarkerSymbol, ISymbolRotation, IMarkerMask, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName, IXMLSerialize
    {
        /// <summary>
        /// The marker symbol also implements ICartographicMarkerSymbol, ISymbolRotation and
        /// IMarkerMask, which the other two classes lack. As elsewhere, ROP2 is reachable only
        /// through ISymbol.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Loads the marker picture from fileName, with Type giving its format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMarkerSymbolFromFile([In] esriIPictureType Type, [In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        /// <summary>
        /// Draws the marker picture at Geometry using the device context and transformation set by
        /// SetupDC.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        /// <summary>
        /// Like QueryBoundary, this fills a caller-created polygon, here with the marker's mask
        /// outline for Geometry on hDC under transform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryMarkerMask([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Returns the replaced object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Expects data in the layout that Save writes for this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// The copy is a separate COM object, so changing it leaves this marker unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// The marker symbol's XML state is written here and read back by Deserialize, but without
        /// the namespace version query that the fill symbol offers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    }
}
