/*
 * Declares managed wrappers for three COM classes so .NET code can create and call them: an XML
 * node type, an XML parser type and a map layer type. Each class is marked ComImport with a GUID,
 * so constructing one with new asks COM to create the object registered under that GUID. Each
 * member is extern with InternalCall, so it has no managed body and the runtime forwards the call
 * to the COM object. Strings cross as BSTR and object arguments as COM interface pointers, as the
 * MarshalAs attributes state. A failing HRESULT from any call surfaces in .NET as an exception
 * rather than a return code.
 */
namespace ESRI.ArcGIS.Carto {
    
    
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface of its own, so
    /// COM sees only IMSGlobeXMLNode and IIMSGlobeXMLNode. FCanCreate marks the class as creatable,
    /// so a caller can construct a node directly with new instead of only receiving one from
    /// another call.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("71E912B7-82B9-4CE3-B411-420EA42C8F2D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class IMSGlobeXMLNodeClass : IMSGlobeXMLNode, IIMSGlobeXMLNode {
        
        /// <summary>
        /// Looks up a child by its BSTR tag name and hands it back as an IIMSGlobeXMLNode interface
        /// pointer, not as this wrapper class. SpecialName with the get_ prefix marks this as the
        /// accessor of an indexed property, which is why C# reaches it as a plain method taking the
        /// index as an argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern IIMSGlobeXMLNode get_ChildByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tagName) ;
        
        /// <summary>
        /// Reads an attribute name by integer position. It takes the same pos as
        /// get_AttribValueByIndex, so a caller walking the attributes pairs the two calls at each
        /// position to get one name and value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern string get_AttribName([System.Runtime.InteropServices.InAttribute()] int pos) ;
        
        /// <summary>
        /// Value counterpart of get_AttribName at the same position; the result is a BSTR that the
        /// marshaler copies into a managed string and then frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern string get_AttribValueByIndex([System.Runtime.InteropServices.InAttribute()] int pos) ;
        
        /// <summary>
        /// Setter taking pos first and the new Value second. The In attributes make both arguments
        /// one-way, so nothing is copied back to the caller when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_AttribValueByIndex([System.Runtime.InteropServices.InAttribute()] int pos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;
        
        /// <summary>
        /// The parameter is typed as the IIMSGlobeXMLNode interface rather than this class, so any
        /// object implementing that interface can be supplied, including a node returned by one of
        /// the get_ lookups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddChild([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IIMSGlobeXMLNode node) ;
        
        /// <summary>
        /// Takes no arguments and returns an int produced by the COM object; the signature alone
        /// does not say how that number relates to the pos values used by the indexed accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AddBlankAttrib() ;
        
        /// <summary>
        /// Unlike the lookups, which select a child by tag name or by an attribute pair, this
        /// selects the child to remove by an integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteChild([System.Runtime.InteropServices.InAttribute()] int num) ;
        
        /// <summary>
        /// Together with set_AttribValueByIndex, this lets a caller fill in the name and the value
        /// of an attribute at one position in two separate calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_AttribName([System.Runtime.InteropServices.InAttribute()] int pos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name) ;
        
        /// <summary>
        /// Addresses the attribute by name instead of by position; both strings are passed in as
        /// BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_AttribValueByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;
        
        /// <summary>
        /// The XML text goes to the COM object as a single BSTR. If the COM side rejects the text
        /// and returns a failing HRESULT, the runtime throws instead of returning, because the
        /// method has no PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Parse([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlStrOrig) ;
        
        /// <summary>
        /// Returns the node's state as one XML string, the reverse direction of Parse. The BSTR
        /// from COM is copied into a managed string and then freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MakeXmlStr() ;
        
        /// <summary>
        /// Takes a name and a value in one call and returns an int, unlike AddBlankAttrib which
        /// takes nothing and leaves the name and value to the set_ accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AddFullAttrib([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;
        
        /// <summary>
        /// Read side of set_AttribValueByName, keyed by the attribute name instead of by a
        /// position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern string get_AttribValueByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name) ;
        
        /// <summary>
        /// Selects a child by two BSTR strings, an attribute name and a value, and returns it as an
        /// interface pointer. It is the attribute-based alternative to get_ChildByName, which
        /// matches on the tag name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern IIMSGlobeXMLNode get_ChildByAttribNameValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AttribName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string atttribValue) ;
        
        /// <summary>
        /// Takes a single search string and returns a node as an interface pointer, in the same way
        /// as the other get_ lookups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern IIMSGlobeXMLNode get_HighestNode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchString) ;
    }
    
    /// <summary>
    /// Same creatable COM class pattern as the node class, but this one exposes only two members,
    /// whose signatures match the node's Parse and MakeXmlStr.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("541E17B2-82C2-44A8-818E-EE6CB38201AE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class IMSGlobeXMLParserClass : IMSGlobeXMLParser, IIMSGlobeXMLParser {
        
        /// <summary>
        /// The XML string is marshaled in as a BSTR; a failing HRESULT from COM becomes an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Parse([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlStr) ;
        
        /// <summary>
        /// Output side of this class: the BSTR returned from COM becomes a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MakeXmlStr() ;
    }
    
    /// <summary>
    /// ComSourceInterfaces names ILayerEvents as the COM event source, so handlers attached through
    /// ILayerEvents_Event receive the events the COM object raises. Many of the listed interfaces
    /// share member names. Those members are split between public virtual methods, used when
    /// calling on the class type, and explicit implementations, used only through an interface
    /// reference.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DC850600-D521-11D3-9FF4-00C04F6BC6A5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(ILayerEvents))]
    public class IMSMapLayerClass : IMSMapLayer, IIMSMapLayer, ILayerEvents_Event, ILayer, ICompositeLayer, ICompositeLayer2, IIdentify, IIdentify2, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.Display.IDisplayAdmin2, ILayerPosition, IDataLayer, IDataLayer2, ILayerDrawingProperties, ILayerEffects, ILayerInfo, ILayerStatus, IPublishLayer, ILayerExtensions, ILayerGeneralProperties, IIdentifyGroup {
        /// <summary>
        /// Explicit ILayer implementation, so it is readable only through an ILayer reference, not
        /// on a variable typed as the class.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Read and write name, also explicit to ILayer. Both the getter result and the setter
		/// argument cross as BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			// The getter's BSTR result is copied into a managed string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// The setter value is marshaled in only; nothing comes back to the caller.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

        
        /// <summary>
        /// Public Draw, chosen when called on the class type. A call through an ILayer reference
        /// binds instead to the explicit ILayer.Draw below, even though the signatures match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) ;
        
        /// <summary>
        /// Takes a service description from the GISClient namespace as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToService([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IIMSServiceDescription service) ;
        
        /// <summary>
        /// Takes a sub-layer interface and an integer index; the index is passed by value and is
        /// only an input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveSubLayerTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IIMSSubLayer subLayer, [System.Runtime.InteropServices.InAttribute()] int Index) ;
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is visible only through the
        /// layer's later behavior.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearDrawCache() ;
        
        /// <summary>
        /// Explicit ILayer.Draw, reached only through an ILayer reference. Its parameters are
        /// identical to the public Draw above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILayer.Draw([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel) ;
        
        /// <summary>
        /// Single-geometry overload of Identify. Overload resolution picks it when only a geometry
        /// is passed, and it returns an esriSystem IArray interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom) ;
        
        /// <summary>
        /// Two-argument overload that also takes an ITrackCancel; C# chooses between the two
        /// Identify methods by argument count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel) ;
        
        /// <summary>
        /// Public getter method for callers holding the class type. The
        /// IGeoDataset.SpatialReference property further down is what a call through an IGeoDataset
        /// reference reaches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference() ;
        
        /// <summary>
        /// Public getter for the extent; an IGeoDataset reference reaches the explicit Extent
        /// property declared further down instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent() ;
        
        /// <summary>
        /// Public form of GetClassID, writing the class GUID through an out parameter. The explicit
        /// IPersist.GetClassID below serves calls made through an IPersist reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty() ;
        
        /// <summary>
        /// Restores layer state from an esriSystem IStream passed in as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm) ;
        
        /// <summary>
        /// fClearDirty is an int, not a bool, following the COM IPersistStream convention that it
        /// is a BOOL where any nonzero value asks for the dirty flag to be cleared after saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty) ;
        
        /// <summary>
        /// Reports the size through an out _ULARGE_INTEGER, the 64-bit unsigned size structure of
        /// IPersistStream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize) ;
        
        /// <summary>
        /// Explicit IPersist version of GetClassID, bound only when the object is held as IPersist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID) ;
        
        /// <summary>
        /// Public getter method; the explicit IDisplayAdmin2.UsesFilter property below answers
        /// callers holding that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UsesFilter() ;
        
        /// <summary>
        /// Read-only explicit property, visible only through an IDisplayAdmin2 reference.
        /// </summary>
        extern bool ESRI.ArcGIS.Display.IDisplayAdmin2.UsesFilter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only flag exposed as a getter method with SpecialName, so it is called as a method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_RequiresBanding() ;
        
        /// <summary>
        /// Same getter-method shape as get_RequiresBanding, returning a bool from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_DoesBlending() ;
        
        /// <summary>
        /// Public Connect, taking an optional repair name as an IName interface and returning a
        /// bool. A call through IDataLayer2 binds to the explicit Connect below instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName) ;
        
        /// <summary>
        /// Explicit IDataLayer2 form of DataSourceName; IDataLayer has its own explicit
        /// DataSourceName further down, and the interface reference used decides which one is
        /// called.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName IDataLayer2.DataSourceName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter takes the name in only, as a COM interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_InnerJoin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name);
        
        /// <summary>
        /// Explicit IDataLayer2.Connect with the same signature as the public Connect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IDataLayer2.Connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);
        
        /// <summary>
        /// Explicit IDataLayer2 string property, read and written as BSTR.
        /// </summary>
        extern string IDataLayer2.RelativeBase {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter value is marshaled in as a BSTR and not copied back.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Takes and returns nothing; whether a connection existed is not reported back through
        /// this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect() ;
        
        /// <summary>
        /// Takes a Geodatabase IWorkspace interface and returns a bool answer from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool InWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForPublishing() ;
        
        /// <summary>
        /// The extension is typed as object and marshaled as IUnknown, so any COM object can be
        /// passed without naming a specific interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ext) ;
        
        /// <summary>
        /// Removes by integer index, so the caller needs the position rather than the object that
        /// AddExtension was given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExtension([System.Runtime.InteropServices.InAttribute()] int Index) ;

        // ICompositeLayer2 members, as the interface declares them.
        extern int ICompositeLayer2.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Indexed accessor of ICompositeLayer2, returning a child layer as an ILayer interface
        /// pointer for the given index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Carto.ILayer ICompositeLayer2.get_Layer([System.Runtime.InteropServices.In] int Index);
        // IDataLayer2 members, as the interface declares them.
        extern bool IDataLayer2.this[[System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // IGeoDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit IGeoDataset.Extent, the counterpart of the public get_Extent method for callers
        /// holding an IGeoDataset.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit ICompositeLayer.Count, separate from the ICompositeLayer2.Count declared above;
        /// the interface reference in use decides which one runs.
        /// </summary>
        extern int ICompositeLayer.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ICompositeLayer version of get_Layer. Unlike the ICompositeLayer2 form, it declares no
        /// In or MarshalAs attributes on its parameter and return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ILayer ICompositeLayer.get_Layer(int Index);
        /// <summary>
        /// Public virtual property, so it is reachable both on the class type and through any
        /// listed interface that maps to it implicitly.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IDataLayer form of DataSourceName with get and set, distinct from the
        /// IDataLayer2 property above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Transparency is a short, read and written on the COM object by the public accessors.
        /// </summary>
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
        /// <summary>
        /// Public read-only property with no setter, so the area of interest can only be read from
        /// the layer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
