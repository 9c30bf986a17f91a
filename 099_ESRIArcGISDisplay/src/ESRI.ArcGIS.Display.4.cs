/*
 * Gives managed code creatable handles to five native COM classes: two geometric effects, a
 * geometry drawer, a screen-settings object and a gradient fill symbol. Each class is marked
 * ComImport with its own class GUID, so constructing one makes the runtime create the native
 * object. Every extern InternalCall member then forwards straight to the matching COM method and
 * has no managed body. The MarshalAs attributes set how each argument crosses the boundary: BStr
 * for strings, VARIANT (Struct) for object, and COM interface pointers for interface types. No
 * member uses PreserveSig, so a failing HRESULT reaches managed callers as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display {

    /// <summary>
    /// One native object serves the effect, graphic attribute, edit-interaction, persistence and
    /// document-version interfaces. ClassInterfaceType.None means no class interface is generated,
    /// so callers reach it through these interfaces or the public externs below.
    /// </summary>
    [ComImport, Guid("B8A7BD56-BB56-4BB7-8155-56741D01D8B5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GeometricEffectTaperedPolygonClass : GeometricEffectTaperedPolygon, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, IPersist, IPersistStream, IDocumentVersionSupportGEN
    {
        /// <summary>
        /// Reset takes the input geometry while NextGeometry takes no argument, so whatever
        /// NextGeometry returns can only come from state the native object keeps after Reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry NextGeometry();

        /// <summary>
        /// The get_ and set_ methods carry SpecialName so they act as accessors of indexed
        /// properties keyed by an int attrId. For example, get the id once from get_IDByName, then
        /// pass it to get_Value or set_Value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int attrId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGraphicAttributeType get_Type([In] int attrId);

        /// <summary>
        /// The result travels as a VARIANT, so the managed object may hold any boxed type the
        /// native side chooses, and callers must check it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int attrId);

        /// <summary>
        /// val is marshalled into a VARIANT, so a managed int, double or string arrives as the
        /// matching VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// These three members are explicit implementations of IGraphicAttributes2, so they are
        /// reachable only through a reference cast to that interface, never on the class itself.
        /// </summary>
        extern int IGraphicAttributes2.GraphicAttributeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The indexer takes a position, attrIndex, and returns an int, separate from the
        /// attrId-keyed methods above.
        /// </summary>
        extern int IGraphicAttributes2.this[[In] int attrIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IGraphicAttributes2.ClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption([In] int attrId);

        /// <summary>
        /// The caption depends on the geometry type passed in, so one effect can report different
        /// captions for different esriGeometryType values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ClassCaption([In] esriGeometryType geomType);

        /// <summary>
        /// Both arguments are VARIANTs, so a managed array passed here is wrapped as a SAFEARRAY
        /// inside the VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);

        /// <summary>
        /// This public GetClassID serves IPersist, and the explicit one below serves
        /// IPersistStream, so both interface slots reach the native method. Each returns the class
        /// GUID through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a 32-bit COM BOOL rather than a managed bool. Under the IPersistStream
        /// contract, a nonzero value such as 1 clears the dirty state after saving, and 0 keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// pcbSize uses the COM ULARGE_INTEGER layout, a 64-bit unsigned count. Under the
        /// IPersistStream contract it gives the most bytes Save may write, so a caller can size a
        /// stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Checks support for an elteLixVersion value. ConvertToSupportedObject returns its result
        /// as a VARIANT, so callers get a plain object to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }


    /// <summary>
    /// Has the same interface list and member layout as the tapered polygon class under a different
    /// class GUID, so code written against the shared interfaces can use either effect.
    /// </summary>
    [ComImport, Guid("74352A97-64C6-475D-88A2-A8E05236BA07"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GeometricEffectWaveClass : GeometricEffectWave, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, IPersist, IPersistStream, IDocumentVersionSupportGEN
    {
        /// <summary>
        /// As in the class above, NextGeometry takes no argument and depends on what the native
        /// object holds after Reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry NextGeometry();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int attrId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGraphicAttributeType get_Type([In] int attrId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int attrId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        extern int IGraphicAttributes2.GraphicAttributeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IGraphicAttributes2.this[[In] int attrIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Like the other IGraphicAttributes2 members, this is explicit and needs a cast to that
        /// interface.
        /// </summary>
        extern string IGraphicAttributes2.ClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption([In] int attrId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ClassCaption([In] esriGeometryType geomType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is again a COM BOOL, where nonzero clears the dirty state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }


    /// <summary>
    /// Pairs drawing with ISupportErrorInfo, whose single method is declared below.
    /// </summary>
    [ComImport, Guid("40BD55F0-5F13-11D2-BCDB-0000F875BCCE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GeometryDrawClass : GeometryDraw, IGeometryDraw, ISupportErrorInfo
    {
        /// <summary>
        /// Every input arrives as an argument: the device-context handle as an int aliased to
        /// OLE_HANDLE, plus the geometry, transformation and visible bounds. So unlike the symbol's
        /// Draw further down, this one has no setup call before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ITransformation pTransformation, [MarshalAs(UnmanagedType.Interface)] IEnvelope pVisibleBounds);

        /// <summary>
        /// The method returns nothing and the caller supplies the IPolygon, so any result must land
        /// in that polygon object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryGeometryFromWin32Path([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Geometry);

        /// <summary>
        /// riid is passed by ref, which marshals it as a pointer to the interface GUID, as the COM
        /// signature expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }


    [ComImport, Guid("CC899F8F-E480-4B89-B686-790F0CC9E003"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GlobalScreenDisplaySettingsClass : GlobalScreenDisplaySettings, IGlobalScreenDisplaySettings
    {
        /// <summary>
        /// This call takes no arguments, so its answer comes entirely from the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanEnableHardwareAcceleration();
    }


    /// <summary>
    /// A fill symbol that combines drawing with map level, property support, stream persistence,
    /// cloning and display-name interfaces on one native object.
    /// </summary>
    [ComImport, Guid("7914E609-C892-11D0-8BB6-080009EE4E41"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GradientFillSymbolClass : GradientFillSymbol, IGradientFillSymbol, IMapLevel, ISymbol, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// ROP2 is an explicit ISymbol property with native get and set, so it can be read or
        /// changed only through an ISymbol reference.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// SetupDC, Draw and ResetDC work on shared state. Draw takes only a geometry, so the
        /// device context and transformation it uses can only come from an earlier SetupDC. ResetDC
        /// takes no arguments and likewise acts on what SetupDC stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        /// <summary>
        /// QueryBoundary is passed its own handle and transform as arguments. It returns nothing,
        /// so its output goes into the caller-supplied boundary polygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon boundary);

        /// <summary>
        /// Applies, CanApply, get_Current and Apply all take a COM object as IUnknown, so any
        /// runtime-callable wrapper can be passed without first casting it to a specific interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// The returned object is a bare IUnknown, and callers must cast it to the interface they
        /// need.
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Here the IPersist method is the explicit one, the reverse of the effect classes, yet
        /// both interfaces still reach the native GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// The copy comes back typed as IClone, so callers cast it to ISymbol or
        /// IGradientFillSymbol before drawing with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// IsEqual and IsIdentical are separate native checks. Both take an IClone, so the object
        /// compared must implement that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
