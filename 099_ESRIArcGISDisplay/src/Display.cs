/*
 * Declares four creatable ArcGIS Display COM classes (a line decoration, a line fill symbol, a
 * line move-point feedback and a line pattern) so that .NET code can create and call them. Every
 * member is extern with InternalCall, so no logic lives here: the runtime sends each call to the
 * native object named by the class Guid. The attributes set the wire format: interface pointers,
 * BSTR strings, VARIANTs for object values, and device-context handles passed as int. Callers
 * normally hold these objects through the listed interfaces rather than the class type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{

    /// <summary>
    /// ComImport with a Guid makes `new LineDecorationClass()` create the native object through
    /// that CLSID, and FCanCreate records that the type library allows this. Methods that return
    /// void get no native result value, so any failure can only reach the caller as an exception.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("533D88F5-0A1A-11D2-B27F-0000F878229E")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LineDecorationClass : LineDecoration, ILineDecoration, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone
    {
    
        /// <summary>
        /// The element goes over as an interface pointer, so the decoration holds a reference to
        /// the caller's object rather than a copy made here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddElement([In()][MarshalAs(UnmanagedType.Interface)]ILineDecorationElement lineDecorationElement) ;
        
        /// <summary>
        /// Removes by position, while MoveElement takes the element object itself and only a target
        /// index, so callers use both kinds of reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteElement([In()]int index) ;
        
        /// <summary>
        /// toIndex is the position the given element should end up at in the decoration's element
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveElement([In()][MarshalAs(UnmanagedType.Interface)]ILineDecorationElement Element, [In()]int toIndex) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearElements() ;
        
        /// <summary>
        /// Returns nothing, so the boundary reaches the caller only through the polygon object
        /// passed in; the caller must create that polygon beforehand. hDC is a Windows
        /// device-context handle carried as an int under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In()][ComAliasName("esriSystem.OLE_HANDLE")]int hDC, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ITransformation transform, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry LineGeometry, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPolygon boundary) ;
        
        /// <summary>
        /// Takes the same hDC, transformation and line geometry as QueryBoundary, so a caller can
        /// measure and then draw with one set of inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()][ComAliasName("esriSystem.OLE_HANDLE")]int hDC, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ITransformation transform, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry LineGeometry) ;
        
        /// <summary>
        /// This public GetClassID serves IPersistStream; the explicit IPersist version below fills
        /// a separate interface slot for the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm) ;
        
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int, so any nonzero value counts as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [In()]int fClearDirty) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// An explicit implementation gives IPersist its own method slot, because two inherited
        /// interfaces declare GetClassID with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
        
        /// <summary>
        /// The copy comes back as an IClone interface pointer, so callers must cast it to
        /// LineDecoration or another listed interface before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// Assign copies state from src into this existing object, whereas Clone creates a new
        /// object; IsEqual and IsIdentical compare against another IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone src) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone other) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone other) ;
    }

    /// <summary>
    /// Combines symbol drawing, map level, property support, stream persistence, cloning and
    /// display name behind one CLSID, so one native object answers casts to any of these
    /// interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7914E606-C892-11D0-8BB6-080009EE4E41")]
    [ComImport()]
    public class LineFillSymbolClass : LineFillSymbol, ILineFillSymbol, IMapLevel, ISymbol, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, IDisplayName
    {
        /// <summary>
        /// Declared only as an explicit ISymbol member, so ROP2 can be read or set only through an
        /// ISymbol reference, not through LineFillSymbolClass itself.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    
        /// <summary>
        /// Draw takes only a geometry, so the device context and transformation it draws with come
        /// from this earlier SetupDC call, and ResetDC is the paired call that ends that drawing
        /// session.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In()][ComAliasName("esriSystem.OLE_HANDLE")]int hDC, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ITransformation Transformation) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC() ;
        
        /// <summary>
        /// Must fall between SetupDC and ResetDC, since the geometry is the only input it receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry Geometry) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In()][ComAliasName("esriSystem.OLE_HANDLE")]int hDC, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPolygon boundary) ;
        
        /// <summary>
        /// The IPropertySupport calls all pass objects as raw IUnknown pointers, so any COM object
        /// can be offered and the native side checks what it actually is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In()][MarshalAs(UnmanagedType.IUnknown)]object pUnk) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In()][MarshalAs(UnmanagedType.IUnknown)]object pUnk) ;
        
        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property: the current value is
        /// looked up for the object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern object get_Current([In()][MarshalAs(UnmanagedType.IUnknown)]object pUnk) ;
        
        /// <summary>
        /// Returns an object as IUnknown, so the caller must cast the result to the interface it
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In()][MarshalAs(UnmanagedType.IUnknown)]object newObject) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [In()]int fClearDirty) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Explicit IPersist slot, kept separate from the public GetClassID that serves
        /// IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone src) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone other) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IClone other) ;
    }

    /// <summary>
    /// Exposes only feedback interfaces, with no persistence or cloning, so instances live only for
    /// an interactive session.
    /// </summary>
    [Guid("7A8276CC-5483-11D1-B6CF-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class LineMovePointFeedbackClass : LineMovePointFeedback, ILineMovePointFeedback, IGeodeticLineFeedback
    {
    
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In()][ComAliasName("esriSystem.OLE_HANDLE")]int hDC) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint Point) ;
        
        /// <summary>
        /// Receives the polyline, an int vertex index into it and a point; MoveTo then takes
        /// further points one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPolyline polyline, [In()]int pointIndex, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint Point) ;
        
        /// <summary>
        /// Stop gives back an IPolyline, the only value the feedback returns to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPolyline Stop() ;
        /// <summary>
        /// Takes the screen display the feedback draws on; Refresh, by contrast, receives a raw
        /// hDC.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Here the public GetClassID serves IPersist and the explicit one serves IPersistStream, the
    /// reverse of the other classes in this file.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("444F0F52-DABF-4639-B239-9A88B3C3F830")]
    public class LinePatternClass : LinePattern, IFillPattern, IGraphicAttributes, IGraphicAttributes2, IDrawingOutline, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
    
        /// <summary>
        /// Draws through an IOutputContext instead of a raw hDC, with an envelope passed along with
        /// the geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()][MarshalAs(UnmanagedType.Interface)]IOutputContext context, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope envelope) ;
        
        /// <summary>
        /// Graphic attributes are addressed by an int attrId; get_IDByName maps a name to that id,
        /// and the other accessors take the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_Name([In()]int attrId) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern IGraphicAttributeType get_Type([In()]int attrId) ;
        
        /// <summary>
        /// The value comes back as a VARIANT (UnmanagedType.Struct), so its .NET type depends on
        /// the attribute and callers must check or cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern object get_Value([In()]int attrId) ;
        
        /// <summary>
        /// val is marshalled as a VARIANT, so the .NET value's type decides which VARIANT type the
        /// native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Value([In()]int attrId, [In()][MarshalAs(UnmanagedType.Struct)]object val) ;
        
        /// <summary>
        /// Turns a BSTR name into the int id that get_Name, get_Type, get_Value and set_Value
        /// accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_IDByName([In()][MarshalAs(UnmanagedType.BStr)]string Name) ;
        /// <summary>
        /// GraphicAttributeCount and the indexer below let attributes be listed by position, for
        /// example indexes 0 to count minus 1, each mapping to an int that the attrId accessors
        /// use.
        /// </summary>
        extern int IGraphicAttributes2.GraphicAttributeCount {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// Both the position passed in and the value returned are ints, so passing a position
        /// straight to an attrId accessor mixes up the two kinds of number.
        /// </summary>
        extern int IGraphicAttributes2.this[[In()]int attrIndex] {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        extern string IGraphicAttributes2.ClassName {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;}
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_Caption([In()]int attrId) ;
        
        /// <summary>
        /// Takes a geometry type and returns a class caption for it, in contrast to get_Caption,
        /// which works per attribute id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_ClassCaption([In()]ESRI.ArcGIS.Geometry.esriGeometryType geomType) ;
        
        /// <summary>
        /// tolerance is a double passed through unchanged, so it must be in whatever units the
        /// geometry and point use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint Point, [In()]double tolerance) ;
        
        /// <summary>
        /// Returns every outline part in one geometry; Reset followed by NextOutlinePart takes the
        /// same inputs but yields the parts one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetAllOutlineParts([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()]esriOutlineType Type, [In()]esriOutlineOption option, [In()]double buffer, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope) ;
        
        /// <summary>
        /// Sets up the iteration state that later NextOutlinePart calls read, so it must be called
        /// before them and again whenever any input changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()]esriOutlineType Type, [In()]esriOutlineOption option, [In()]double buffer, [In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope) ;
        
        /// <summary>
        /// Takes no arguments and relies entirely on the state left by the last Reset call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextOutlinePart() ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Explicit IPersistStream slot for the GetClassID that the public method provides for
        /// IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()][MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [In()]int fClearDirty) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The riid is passed by reference as a Guid, and the void return means the result surfaces
        /// only as an exception if the native call fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()]ref Guid riid);
        
        /// <summary>
        /// docVersion uses the elteLixVersion type as it stands; the method reports a bool per
        /// version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In()]ESRI.ArcGIS.esriSystem.elteLixVersion docVersion) ;
        
        /// <summary>
        /// Returns a VARIANT holding a replacement object for the given docVersion, so callers must
        /// cast the result before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In()]ESRI.ArcGIS.esriSystem.elteLixVersion docVersion) ;
    }
}
