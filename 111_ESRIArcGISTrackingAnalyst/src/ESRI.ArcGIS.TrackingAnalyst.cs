/*
 * Declares a managed wrapper class for a COM action object in the ESRI.ArcGIS.TrackingAnalyst
 * namespace. Every property accessor and method here is an extern InternalCall stub, so each call
 * goes straight to the native object, and the managed side keeps no fields or state of its own.
 * Members are reached three ways: public virtual members on the class type, explicit
 * implementations for callers holding IActionGEN, IConditionalAction2 or IConditionalAction4, and
 * get_/set_ method pairs for the layer, trigger and geometry settings. The MarshalAs attributes
 * decide how arguments cross the boundary: strings as BSTR, objects as IUnknown or VARIANT, and
 * interface types as interface pointers. Failing HRESULTs from the native calls come back as
 * managed exceptions.
 */
namespace ESRI.ArcGIS.TrackingAnalyst {
    /// <summary>
    /// ComImport together with this Guid makes the Guid the CLSID, so new ActionBaseClass() asks
    /// COM to create that class and hands back a runtime callable wrapper, with no managed
    /// constructor code running. ClassInterfaceType.None means no class interface is generated, so
    /// COM clients reach the object only through the interfaces listed on the declaration.
    /// FCanCreate marks the class as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EB7DAC60-5052-49EF-9F70-E1484557E419")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ActionBaseClass : ESRI.ArcGIS.TrackingAnalyst.ActionBase, ESRI.ArcGIS.Carto.IAction, IActionGEN, IActionEdit, ESRI.ArcGIS.Carto.ILayerAction, IServAction, ESRI.ArcGIS.Carto.IConditionalAction, ESRI.ArcGIS.Carto.IConditionalAction2, ESRI.ArcGIS.Carto.IConditionalAction4, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, IActionUpdate, IActionHelper, IActionSetup, ESRI.ArcGIS.Carto.IActionState, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN {

        /// <summary>
        /// Read-only double that is fetched from the native object on each read. It serves callers
        /// holding the class type; a reference typed as IActionGEN reads the explicit
        /// IActionGEN.Version further down, and both calls land on the same COM instance.
        /// </summary>
        public virtual extern double Version { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returned as a BSTR and converted to a managed string on each read. It is read-only here,
        /// unlike Alias and Label, which also have setters.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Read-only BSTR text. This surface has no setter for it, so managed code can only read
        /// what the native object reports.
        /// </summary>
        public virtual extern string RulesDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Read-only flag kept apart from the settable StopProcessing below. The managed code does
        /// not compute either flag from the other; each getter is its own native call.
        /// </summary>
        public virtual extern bool ContinueProcessing { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Neither accessor caches anything in managed code. A read straight after a write returns
        /// whatever the native object reports, not a value remembered by the wrapper.
        /// </summary>
        public virtual extern string Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }


        /// <summary>
        /// Same pattern as Alias: a BSTR getter and setter, each of which is a separate native
        /// call.
        /// </summary>
        public virtual extern string Label { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }


        /// <summary>
        /// Despite the name, this is a BSTR string value and not a System.Type; there is no setter.
        /// </summary>
        public virtual extern string Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Settable flag. The bool is marshalled as a COM boolean in both directions.
        /// </summary>
        public virtual extern bool IsEnabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }


        /// <summary>
        /// Settable flag, unlike the read-only ContinueProcessing above. Writing it changes only
        /// what the native object holds.
        /// </summary>
        public virtual extern bool StopProcessing { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// piObject is passed as an IUnknown pointer, so any COM-visible object can be handed in.
        /// pvarReturnedObjects is a VARIANT marshalled in both directions: the caller's current
        /// value is sent in, and after the call the variable holds whatever the native object wrote
        /// back. A null managed value goes in as an empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Evaluate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object piObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object @pvarReturnedObjects);


        /// <summary>
        /// The counters are read-only on this class because none of them has a setter, so managed
        /// code cannot write them directly. Each read is a fresh native call.
        /// </summary>
        public virtual extern int EvaluationCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern int StopProcessingCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern int FilteredCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern int ModifiedCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        public virtual extern int ProcessedCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Takes no arguments and returns nothing. Read the counters again after calling it,
        /// because counter values copied earlier into managed variables are not refreshed by this
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ClearCounts();

        /// <summary>
        /// The enum from ESRI.ArcGIS.Carto crosses the boundary as its underlying integer, so any
        /// value cast to enumActionCategory is passed on without a managed range check.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.enumActionCategory ActionCategory { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The explicit IActionGEN implementations start here. A caller holding an IActionGEN
        /// reference runs these members, while a caller holding ActionBaseClass runs the public
        /// virtual members above. Because these are explicit, the public members cannot serve
        /// IActionGEN; they serve only the matching members of the other listed interfaces.
        /// </summary>
        extern double IActionGEN.Version {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Reached only through an IActionGEN reference; it returns a BSTR converted to a managed
        /// string.
        /// </summary>
        extern string IActionGEN.Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only through IActionGEN, just as the public property is read-only on the class.
        /// </summary>
        extern string IActionGEN.RulesDescription {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only through IActionGEN; there is no setter on either the explicit or the public
        /// form.
        /// </summary>
        extern bool IActionGEN.ContinueProcessing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Getter and setter both marshal a BSTR. The setter's value is marked In only, so nothing
        /// flows back into the caller's string.
        /// </summary>
        extern string IActionGEN.Alias {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Same shape as IActionGEN.Alias: an In-only BSTR setter and a BSTR getter.
        /// </summary>
        extern string IActionGEN.Label {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read-only BSTR through IActionGEN.
        /// </summary>
        extern string IActionGEN.Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Settable through IActionGEN; the setter marks its bool In only.
        /// </summary>
        extern bool IActionGEN.IsEnabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Settable through IActionGEN, matching the public StopProcessing.
        /// </summary>
        extern bool IActionGEN.StopProcessing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Works like Evaluate but also passes parentAction as an IActionEvaluate interface
        /// pointer, and returns results through the same in-and-out VARIANT. There is no explicit
        /// IActionGEN form of this method, so this public method is the only member here with this
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void EvaluateEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IActionEvaluate parentAction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
ref object pvarReturnedObjects);
        /// <summary>
        /// The IActionGEN counter getters mirror the public ones and are read-only in the same way.
        /// </summary>
        extern int IActionGEN.EvaluationCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern int IActionGEN.StopProcessingCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern int IActionGEN.FilteredCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern int IActionGEN.ModifiedCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern int IActionGEN.ProcessedCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Reset through IActionGEN; it reaches the same COM instance as the public ClearCounts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IActionGEN.ClearCounts();
        /// <summary>
        /// Both accessors exist here, matching the public ActionCategory; the setter marks its
        /// value In only.
        /// </summary>
        extern ESRI.ArcGIS.Carto.enumActionCategory IActionGEN.ActionCategory {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Parameterless with no result. Any effect it has can be seen only through later reads of
        /// the object's members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void DefaultAction();

        /// <summary>
        /// The parent window handle is declared as a plain int, so a handle held as an IntPtr must
        /// be converted before the call. piObjectSet goes across as an ISet interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Edit([System.Runtime.InteropServices.In()] int hParentWindowHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.ISet piObjectSet);

        /// <summary>
        /// The layer is exposed as a get_/set_ method pair rather than a C# property, so callers
        /// holding the class type call these methods by name. The ILayer is returned as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Carto.ILayer get_Layer();

        /// <summary>
        /// Passes the layer as an In interface pointer; a null reference goes across as a null
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_Layer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.ILayer Layer);

        /// <summary>
        /// The column index is a plain int. The managed side passes it through unchecked, so a
        /// negative or out-of-range index reaches the native object as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int get_EventIdColumnNumber();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_EventIdColumnNumber([System.Runtime.InteropServices.In()] int columnIndex);

        /// <summary>
        /// The trigger settings appear three times: these methods on the class type, and explicit
        /// properties for IConditionalAction2 and IConditionalAction4 further down. Which one runs
        /// depends only on the static type of the reference the caller holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual ESRI.ArcGIS.Carto.enumTriggerType get_TriggerType();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_TriggerType([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.enumTriggerType @pVal);

        /// <summary>
        /// esriSpatialRelEnum is passed by value as its integer, in both directions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum get_LocationTriggerType();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_LocationTriggerType([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum @pVal);

        /// <summary>
        /// The query text comes back as a BSTR; the matching setter sends an In-only BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_QueryString();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_QueryString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string @pVal);

        /// <summary>
        /// The trigger layer is an ILayer interface pointer, kept separate from the Layer pair
        /// above; each pair reads and writes its own native property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Carto.ILayer get_TriggerLayer();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_TriggerLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.ILayer @pVal);

        /// <summary>
        /// A plain bool pair; the value crosses as a COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool get_NegateLocationTrigger();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_NegateLocationTrigger([System.Runtime.InteropServices.In()] bool @pVal);

        /// <summary>
        /// The polygon source is handled here as a BSTR string. The separate PolygonSourceName pair
        /// further down takes an IName interface instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_PolygonSource();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_PolygonSource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string @pVal);

        /// <summary>
        /// The column list is a VARIANT, so the managed value can be any object the marshaller can
        /// place in a VARIANT, for example an array. The getter hands back whatever VARIANT the
        /// native object returns, unwrapped as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object get_ColumnList();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_ColumnList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object @pVal);

        /// <summary>
        /// Only a getter exists for the trigger layer name on the class; there is no
        /// set_TriggerLayerName here, unlike the settable LocationTriggerName pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_TriggerLayerName();

        /// <summary>
        /// Setter half of the LocationTriggerName pair. Its getter follows directly, and the value
        /// is an In-only BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_LocationTriggerName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string @pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_LocationTriggerName();

        /// <summary>
        /// The test geometry crosses as an IGeometry interface pointer. The getter below returns
        /// the interface the native object holds, not a managed copy of the geometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_TestGeometry([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.IGeometry ppiTestGeometry);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geometry.IGeometry get_TestGeometry();

        /// <summary>
        /// The spatial reference is handled as a BSTR string here, not as a spatial reference
        /// object, in both the setter and the getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_SpatialReference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string @pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_SpatialReference();
        /// <summary>
        /// The explicit IConditionalAction2 members start here and are reached only through an
        /// IConditionalAction2 reference. Each accessor is its own native call on the same COM
        /// instance as the class-level get_/set_ methods.
        /// </summary>
        extern ESRI.ArcGIS.Carto.enumTriggerType ESRI.ArcGIS.Carto.IConditionalAction2.TriggerType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The esriSpatialRelEnum getter and setter through IConditionalAction2.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum ESRI.ArcGIS.Carto.IConditionalAction2.LocationTriggerType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Query text through IConditionalAction2, sent and received as a BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction2.QueryString {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The trigger layer through IConditionalAction2, as an ILayer interface pointer in both
        /// directions.
        /// </summary>
        extern ESRI.ArcGIS.Carto.ILayer ESRI.ArcGIS.Carto.IConditionalAction2.TriggerLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The negate flag through IConditionalAction2; the setter is In only.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IConditionalAction2.NegateLocationTrigger {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The PolygonSourceName pair is public and has no IConditionalAction2 property, so
        /// class-typed callers use these methods. IConditionalAction4 has its own explicit property
        /// for it further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.esriSystem.IName get_PolygonSourceName();

        /// <summary>
        /// Sends the IName as an In interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_PolygonSourceName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IName ppiSourceName);
        /// <summary>
        /// The column list through IConditionalAction2, as a VARIANT in both directions.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IConditionalAction2.ColumnList {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read-only through IConditionalAction2, matching the class, which offers only
        /// get_TriggerLayerName.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction2.TriggerLayerName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Both accessors exist through IConditionalAction2, matching the class-level set_ and
        /// get_LocationTriggerName methods.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction2.LocationTriggerName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The test geometry through IConditionalAction2, as an IGeometry interface pointer in both
        /// directions.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Carto.IConditionalAction2.TestGeometry {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The spatial reference through IConditionalAction2, again as a BSTR string.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction2.SpatialReference {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The explicit IConditionalAction4 members start here. They repeat the IConditionalAction2
        /// set and add PolygonSourceName as a property, and a reference typed as
        /// IConditionalAction4 runs only these.
        /// </summary>
        extern ESRI.ArcGIS.Carto.enumTriggerType ESRI.ArcGIS.Carto.IConditionalAction4.TriggerType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The esriSpatialRelEnum getter and setter through IConditionalAction4.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum ESRI.ArcGIS.Carto.IConditionalAction4.LocationTriggerType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Query text through IConditionalAction4 as a BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction4.QueryString {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The trigger layer through IConditionalAction4, as an ILayer interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Carto.ILayer ESRI.ArcGIS.Carto.IConditionalAction4.TriggerLayer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The negate flag through IConditionalAction4.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IConditionalAction4.NegateLocationTrigger {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The IName source through IConditionalAction4; class-typed callers reach the same setting
        /// through get_PolygonSourceName and set_PolygonSourceName.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IConditionalAction4.PolygonSourceName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The column list through IConditionalAction4 as a VARIANT.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IConditionalAction4.ColumnList {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read-only through IConditionalAction4, as it is through every other path here.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction4.TriggerLayerName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Both accessors exist through IConditionalAction4.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction4.LocationTriggerName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The test geometry through IConditionalAction4 as an IGeometry interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Carto.IConditionalAction4.TestGeometry {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The spatial reference through IConditionalAction4 as a BSTR string.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction4.SpatialReference {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// A plain bool pair with no explicit interface form, so it is reached on the class type by
        /// method name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool get_FavorQuery();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_FavorQuery([System.Runtime.InteropServices.In()] bool @pVal);

        /// <summary>
        /// The location trigger crosses as an ILocationTrigger interface pointer; the getter
        /// returns the interface the native object holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void set_LocationTrigger([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.ILocationTrigger ppLocationTrigger);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Carto.ILocationTrigger get_LocationTrigger();

        /// <summary>
        /// Returns the CLSID for stream persistence. To restore a saved object, create an instance
        /// from this class ID first and then call Load with the stream positioned where Save began
        /// writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();

        /// <summary>
        /// Reads this object's state from pstm. Call it on a fresh instance, with the stream at the
        /// start of the data Save wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int: 1 (or any nonzero value) asks for the dirty
        /// flag to be cleared after writing, and 0 leaves it as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        /// <summary>
        /// The result comes back as a 64-bit unsigned byte count in the out struct, which can be
        /// used to size a buffer or stream before calling Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The copy comes back typed as IClone, so cast it to the interface the caller needs. It is
        /// a separate COM object from this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Copies the state of src into this object; src travels as an IClone interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Assign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// A comparison computed by the native object; the bool comes back as a COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// A second, separate comparison against other, also computed natively and returned as a
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Parameterless with no result. Read the affected members again afterwards to see what it
        /// changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Update();

        /// <summary>
        /// Configures the object from an IDatasetDef passed as an In interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetFromDataDefinition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IDatasetDef piDataDef);

        /// <summary>
        /// Configures the object from an IFeatureLayer rather than from a dataset definition; both
        /// setup paths take a single interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetFromLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.IFeatureLayer piLayer);

        /// <summary>
        /// Takes two BSTR strings and a double version, for example ("name", "description", 1.0).
        /// The double is passed by value, so any value, including 0 or a negative number, reaches
        /// the native object unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrDeveloperName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string bstrTypeDescription, [System.Runtime.InteropServices.In()] double dVersion);

        /// <summary>
        /// Parameterless; it returns nothing, so any reset can be checked only through later reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ResetToDefaultState();

        /// <summary>
        /// docVersion is an elteLixVersion enum passed by value. The bool comes from the native
        /// object for that version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool IsSupportedAtVersion([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// Takes the same docVersion type as IsSupportedAtVersion and returns a VARIANT unwrapped
        /// as an object, so cast the result to the interface expected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object ConvertToSupportedObject([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
