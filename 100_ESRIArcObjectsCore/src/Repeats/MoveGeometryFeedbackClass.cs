/*
 * Exposes a creatable COM class through IMoveGeometryFeedback, with each member an extern call
 * that the runtime forwards to the COM object. Unlike the envelope wrapper, Start takes only an
 * anchor point and no member returns a result. Geometries are fed in one at a time by AddGeometry
 * and dropped by ClearGeometry. Whatever the object holds between those calls lives on the COM
 * side, not in this class.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    /// <summary>
    /// With ComImport and this Guid, creating the class creates the registered COM object.
    /// FCanCreate marks it creatable in the type library.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("521B9DF4-0166-11D2-A254-080009B6F22B")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class MoveGeometryFeedbackClass : MoveGeometryFeedback, IMoveGeometryFeedback
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// Anchor is the only input to Start. There is no shape argument here, so shapes reach the
        /// object only through AddGeometry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Anchor);
        
        /// <summary>
        /// The geometry goes in as an interface pointer with In direction, so the call writes
        /// nothing back into the argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry Geometry);
        
        /// <summary>
        /// Has no parameters and no result. It is the counterpart to AddGeometry and works on state
        /// the COM object keeps.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearGeometry();
    }
}
