/*
 * Connects .NET code to COM objects of the publisher controls library. The sink helper implements
 * the globe control's event interface and forwards each callback to a matching public delegate
 * field. When that field is null, the event is dropped, and outside code fills those fields. The
 * three ComImport classes hold no managed logic. Every extern method in them is routed by the
 * runtime to the COM object registered under the class's GUID, with dispatch IDs and marshalling
 * attributes shaping each call.
 */
namespace ESRI.ArcGIS.PublisherControls
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// object only through IARGlobeControlEvents. FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IARGlobeControlEvents_SinkHelper : IARGlobeControlEvents {
        
        /// <summary>
        /// Each handler field is public so other code can attach to it. Assigning with += builds a
        /// multicast delegate that runs its handlers in order, while = replaces whatever was
        /// attached before.
        /// </summary>
        public IARGlobeControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public IARGlobeControlEvents_OnDocumentLoadedEventHandler m_OnDocumentLoadedDelegate;
        
        public IARGlobeControlEvents_OnDocumentUnloadedEventHandler m_OnDocumentUnloadedDelegate;
        
        public IARGlobeControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public IARGlobeControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public IARGlobeControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        
        public IARGlobeControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public IARGlobeControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public IARGlobeControlEvents_OnActionEventHandler m_OnActionDelegate;
        
        /// <summary>
        /// The constructor sets this to zero. Because it is public, outside code can read or write
        /// it afterward.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The four integers are passed through unchanged and in the same order. When no delegate
        /// is attached, the event is discarded and the call returns normally.
        /// </summary>
        public void OnMouseDown(int A_1, int A_2, int A_3, int A_4) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        /// <summary>
        /// A_1 is handed on exactly as received, including a null value.
        /// </summary>
        public void OnDocumentLoaded(string A_1) {
            if ((this.m_OnDocumentLoadedDelegate != null)) {
                this.m_OnDocumentLoadedDelegate(A_1);
            }
        }
        
        /// <summary>
        /// There are no arguments, so the only work is the null check and the call.
        /// </summary>
        public void OnDocumentUnloaded() {
            if ((this.m_OnDocumentUnloadedDelegate != null)) {
                this.m_OnDocumentUnloadedDelegate();
            }
        }
        
        public void OnMouseUp(int A_1, int A_2, int A_3, int A_4) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        public void OnMouseMove(int A_1, int A_2, int A_3, int A_4) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        public void OnDoubleClick(int A_1, int A_2, int A_3, int A_4) {
            if ((this.m_OnDoubleClickDelegate != null)) {
                this.m_OnDoubleClickDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        /// <summary>
        /// Key events carry two integers, which are forwarded in order with the same null check as
        /// the mouse events.
        /// </summary>
        public void OnKeyDown(int A_1, int A_2) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(A_1, A_2);
            }
        }
        
        public void OnKeyUp(int A_1, int A_2) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// A_3 is passed by reference, so a value the delegate writes into it reaches whoever
        /// raised OnAction. With no delegate attached, A_3 keeps the value it came in with. A_2 is
        /// an untyped object and is passed along without inspection.
        /// </summary>
        public void OnAction(esriARAction A_1, object A_2, ref bool A_3) {
            if ((this.m_OnActionDelegate != null)) {
                this.m_OnActionDelegate(A_1, A_2, ref A_3);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. The explicit null and zero
        /// assignments match the defaults the runtime already gives these fields.
        /// </summary>
        internal IARGlobeControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDocumentLoadedDelegate = null;
            this.m_OnDocumentUnloadedDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnDoubleClickDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnActionDelegate = null;
        }
    }
    
    /// <summary>
    /// ComImport with this GUID means that constructing ARFeatureClass creates the COM class with
    /// that CLSID. The class has no managed implementation of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("64BE071E-4FC9-4DC7-AF08-FA7D8C315E10")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ARFeatureClass : IARFeature, ARFeature {
        
        /// <summary>
        /// InternalCall plus extern hands the call to the runtime's COM interop layer. SpecialName
        /// marks this as the getter of an indexed property, and the BSTR return is converted into a
        /// .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FieldName([System.Runtime.InteropServices.In()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FieldAliasName([System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// Returns the enum value that the COM object reports for the field at the given integer
        /// index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern ESRI.ArcGIS.PublisherControls.esriARFieldType get_FieldType([System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// Like the other argument-free members here, the whole effect happens inside the COM
        /// object, and the call returns nothing to managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void ZoomTo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void CenterAt();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void Flash();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void Flicker();
        
        /// <summary>
        /// color travels as a plain int that the type library aliases to OLE_COLOR. bHighlight is
        /// passed in as a bool alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void Highlight([System.Runtime.InteropServices.In()] bool bHighlight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_COLOR")] int color);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. As a result, index
        /// can carry whatever type the caller boxes, unlike the int index taken by get_FieldName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern bool get_FieldAccessible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Uses the same VARIANT marshalling for index as get_FieldAccessible, and returns a BSTR
        /// converted to a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ValueAsString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
    }
    
    /// <summary>
    /// A single-member COM wrapper whose method returns an ARFeature that is marshalled as an
    /// interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("48FD0A7B-6E98-4DDA-A4A2-6FC7FC184849")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ARFeatureCursorClass : IARFeatureCursor, ARFeatureCursor {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.PublisherControls.ARFeature NextARFeature();
    }
    
    /// <summary>
    /// The dispatch IDs here differ from those of same-named members in ARFeatureClass. For
    /// example, ZoomTo is 9 here but 6 there, so IDs must not be copied between the two classes.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8B44BE3-99B1-44B3-B7A3-0E4D096306B1")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ARFeatureSetClass : IARFeatureSet, ARFeatureSet {
        
        /// <summary>
        /// The returned object is the COM object's ARFeature interface, and which object comes back
        /// on each call is decided entirely on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.PublisherControls.ARFeature Next();
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any effect it has on later Next calls lives in
        /// the COM implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void CenterAt();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Flash();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void Flicker();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void ZoomTo();
        
        /// <summary>
        /// Has the same signature as ARFeatureClass.Highlight but is bound to dispatch ID 10 rather
        /// than 13.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void Highlight([System.Runtime.InteropServices.In()] bool bHighlight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_COLOR")] int color);
    }
}
