#pragma warning disable 1591

namespace ESRI.ArcGIS.Location {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// RouteMeasureLineLocationClass
    /// </summary>
    [ComImport()]
    [Guid("5FAD1B6C-3BBD-11D4-9FCC-00C04F6BDF06")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RouteMeasureLineLocationClass : RouteMeasureLineLocation, IRouteLocation2, IRouteMeasureLineLocation, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// Because the class uses ClassInterfaceType.None, no class interface is generated, and
        /// callers reach its members through the interfaces in its base list. This is the
        /// ISupportErrorInfo query for the interface whose IID is passed by reference, and it is
        /// the only member this class declares itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
    }
    
    /// <summary>
    /// RouteMeasureLinePropertiesClass
    /// </summary>
    [ComImport()]
    [Guid("35BDF2F0-3B21-11D4-9FCB-00C04F6BDF06")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RouteMeasureLinePropertiesClass : RouteMeasureLineProperties, ESRI.ArcGIS.Geodatabase.IRouteEventProperties2, IRouteMeasureLineProperties, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// The route ID field name goes to the COM object as a BSTR. Whether a null or empty name
        /// is accepted is decided by that object, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EventRouteIDFieldName([In(), MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        /// The returned BSTR is converted into a managed string, so the caller receives a string
        /// and holds no native memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EventRouteIDFieldName();
        
        /// <summary>
        /// The unit is an esriUnits enum value passed by value; it sets how the object interprets
        /// event measures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EventMeasureUnit([In()] ESRI.ArcGIS.esriSystem.esriUnits Units);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.esriUnits get_EventMeasureUnit();
        
        /// <summary>
        /// The lateral offset field name is marshaled the same way as the route ID field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LateralOffsetFieldName([In(), MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LateralOffsetFieldName();
        
        /// <summary>
        /// The FHidden flag only hides this member from type-library browsers; it can still be
        /// called from managed code like any other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool get_IsALineEvent();
        
        /// <summary>
        /// The method is hidden and returns void, so any status it reports comes back only through
        /// the HRESULT of the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetSettingError();
        
        /// <summary>
        /// This flag is paired with set_ErrorFieldName below; together they control whether an
        /// error field is added and what it is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AddErrorField([In()] bool Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AddErrorField();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ErrorFieldName([In(), MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ErrorFieldName();
        
        /// <summary>
        /// The M-direction offsetting flag is passed across the boundary as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MDirectionOffsetting([In()] bool Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_MDirectionOffsetting();
        
        /// <summary>
        /// The clone is returned as an IClone interface reference, so callers cast it to the
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// Copies the state of src into this object; src is marshaled as an IClone interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// IsEqual and IsIdentical both take the other object as IClone and return the COM object's
        /// verdict as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// The class ID is written to the out parameter and identifies the coclass when the object
        /// is persisted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// This returns void, so the only way a result can reach the caller is through the HRESULT
        /// translation the runtime performs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Load reads the object's state from a stream written earlier by Save, so both sides must
        /// use the same stream format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int: any nonzero value asks the object to clear
        /// its dirty state after saving, and zero leaves that state unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// The upper bound on the saved size is returned in a _ULARGE_INTEGER out parameter, which
        /// callers can use to size a stream before calling Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// This is the same error-info query as in the location class, declared again because this
        /// class also lists ISupportErrorInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);

        // IRouteEventProperties members, as the interface declares them.
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties.EventRouteIDFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit interface members can be reached only through a reference typed as
        /// IRouteEventProperties; on a class reference, the get_/set_ methods above are used
        /// instead.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.esriUnits ESRI.ArcGIS.Geodatabase.IRouteEventProperties.EventMeasureUnit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties.LateralOffsetFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IsALineEvent is read-only through this interface, so it has a getter and no setter.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRouteEventProperties.IsALineEvent { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // IRouteEventProperties2 members, as the interface declares them.
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.EventRouteIDFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The same properties are declared again for IRouteEventProperties2, because each explicit
        /// implementation is bound to a single interface.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.esriUnits ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.EventMeasureUnit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.LateralOffsetFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.IsALineEvent { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// AddErrorField, ErrorFieldName and MDirectionOffsetting exist only on
        /// IRouteEventProperties2, so callers holding an IRouteEventProperties reference cannot see
        /// them.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.AddErrorField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.ErrorFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Through this property, the M-direction offsetting setting is read and written with
        /// ordinary property syntax instead of the get_/set_ methods.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.MDirectionOffsetting { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
#pragma warning restore 1591
