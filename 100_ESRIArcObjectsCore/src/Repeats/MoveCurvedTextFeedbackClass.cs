/*
 * Wraps a native feedback object for moving curved text, with every member declared as an extern
 * InternalCall. The members are shaped for an interactive sequence. Start takes a starting point,
 * a reference scale, a cursor point, an offset, a move constraint and a flipped flag. MoveTo and
 * FollowShape take later input, and Stop hands back an IGeometry. Refresh takes only a device
 * handle.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    [global::System.Runtime.InteropServices.GuidAttribute("A8BECDF3-90DD-4452-8DF9-37D8577C8C94")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class MoveCurvedTextFeedbackClass : MoveCurvedTextFeedback, IMoveCurvedTextFeedback
    {
        
        /// <summary>
        /// Refresh receives just the OLE_HANDLE int, so it carries no geometry or position of its
        /// own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        /// <summary>
        /// The new position arrives as an IPoint interface pointer, and the method returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// The feature geometry crosses as an interface pointer together with a reference scale,
        /// which is the same kind of double that Start takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FollowShape([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry featureGeometry, [global::System.Runtime.InteropServices.In()] double ReferenceScale);
        
        /// <summary>
        /// Constraint is an esriMoveTextConstraints enum passed by value, and flipped uses default
        /// bool marshaling. FromPoint and cursorPoint are separate IPoint pointers, while Offset
        /// and ReferenceScale are plain doubles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint FromPoint, [global::System.Runtime.InteropServices.In()] double ReferenceScale, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint cursorPoint, [global::System.Runtime.InteropServices.In()] double Offset, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriMoveTextConstraints")] esriMoveTextConstraints Constraint, [global::System.Runtime.InteropServices.In()] bool flipped);
        
        /// <summary>
        /// Stop returns its result as an IGeometry interface pointer, which callers cast to the
        /// geometry type they expect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGeometry Stop();
    }
}
