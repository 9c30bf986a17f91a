#pragma warning disable 1591

namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// With ComImport and ClassInterfaceType.None, no managed class interface is generated. Callers
    /// reach the object only through the interfaces the class lists, and a cast to one of them
    /// becomes a COM QueryInterface on the same object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("11725780-F274-11D2-9F2B-00C04F6BC979")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConflictsWindowClass : ESRI.ArcObjects.Core.ConflictsWindow, IConflictsWindow, IConflictsWindow2, IConflictDisplay, IExtension {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool HasConflicts();
        
        /// <summary>
        /// SpecialName marks get_IDs as the getter of a property that takes an argument. C# cannot
        /// declare such a property, so callers call get_IDs(conflictClass) as a method. The
        /// IEnumIDs result comes back as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geodatabase.IEnumIDs get_IDs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IConflictClass conflictClass);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Reset();
        
        /// <summary>
        /// The esriVersion argument crosses as its enum value and the ITable result as an interface
        /// pointer. Which table comes back is decided by the COM object for the given class and
        /// version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ITable FindTable([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IConflictClass conflictClass, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);
        
        /// <summary>
        /// Visible is an explicit implementation, so it can only be reached through an
        /// IConflictsWindow2 reference, as in ((IConflictsWindow2)window).Visible = true. The
        /// setter's In attribute passes the bool one way only.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.IConflictsWindow2.Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This explicit HasConflicts sits next to the public one. A call through an
        /// IConflictsWindow2 reference binds here, while a call on the class binds to the public
        /// member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcObjects.Core.IConflictsWindow2.HasConflicts();
        
        /// <summary>
        /// CurrentRow and CurrentClass are get-only here, so nothing in this class sets them
        /// directly.
        /// </summary>
        extern int ESRI.ArcObjects.Core.IConflictsWindow2.CurrentRow {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern ESRI.ArcGIS.Geodatabase.IConflictClass ESRI.ArcObjects.Core.IConflictsWindow2.CurrentClass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ClassCount and the indexer below exist only on IConflictsWindow2, so walking the classes
        /// by position needs a cast to that interface first.
        /// </summary>
        extern int ESRI.ArcObjects.Core.IConflictsWindow2.ClassCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The Index argument is passed in as a plain int. Its valid range is checked by the COM
        /// object, not here.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IConflictClass ESRI.ArcObjects.Core.IConflictsWindow2.this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Reset and FindTable also appear as public members above. These explicit copies are what
        /// an IConflictsWindow2 reference reaches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IConflictsWindow2.Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ITable ESRI.ArcObjects.Core.IConflictsWindow2.FindTable([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IConflictClass conflictClass, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);
        
        /// <summary>
        /// RemoveClass passes the conflict class in as an interface pointer and returns nothing, so
        /// its effect can only be seen by querying the object again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoveClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IConflictClass conflictClass);
        
        /// <summary>
        /// The marker, line and fill symbols each come as a get_/set_ pair with the same
        /// esriVersion argument, so a symbol is read and written for one version value at a time.
        /// Setting one version leaves the other versions' symbols out of that call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Display.IMarkerSymbol get_MarkerSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);
        
        /// <summary>
        /// The Symbol argument is marshaled in only, as an interface pointer. A setter of this kind
        /// returns nothing, so the symbol that was stored can only be checked with the matching
        /// getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual void set_MarkerSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IMarkerSymbol Symbol);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Display.ILineSymbol get_LineSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual void set_LineSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ILineSymbol Symbol);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Display.IFillSymbol get_FillSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual void set_FillSymbol([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IFillSymbol Symbol);
        
        /// <summary>
        /// The object argument is marshaled as a VARIANT passed by reference, so any managed value
        /// has to map to a VARIANT type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Startup([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        /// <summary>
        /// Shutdown takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Shutdown();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }
    
    /// <summary>
    /// TypeLibType value 2 is TypeLibTypeFlags.FCanCreate, which marks the coclass as one that can
    /// be created. ClassInterfaceType.None again leaves the listed interfaces as the only way in.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("65F591A1-9705-47ED-82D5-E74899FE1551")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConformalTransformationMethodClass : ESRI.ArcObjects.Core.ConformalTransformationMethod, ITransformationMethod, IConformalTransformationMethod, ITransformationMethodRMSError {
        /// <summary>
        /// Both point arrays use SizeParamIndex=0, so the first parameter sets how many elements of
        /// each array the marshaler copies. For example, numDisplacementPoints 3 sends three
        /// from-points and three to-points. The links enumeration and the extent cross as interface
        /// pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void DefineFromControlPoints(int numDisplacementPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0)] ESRI.ArcGIS.Geometry.IPoint[] fromDisplacementPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0)] ESRI.ArcGIS.Geometry.IPoint[] toDisplacementPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnumGeometry identifyLinks, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        /// <summary>
        /// The feature cursor and the cancel tracker are passed as interface pointers. Any features
        /// this call handles come from the cursor on the COM side, not from a managed loop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Transform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor FeatureCursor, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
        
        /// <summary>
        /// TransformShape and TransformElement take a single geometry or element and return
        /// nothing. Any result has to appear on the object passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void TransformShape([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void TransformElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);
        
        /// <summary>
        /// The error comes back through an out double that the native method writes through a
        /// pointer. The runtime then copies it into toError. Index picks the control point, and its
        /// range is checked by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetControlPointError([System.Runtime.InteropServices.In()] int Index, out double toError);
        
        /// <summary>
        /// GetRMSError also returns its value through an out double instead of a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetRMSError(out double toError);
    }
    
}
#pragma warning restore 1591
