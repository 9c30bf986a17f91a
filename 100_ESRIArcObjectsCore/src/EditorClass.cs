/*
 * Wraps a COM editing object for managed callers: creating an EditorClass asks COM for the coclass
 * named by the Guid attribute, and every member is an extern InternalCall with no managed body, so
 * the runtime forwards each call to that COM object through the interface that declares the
 * member. The class keeps no managed fields, so edit sessions, operations, sketch geometry, snap
 * agents, tasks and undo history all live on the COM side, and any call order they need is checked
 * there, not here. Arguments cross as the MarshalAs attributes say: interface pointers, BSTR
 * strings and VARIANTs. A failing HRESULT from any member comes back as a managed exception, and
 * events reach managed subscribers through the three source interfaces in ComSourceInterfaces,
 * whose string separates the names with null characters and ends with two.
 */
namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// Provides editing operations.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8842F20-BB23-11D0-802B-0000F8037368")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcObjects.Core.IEditEvents\0ESRI.ArcObjects.Core.IEditEvents2\0ESRI.ArcObj" +
        "ects.Core.IEditEvents3\0\0")]
    public class EditorClass : ESRI.ArcGIS.Editor.Editor, IEditor, ESRI.ArcObjects.Core.IEditEvents_Event, IEditor2, IEditSketch, IEditSketch2, IExtension, IActiveViewEvents, ISnapEnvironment, IEditLayers, IEditProperties, IEditProperties2, IAttributeTransferType, IExtensionManager, IExtensionAccelerators, IPersist, IPersistStream, ISupportErrorInfo, ESRI.ArcObjects.Core.IEditEvents2_Event, ESRI.ArcObjects.Core.IEditEvents3_Event {
        
        /// <summary>
        /// The workspace crosses as an interface pointer, so a null reference arrives as a null
        /// pointer and the COM object decides what to do with it; if it refuses, the failing
        /// HRESULT surfaces as an exception, not as a return value. This public member answers
        /// calls on an EditorClass reference and calls through any listed interface that declares
        /// StartEditing and has no explicit implementation; a call through IEditor2 instead goes to
        /// the explicit member further down, which reaches the same COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartEditing([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
        
        /// <summary>
        /// The In attribute makes saveChanges travel one way only, and with COM interop's default
        /// conversion the bool is sent as a VARIANT_BOOL. Nothing on the managed side records
        /// whether a session is open, so calling this without a matching StartEditing is judged
        /// only by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopEditing([System.Runtime.InteropServices.InAttribute()] bool saveChanges);
        
        /// <summary>
        /// The result is the COM method's retval, converted back from VARIANT_BOOL; the runtime
        /// consumes the HRESULT itself, so a failure throws instead of yielding false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasEdits();
        
        /// <summary>
        /// StartOperation, StopOperation and AbortOperation keep no managed bookkeeping, so pairing
        /// each start with exactly one stop or abort is up to the caller. If managed code throws
        /// between a start and its stop, the COM object is told nothing unless the caller calls
        /// AbortOperation from a catch or finally block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartOperation();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only observable outcome on the managed
        /// side is normal return or an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AbortOperation();
        
        /// <summary>
        /// menuText is converted to a freshly allocated BSTR for the duration of the call and
        /// released by the marshaler afterwards; a null string is sent as a null BSTR, and an empty
        /// string as a zero-length one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopOperation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string menuText);
        
        /// <summary>
        /// UndoOperation and RedoOperation act on history held by the COM object; this wrapper
        /// keeps no undo stack and cannot tell the caller whether anything was undone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UndoOperation();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RedoOperation();
        
        /// <summary>
        /// The flag goes straight to the COM object with no managed copy kept, so reading it back
        /// is not possible through this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableUndoRedo([System.Runtime.InteropServices.InAttribute()] bool Enabled);
        
        /// <summary>
        /// The flag is passed straight through; nothing on the managed side resets it, so a value
        /// set here stays as the COM object holds it until some caller passes another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DelayEvents([System.Runtime.InteropServices.InAttribute()] bool delay);
        
        /// <summary>
        /// Two FindExtension overloads exist on this class, one taking a UID and one taking an
        /// object sent as a VARIANT. Overload resolution picks by static type:
        /// editor.FindExtension(uid) with a UID variable binds here, while
        /// editor.FindExtension("name") binds to the object overload because a string is not a UID;
        /// to send a UID as a VARIANT, cast it to object first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IExtension FindExtension([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID extensionID);
        
        /// <summary>
        /// The point goes in as an interface pointer and the result comes back as a runtime
        /// callable wrapper around whatever geometry the COM object builds; a null pointer from COM
        /// arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry CreateSearchShape([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Returns an enumerator interface rather than a collection, so the features are fetched
        /// from the COM object as the caller walks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumFeature SearchSelection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// hDC is a plain 32-bit int passed by value; the ComAliasName only records the type
        /// library's name for the type and does not change how the value is marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InvertAgent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint loc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        /// <summary>
        /// The property itself is extern and its getter carries InternalCall; with no setter, the
        /// edit state can only change on the COM side, for example as a result of StartEditing or
        /// StopEditing.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Editor.esriEditState EditState {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This public Parent is typed as IApplication, while the explicit IEditor2.Parent below is
        /// typed as AppRef, so the same property name gives a different static type depending on
        /// the reference: editor.Parent yields IApplication, ((IEditor2)editor).Parent yields
        /// AppRef.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Framework.IApplication Parent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only here; the map object comes back as a wrapper around the COM object's own map,
        /// so changes made through it act on that shared map.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.IMap Map {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Getter only; the display is returned as an interface wrapper and is not created by this
        /// class.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both accessors cross as interface pointers; the setter's In attribute means the task
        /// reference is passed inbound only, and assigning null sends a null pointer for the COM
        /// object to judge.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Editor.IEditTask CurrentTask {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The members from here to DelayEvents are explicit IEditor2 implementations: they are
        /// hidden on an EditorClass reference and reached only after a cast, for example
        /// ((IEditor2)editor).EditWorkspace, yet they forward to the same COM object as the public
        /// members.
        /// </summary>
        extern ESRI.ArcGIS.Framework.AppRef ESRI.ArcObjects.Core.IEditor2.Parent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern ESRI.ArcGIS.Editor.esriEditState ESRI.ArcObjects.Core.IEditor2.EditState {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern ESRI.ArcGIS.Carto.IMap ESRI.ArcObjects.Core.IEditor2.Map {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern ESRI.ArcGIS.Display.IScreenDisplay ESRI.ArcObjects.Core.IEditor2.Display {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// EditWorkspace and ScratchWorkspace exist only through IEditor2; there is no public
        /// counterpart, so callers holding an EditorClass reference must cast to read them.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcObjects.Core.IEditor2.EditWorkspace {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcObjects.Core.IEditor2.ScratchWorkspace {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Duplicates the public StartEditing for calls made through IEditor2; the runtime
        /// dispatches through that interface's own slot, so behaviour depends on the COM object's
        /// IEditor2 implementation rather than on the public member above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.StartEditing([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.StopEditing([System.Runtime.InteropServices.InAttribute()] bool saveChanges);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcObjects.Core.IEditor2.HasEdits();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.StartOperation();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.AbortOperation();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.StopOperation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string menuText);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.UndoOperation();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.RedoOperation();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.EnableUndoRedo([System.Runtime.InteropServices.InAttribute()] bool Enabled);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.DelayEvents([System.Runtime.InteropServices.InAttribute()] bool delay);
        
        /// <summary>
        /// Returns an enumerator over the current edit selection, read live from the COM object at
        /// each access rather than cached.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumFeature ESRI.ArcObjects.Core.IEditor2.EditSelection {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A count read from the COM object each time; no managed value is kept, so two reads can
        /// differ if the selection changes in between.
        /// </summary>
        extern int ESRI.ArcObjects.Core.IEditor2.SelectionCount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IExtension ESRI.ArcObjects.Core.IEditor2.FindExtension([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID extensionID);
        
        /// <summary>
        /// TaskCount and the indexer below are both reachable only through IEditor2, so a loop over
        /// tasks casts once and reuses the interface reference for both.
        /// </summary>
        extern int ESRI.ArcObjects.Core.IEditor2.TaskCount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The index is passed unchecked as a 32-bit int; any range rule lives in the COM object,
        /// and an index it rejects surfaces as an exception from the failing HRESULT.
        /// </summary>
        extern ESRI.ArcGIS.Editor.IEditTask ESRI.ArcObjects.Core.IEditor2.this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern ESRI.ArcGIS.Editor.IEditTask ESRI.ArcObjects.Core.IEditor2.CurrentTask {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Explicit IEditor2 setter for CurrentTask; assigning through either this or the
            // public property reaches the same COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcObjects.Core.IEditor2.CreateSearchShape([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IEnumFeature ESRI.ArcObjects.Core.IEditor2.SearchSelection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditor2.InvertAgent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint loc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        /// <summary>
        /// SelectionAnchor and Location are exposed only through IEditor2 and return interface
        /// wrappers around objects owned by the COM side.
        /// </summary>
        extern ESRI.ArcGIS.Display.IAnchorPoint ESRI.ArcObjects.Core.IEditor2.SelectionAnchor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        extern ESRI.ArcGIS.Geometry.IPoint ESRI.ArcObjects.Core.IEditor2.Location {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns nothing, so the caller cannot read the anchor's new location from this call; it
        /// must be read again afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetAuxiliarySelectionAnchorLocation();
        
        /// <summary>
        /// The public sketch members AddPoint, RefreshSketch, FinishSketch, FinishSketchPart and
        /// ModifySketch answer calls on EditorClass and through any listed sketch interface without
        /// an explicit implementation; calls through IEditSketch2 reach the explicit members
        /// further down. allowUndo is sent inbound only as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [System.Runtime.InteropServices.InAttribute()] bool allowUndo);
        
        /// <summary>
        /// No managed geometry is held, so the sketch that is refreshed, finished or modified is
        /// always the one kept by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshSketch();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FinishSketch();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FinishSketchPart();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ModifySketch();
        
        /// <summary>
        /// Part, Segment and Vertex are explicit IEditSketch2 getters, so they are hidden on an
        /// EditorClass reference and need a cast to IEditSketch2 to read.
        /// </summary>
        extern int ESRI.ArcObjects.Core.IEditSketch2.Part {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int ESRI.ArcObjects.Core.IEditSketch2.Segment {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int ESRI.ArcObjects.Core.IEditSketch2.Vertex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The enum is marshaled as its underlying integer; the ComAliasName on the property and on
        /// each accessor only records the type library's name for the type and does not alter the
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
        extern ESRI.ArcGIS.Geometry.esriGeometryType ESRI.ArcObjects.Core.IEditSketch2.GeometryType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
            set;
        }
        
        /// <summary>
        /// Both accessors cross as interface pointers, so a geometry assigned here is shared with
        /// the COM object rather than copied by the marshaler, and a later change to that object is
        /// seen by both sides.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcObjects.Core.IEditSketch2.Geometry {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Explicit IEditSketch2 twin of the public AddPoint; only a cast to IEditSketch2 reaches
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditSketch2.AddPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [System.Runtime.InteropServices.InAttribute()] bool allowUndo);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditSketch2.RefreshSketch();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditSketch2.FinishSketch();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditSketch2.FinishSketchPart();
        
        /// <summary>
        /// Available only through IEditSketch2; the point comes back as an interface wrapper, and a
        /// null pointer from COM arrives as null.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IPoint ESRI.ArcObjects.Core.IEditSketch2.LastPoint {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IEditSketch2.ModifySketch();
        
        /// <summary>
        /// VertexAdded, VertexDeleted and VertexMoved take the point as an interface pointer and
        /// return nothing; calling them from managed code forwards to the COM object's methods and
        /// raises nothing on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VertexAdded([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VertexDeleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VertexMoved([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// initializationData is marshaled as a VARIANT passed by reference, and the In attribute
        /// limits marshaling to the inbound direction, so the caller's variable keeps its value
        /// after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        /// <summary>
        /// Takes no arguments; nothing on the managed side tracks whether Startup was called first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// The methods from ContentsChanged through SpatialReferenceChanged forward straight to the
        /// COM object; calling them from managed code does not notify any managed subscribers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();
        
        /// <summary>
        /// Item is sent as a VARIANT, so any managed object passed here is converted by the
        /// standard object-to-VARIANT rules before the COM object sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// toIndex travels unchecked as a 32-bit int alongside the item VARIANT; any range rule is
        /// enforced by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.InAttribute()] int toIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        
        /// <summary>
        /// The four arguments cross as an interface, an integer-valued enum, a VARIANT and another
        /// interface; the ComAliasName on phase only records its type library name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriViewDrawPhase")] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Envelope);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriViewDrawPhase")] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
        
        /// <summary>
        /// Index is a 16-bit short rather than the 32-bit int used elsewhere, so callers must pass
        /// a value that fits in a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([System.Runtime.InteropServices.InAttribute()] short Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
        
        /// <summary>
        /// The point crosses as an interface pointer, so any change the COM object makes to its
        /// coordinates is made to the caller's own point object; the bool result comes back from
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SnapPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        
        /// <summary>
        /// Read and written on the COM object each time; no managed field mirrors the value.
        /// </summary>
        public virtual extern bool AutoSaveOnVersionRedefined {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ClearSnapAgents, RemoveSnapAgent and AddSnapAgent change a list held only by the COM
        /// object; RemoveSnapAgent's index is passed unchecked, and an index the COM object rejects
        /// surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearSnapAgents();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSnapAgent([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddSnapAgent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISnapAgent SnapAgent);
        
        /// <summary>
        /// The layer and subtype go in together in one call; CurrentLayer below has no setter, so
        /// this method is the way to change the current layer through this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCurrentLayer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer Layer, [System.Runtime.InteropServices.InAttribute()] int SubType);
        
        /// <summary>
        /// Returns the COM object's answer for the given layer, converted from VARIANT_BOOL; a null
        /// layer is sent as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEditable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer Layer);
        
        /// <summary>
        /// Getter only; reflects whatever SetCurrentLayer or the COM object last set.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.IFeatureLayer CurrentLayer {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// SpecialName marks this as the accessor of an indexed property, which C# cannot declare
        /// directly, so callers invoke it as a method, for example editor.get_ExtensionCLSID(0);
        /// the index is passed unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ExtensionCLSID([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// nameOrID is marshaled as a VARIANT, so a string, a UID cast to object or another value
        /// all reach the COM object in one shape, and it decides how to interpret it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IExtension FindExtension([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nameOrID);
        
        /// <summary>
        /// Takes no arguments and returns nothing; the only managed-side result is normal return or
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateAccelerators();
        
        /// <summary>
        /// The class ID is written into the out parameter by the COM object. This public member
        /// serves calls on EditorClass and through interfaces without an explicit implementation,
        /// while a call through IPersistStream goes to the explicit member below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Returns nothing to managed callers; any success code from COM comes back as a normal
        /// return, and a failure code becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// The stream crosses as an interface pointer, so Load and Save read from and write to the
        /// caller's own stream object; fClearDirty is a plain int passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// _ULARGE_INTEGER is filled in by the COM object and copied back through the out
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The Guid is passed by reference but marked In, so only the inbound copy is marshaled and
        /// the caller's Guid keeps its value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }
    
}
