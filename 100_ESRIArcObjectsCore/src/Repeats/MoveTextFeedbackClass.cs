/*
 * Declares a creatable COM class behind IMoveTextFeedback whose members the runtime forwards as
 * COM calls. Start carries the widest argument list of these wrappers: a text geometry, label
 * width and height, a reference scale, a point, an offset, a Parallel flag and an
 * esriMoveTextConstraints value. FollowShape can supply a feature geometry with its own scale.
 * Stop returns an IGeometry.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B8F39F30-867D-4CA7-8D26-1CEEAF530601")]
    public class MoveTextFeedbackClass : MoveTextFeedback, IMoveTextFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// FollowShape takes its own ReferenceScale alongside the feature geometry, separate from
        /// the one passed to Start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FollowShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry featureGeometry, [In] double ReferenceScale);
        /// <summary>
        /// Arguments are positional and four of them are doubles, so swapping LabelWidth,
        /// LabelHeight, ReferenceScale or Offset compiles silently. Constraint is passed as the
        /// enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] IGeometry textGeometry, [In] double LabelWidth, [In] double LabelHeight, [In] double ReferenceScale, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double Offset, [In] bool Parallel, [In, ComAliasName("ESRI.ArcObjects.Core.esriMoveTextConstraints")] esriMoveTextConstraints Constraint);
        /// <summary>
        /// The result is typed only as IGeometry, so callers cast it to the concrete geometry
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Stop();
    }
}
