/*
 * COM binding for dragging a polygon: Start takes the polygon and a point, MoveTo takes later
 * points, and Stop returns an IPolygon.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("7A8276C9-5483-11D1-B6CF-080009B996CC")]
	[InterfaceType(1)]
	[TypeLibType(256)]
	public interface IMovePolygonFeedback : IDisplayFeedback
	{
		/// <summary>
		/// Redeclared with new so Refresh holds a slot in this interface's own vtable; hDC is a
		/// handle passed as int.
		/// </summary>
		new void Refresh([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);

		void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		void Start([In] [MarshalAs(UnmanagedType.Interface)] IPolygon Polygon, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		[return: MarshalAs(UnmanagedType.Interface)]
		IPolygon Stop();
	}
}
