/*
 * COM binding for dragging a label: Start takes a text geometry with label size, reference scale,
 * point, offset, parallel flag and constraint, MoveTo and FollowShape steer it, and Stop returns
 * an IGeometry.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[InterfaceType(1)]
	[TypeLibType(256)]
	[Guid("DD61D811-A912-48E6-9146-073D1264DA48")]
	public interface IMoveTextFeedback : IDisplayFeedback
	{
		new void Refresh([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);

		void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		void FollowShape([In] [MarshalAs(UnmanagedType.Interface)] IGeometry featureGeometry, [In] double ReferenceScale);

		/// <summary>
		/// Argument order must match the native signature exactly; Parallel is a bool, which COM
		/// interop marshals as VARIANT_BOOL by default.
		/// </summary>
		void Start([In] [MarshalAs(UnmanagedType.Interface)] IGeometry textGeometry, [In] double LabelWidth, [In] double LabelHeight, [In] double ReferenceScale, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double Offset, [In] bool Parallel, [In] [ComAliasName("ESRI.ArcObjects.Core.esriMoveTextConstraints")] esriMoveTextConstraints Constraint);

		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry Stop();
	}
}
