/*
 * Wraps a creatable COM feedback object for an image and implements both IMoveImageFeedback and
 * IMoveImageFeedback2. The public members (Display, Bounds, Refresh, MoveTo, Start and ClearImage)
 * are not explicit, so they serve any listed interface member that matches them.
 * IMoveImageFeedback2 gets its own explicit members, including a Symbol property and set-only
 * Display and Bounds. Display_2 adds a read-only IDisplay next to the read-write IScreenDisplay
 * Display.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("8C25C472-2030-11D2-A28C-080009B6F22B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoveImageFeedbackClass : MoveImageFeedback, IMoveImageFeedback, IMoveImageFeedback2 {
        /// <summary>
        /// Both accessors go to the COM object; this property is typed IScreenDisplay, unlike
        /// Display_2 below.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// An IEnvelope is marshalled in each direction; reading Bounds is possible only through
        /// this public property.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Bounds { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IPoint Anchor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearImage();
        /// <summary>
        /// Symbol exists only as an explicit IMoveImageFeedback2 member, so code must hold that
        /// interface to read or assign it, and both accessors pass the ISymbol as an interface
        /// pointer.
        /// </summary>
        extern ISymbol IMoveImageFeedback2.Symbol {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Only a setter is declared, so through IMoveImageFeedback2 Display can be assigned an
        /// IScreenDisplay but not read.
        /// </summary>
        extern IScreenDisplay IMoveImageFeedback2.Display {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Refresh, MoveTo and Start called through IMoveImageFeedback2 bind to these explicit
        /// members, separate from the public trio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMoveImageFeedback2.Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMoveImageFeedback2.MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMoveImageFeedback2.Start([In] [MarshalAs(UnmanagedType.Interface)] IPoint Anchor);
        /// <summary>
        /// This getter returns the more general IDisplay and has no setter, so it cannot replace
        /// Display for assignment.
        /// </summary>
        public virtual extern IDisplay Display_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This explicit Bounds is set-only; reading bounds goes through the public Bounds property
        /// instead.
        /// </summary>
        extern IEnvelope IMoveImageFeedback2.Bounds {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// ClearImage through an IMoveImageFeedback2 reference binds here, not to the public
        /// ClearImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMoveImageFeedback2.ClearImage();
    }
}
