#pragma warning disable 1591

namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// Runtime-callable wrapper for a COM coclass. The GUID is the CLSID used to activate it, so
    /// changing it binds the wrapper to a different native class or fails activation.
    /// ClassInterfaceType.None means no class interface is generated, and callers reach the object
    /// through the interfaces listed here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("11725780-F274-11D2-9F2B-00C04F6BC979")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConflictsWindowClass : ESRI.ArcObjects.Core.ConflictsWindow, IConflictsWindow, IConflictsWindow2, IConflictDisplay, IExtension {
        /// <summary>
        /// InternalCall on an extern member of a ComImport class has no managed body: the runtime
        /// forwards the call to the matching COM interface method. Managed overrides or logic added
        /// here are never run for the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool HasConflicts();
        
        /// <summary>
        /// SpecialName with the get_ prefix exposes a COM property that takes an argument. C#
        /// cannot declare such a property with a name, so it appears as an accessor method keyed by
        /// the conflict class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcObjects.Core.IEnumIDs get_IDs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IConflictClass conflictClass);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ITable FindTable([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IConflictClass conflictClass, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);
        
        /// <summary>
        /// This explicit IConflictsWindow2 implementation is reachable only through an
        /// IConflictsWindow2 reference. The call goes through that interface, separately from any
        /// public member of the same name.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.IConflictsWindow2.Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This is kept apart from the public HasConflicts so that a call made through
        /// IConflictsWindow2 is routed through that interface rather than the other one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcObjects.Core.IConflictsWindow2.HasConflicts();
        
        extern int ESRI.ArcObjects.Core.IConflictsWindow2.CurrentRow {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern ESRI.ArcObjects.Core.IConflictClass ESRI.ArcObjects.Core.IConflictsWindow2.CurrentClass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern int ESRI.ArcObjects.Core.IConflictsWindow2.ClassCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Index is passed to the native indexer unchanged. Its valid range is whatever the native
        /// object accepts, and no managed bounds check is made here.
        /// </summary>
        extern ESRI.ArcObjects.Core.IConflictClass ESRI.ArcObjects.Core.IConflictsWindow2.this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is the IConflictsWindow2 counterpart of the public Reset, and it is reachable only
        /// through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IConflictsWindow2.Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ITable ESRI.ArcObjects.Core.IConflictsWindow2.FindTable([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IConflictClass conflictClass, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoveClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IConflictClass conflictClass);
        
        /// <summary>
        /// The symbol accessors are keyed by esriVersion, so each version has its own getter and
        /// setter pair rather than a single shared property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcObjects.Core.IMarkerSymbol get_MarkerSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);
        
        /// <summary>
        /// The symbol is passed as a COM interface pointer, so the native side holds a reference to
        /// the same object the caller passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual void set_MarkerSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMarkerSymbol Symbol);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcObjects.Core.ILineSymbol get_LineSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual void set_LineSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ILineSymbol Symbol);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcObjects.Core.IFillSymbol get_FillSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual void set_FillSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFillSymbol Symbol);
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals initializationData as a VARIANT. Because it
        /// is passed by ref, a value the native side writes back replaces the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Startup([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Shutdown();
    }
    
    /// <summary>
    /// TypeLibTypeAttribute value 2 is TypeLibTypeFlags.FCanCreate, which marks the coclass as
    /// creatable with new.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("65F591A1-9705-47ED-82D5-E74899FE1551")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConformalTransformationMethodClass : ESRI.ArcObjects.Core.ConformalTransformationMethod, ITransformationMethod, IConformalTransformationMethod, ITransformationMethodRMSError {
        /// <summary>
        /// SizeParamIndex=0 makes the marshaller take the length of both point arrays from
        /// numDisplacementPoints. Both arrays must hold at least that many elements, and only that
        /// many are copied. For example, numDisplacementPoints 4 with two 6-element arrays sends 4
        /// pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void DefineFromControlPoints(int numDisplacementPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0)] ESRI.ArcObjects.Core.IPoint[] fromDisplacementPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0)] ESRI.ArcObjects.Core.IPoint[] toDisplacementPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumGeometry identifyLinks, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        /// <summary>
        /// The feature cursor and the trackCancel object are passed as interface pointers.
        /// Iteration and cancellation therefore run against the caller's live objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Transform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeatureCursor FeatureCursor, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel trackCancel);
        
        /// <summary>
        /// The geometry is passed by interface reference and the method returns void, so the result
        /// can only be seen through the object that was passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void TransformShape([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGeometry Geometry);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void TransformElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element);
        
        /// <summary>
        /// The error for one control point is returned through an out double. The caller's variable
        /// is assigned whether or not it was initialized first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetControlPointError([System.Runtime.InteropServices.In()] int Index, out double toError);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetRMSError(out double toError);
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CE41C50E-9DF9-11D2-AADE-000000000000")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ContinuousTabStyleClass : ESRI.ArcObjects.Core.ContinuousTabStyle, IIndexGridTabStyle, IGridLabel, IGridLabel2, IGridLabelExport, IPersistStream {
        /// <summary>
        /// labelValue is marshalled as a BSTR, so a managed string becomes a length-prefixed COM
        /// string for this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void PrepareDraw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string labelValue, [System.Runtime.InteropServices.In()] double tabWidthPage, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis);
        
        /// <summary>
        /// This SpecialName getter/setter pair exposes a COM property indexed by grid axis. Each
        /// axis has its own horizontal flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual bool get_LabelAlignment([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual void set_LabelAlignment([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] bool Horizontal);
        
        /// <summary>
        /// Extent has no In attribute, but an interface pointer passed by value still lets the
        /// callee update only the envelope object passed. The callee cannot substitute a different
        /// one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void QueryTextExtent([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Draw([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        /// <summary>
        /// OLE_HANDLE is carried as a 32-bit int. The rectangle is passed by ref, so the native
        /// side reads the caller's struct in place and can write back to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Preview([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] ref ESRI.ArcObjects.Core.tagRECT rectangle);
        
        extern string ESRI.ArcObjects.Core.IGridLabel2.DisplayName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This C# indexer maps to a COM property that takes the map grid as its argument.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.IGridLabel2.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapGrid grid] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// EditObject is marshalled as a raw IUnknown, so any COM object can be passed. Its actual
        /// interfaces are decided by the native side.
        /// </summary>
        extern object ESRI.ArcObjects.Core.IGridLabel2.EditObject {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// The font travels as the OLE Automation IFontDisp from stdole. Callers need a COM font
        /// object, not a System.Drawing font.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        extern stdole.IFontDisp ESRI.ArcObjects.Core.IGridLabel2.Font {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            set;
        }
        
        extern ESRI.ArcObjects.Core.IColor ESRI.ArcObjects.Core.IGridLabel2.Color {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        extern double ESRI.ArcObjects.Core.IGridLabel2.LabelOffset {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.QueryTextExtent([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.Draw([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.Preview([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] ref ESRI.ArcObjects.Core.tagRECT rectangle);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcObjects.Core.IElement CreateElement([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        /// <summary>
        /// The IPersistStream members follow the COM persistence contract: GetClassID reports the
        /// CLSID written alongside the saved data, and Load reads what Save wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int. Any nonzero value asks the object to clear its
        /// dirty state after saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// pcbSize is the ULARGE_INTEGER upper bound on the bytes that Save would write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("32716F54-8B17-4960-945C-FED966B032E9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConvertFDOAnnoToCoverageAnnoClass : ESRI.ArcObjects.Core.ConvertFDOAnnoToCoverageAnno, IConvertFDOAnnoToCoverageAnno {
        /// <summary>
        /// ConvertAnnotation takes no arguments, so any input it works on has to be set up through
        /// other calls before this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ConvertAnnotation();
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("759F7B9C-E07D-11D1-AA87-00C04FA374BD")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CoordinateDialogClass : ESRI.ArcObjects.Core.CoordinateDialog, ICoordinateDialog {
        /// <summary>
        /// Title is marshalled as a BSTR, and hWnd is an OLE_HANDLE passed as a 32-bit int. The
        /// bool result is the dialog's outcome, and numDecs is forwarded to the native dialog
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool DoModal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [System.Runtime.InteropServices.In()] double initialX, [System.Runtime.InteropServices.In()] double initialY, [System.Runtime.InteropServices.In()] int numDecs, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
#pragma warning restore 1591
