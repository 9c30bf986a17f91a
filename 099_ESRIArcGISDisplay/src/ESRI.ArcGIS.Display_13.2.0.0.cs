/*
 * Declares .NET wrappers for four creatable COM classes so managed code can build them with new
 * and call them through their interfaces. Each class pairs a Guid with ComImport, so the runtime
 * creates the COM object registered under that class id and sends every call to it; every member
 * is extern with InternalCall and has no managed body. With ClassInterfaceType.None, only the
 * listed interfaces are exposed. The MarshalAs attributes set how data crosses: strings as BSTR,
 * object values as VARIANT or raw IUnknown, and interface arguments as COM interface pointers.
 */
namespace ESRI.ArcGIS.Display
{
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Represents LineStroke type properties.
    /// </summary>
    [Guid("BD2A7F5C-1D8B-4221-B3B0-7F40B0305503")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LineStrokeClass : LineStroke, ILineStroke, IGraphicAttributes, IGraphicAttributes2, IDrawingOutline, IPersist, IPersistStream, ISupportErrorInfo, IDocumentVersionSupportGEN
    {
        
        #region ILineStroke Members
        /// <summary>
        /// Takes an output context, the geometry to stroke and an envelope, and returns nothing;
        /// any failure HRESULT from the COM object reaches the caller as a COMException, because
        /// the signature keeps no HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In(), MarshalAs(UnmanagedType.Interface)] IOutputContext context, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
        #endregion
        #region IGraphicAttributes Member

        /// <summary>
        /// SpecialName marks this as the getter of a parameterized COM property. C# cannot declare
        /// one directly, so callers use get_Name(attrId) as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] int attrId);

        /// <summary>
        /// Returns the attribute's type as an interface pointer, looked up by the same attrId key
        /// that get_Name and get_Value use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGraphicAttributeType get_Type([In()] int attrId);

        /// <summary>
        /// The result is marshaled as a VARIANT (UnmanagedType.Struct), so the managed object can
        /// hold a boxed number, a string, a COM object or null, depending on what the COM side
        /// stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In()] int attrId);

        /// <summary>
        /// Setter paired with get_Value. The value is packed into a VARIANT, so its managed type
        /// must be one the interop layer can convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Value([In()] int attrId, [In(), MarshalAs(UnmanagedType.Struct)] object val);

        /// <summary>
        /// Maps a BSTR name to the int attrId that the getters and setters above take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_IDByName([In(), MarshalAs(UnmanagedType.BStr)] string Name);
        #endregion
        #region IGraphicAttributes2 Members
        /// <summary>
        /// Explicit interface implementation, so this count is reachable only through an
        /// IGraphicAttributes2 reference, not through a LineStrokeClass variable.
        /// </summary>
        extern int IGraphicAttributes2.GraphicAttributeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes a position (attrIndex), not the attrId the other members take, and yields an int.
        /// It is read-only and, like the count above, reachable only through IGraphicAttributes2.
        /// </summary>
        extern  int ESRI.ArcGIS.Display.IGraphicAttributes2.this[[In()] int attrIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only BSTR property, also explicit, so callers must cast to IGraphicAttributes2 to
        /// read it.
        /// </summary>
        extern string IGraphicAttributes2.ClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Parameterized getter that returns a BSTR caption for an attrId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption([In()] int attrId);

        /// <summary>
        /// Keyed by an esriGeometryType value rather than an attribute id, so the caption returned
        /// can differ by geometry type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ClassCaption([In()] esriGeometryType geomType);
        #endregion
        #region IDrawingOutline Members
        /// <summary>
        /// Returns a bool for whether the point lies within tolerance of the geometry. The
        /// tolerance is a plain double, and no unit is fixed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In()] double tolerance);

        /// <summary>
        /// Returns all outline parts as one geometry in a single call. Reset takes the same five
        /// arguments for part-by-part access.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetAllOutlineParts([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()] esriOutlineType Type, [In()] esriOutlineOption option, [In()] double buffer, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);

        /// <summary>
        /// Takes the same inputs as GetAllOutlineParts but returns nothing. NextOutlinePart takes
        /// no arguments, so it can only work from state stored by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()] esriOutlineType Type, [In()] esriOutlineOption option, [In()] double buffer, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);

        /// <summary>
        /// Has no parameters, so its result depends on what the COM object kept from the last
        /// Reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextOutlinePart();
        #endregion
        #region IPersist Members
        /// <summary>
        /// Public, so it implements IPersist.GetClassID implicitly. The explicit IPersistStream
        /// version below fills that interface's own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream Members
        /// <summary>
        /// Explicit implementation reachable only through an IPersistStream reference. Both
        /// GetClassID declarations write the Guid through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Declared void, so no status value reaches managed code. Only a failure HRESULT shows, as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads the object's state from a COM IStream; Save writes to the same kind of stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In(), MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL passed as int: zero means false and any other value means
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In(), MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);

        /// <summary>
        /// Returns the size through an out _ULARGE_INTEGER struct, not a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
        #region ISupportErrorInfo Members
        /// <summary>
        /// The Guid is passed by reference as the COM signature expects. The void return means only
        /// a failure HRESULT shows, as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref Guid riid);
        #endregion
        #region IDocumentVersionSupportGEN Members
        /// <summary>
        /// Takes a document-version enum value and returns a bool for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In()] elteLixVersion docVersion);

        /// <summary>
        /// Returns a VARIANT, so the result reaches managed code as a plain object that the caller
        /// must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In()] elteLixVersion docVersion);
        #endregion
    }
    
    /// <summary>
    /// COM class to perform drawing and hit testing operations on a tracker.
    /// </summary>
    [Guid("8AB7FBE3-D871-11D0-8389-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LineTrackerClass : LineTracker, ISelectionTracker, IPointCollectionTracker
    {
        #region ISelectionTracker Members
        /// <summary>
        /// The cursor comes back as an OLE_HANDLE, a native handle carried in a 32-bit int, and is
        /// not wrapped in a managed type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int QueryCursor([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
                
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriTrackerLocation HitTest([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// hDC is a device-context handle passed as an int OLE_HANDLE, together with an IDisplay
        /// and a tracker style.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In(), ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In()] esriTrackerStyle Style);
        
        /// <summary>
        /// The mouse handlers take the button and shift state and x and y as plain ints. The COM
        /// object decides how to read them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
        
        /// <summary>
        /// The key handlers return a bool, unlike the void mouse handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyDown([In()] int keyCode, [In()] int shift);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyUp([In()] int keyCode, [In()] int shift);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
        
        /// <summary>
        /// The parameter is marked In and Out and passed by ref, so the COM object may replace the
        /// reference. Callers must pass a variable and read it back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryMoveFeedback([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryResizeFeedback([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
        #endregion
        #region IPointCollectionTracker Members
        /// <summary>
        /// Takes a cursor position and returns an int index from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindNodeIndex([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint cursorPosition);
        #endregion
        /// <summary>
        /// These three properties sit outside any region. Their InternalCall attribute is on each
        /// accessor, so both get and set go to the COM object.
        /// </summary>
        public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool ShowHandles { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// Represents a MapContext that can be created via new. This allows plug-ins to create a MapContext for use in the rendering engine.
    /// </summary>
    [Guid("DB636C95-3317-4CAD-8BDC-94ADD74821EA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MapContextClass : MapContext, IMapContext, ISupportErrorInfo
    {
        #region IMapContext Members
        /// <summary>
        /// Takes a display transformation as its only input; Init below takes the projection,
        /// reference scale and extent as separate values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitFromDisplay([In(), MarshalAs(UnmanagedType.Interface)] IDisplayTransformation displayTransform);
        
        /// <summary>
        /// The conversion methods below take only a geometry or a distance, so any projection,
        /// scale or extent they use must come from state set here or by InitFromDisplay.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference mapProj, [In()] double mapRefScale, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope mapExtent);
        
        /// <summary>
        /// Converts one geometry and returns a new interface pointer; FromMapToGeography is its
        /// counterpart in the other direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry FromGeographyToMap([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ingeom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry FromMapToGeography([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ingeom);
        
        /// <summary>
        /// Converts a distance given in points to a double map distance. ToPoints takes a map
        /// distance back to points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double FromPoints([In()] double ptDist);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ToPoints([In()] double mapDist);
        #endregion
        #region ISupportErrorInfo Members
        /// <summary>
        /// Same pattern as in LineStrokeClass: a void return with a by-reference Guid, where a
        /// failure HRESULT becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref Guid riid);
        #endregion
    }
    
    /// <summary>
    /// Represents a Marker Fill Symbol type.
    /// </summary>
    [Guid("7914E608-C892-11D0-8BB6-080009EE4E41")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MarkerFillSymbolClass : MarkerFillSymbol, IMarkerFillSymbol, IMapLevel, ISymbol, IPropertySupport, IFillProperties, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// Explicit ISymbol property with InternalCall on both accessors. It is reachable only
        /// through an ISymbol reference.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        #region ISymbol Members
        /// <summary>
        /// Takes a raw device-context handle as an int and a transformation. ResetDC takes no
        /// arguments, so it can only act on what SetupDC left in the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In(), ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In(), ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
        
        /// <summary>
        /// The argument is marshaled as a bare IUnknown, so any COM-visible object can be passed
        /// and the COM side decides whether it applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In(), MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        #endregion
        #region IPropertySupport Members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In(), MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Parameterized getter that takes and returns raw IUnknown, so callers must cast the
        /// result themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In(), MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Both the argument and the result are IUnknown. The returned object is separate from the
        /// argument and must be read from the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In(), MarshalAs(UnmanagedType.IUnknown)] object newObject);
        #endregion
        #region IPersist Members
        /// <summary>
        /// Here the public GetClassID serves IPersistStream, and the explicit one below serves
        /// IPersist. This is the reverse of LineStrokeClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream Members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In(), MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In(), MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
        #region IClone Members
        /// <summary>
        /// Returns the copy typed only as IClone, so callers must cast it to reach the symbol
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        /// <summary>
        /// Copies from src into this object, the reverse direction of Clone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In(), MarshalAs(UnmanagedType.Interface)] IClone src);
        
        /// <summary>
        /// IsEqual and IsIdentical both take an IClone and return a bool. The COM object decides
        /// the comparison each one makes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In(), MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In(), MarshalAs(UnmanagedType.Interface)] IClone other);
        #endregion
    }
}
