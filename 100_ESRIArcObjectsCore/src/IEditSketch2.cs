/*
 * Declares an edit sketch with read-only part, segment and vertex indices, a settable geometry
 * type and geometry, the last point, and vertex notifications. Although it derives from
 * IEditSketch, a ComImport interface's vtable is built only from its own declarations. The base
 * members are therefore declared again here, and their positions in this interface are what the
 * native side calls.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("F8CF41AC-6F8A-4892-B0F7-2E0668B8CBA0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditSketch2 : IEditSketch
	{
		[DispId(1610678272)]
		int Part
		{
			get;
		}

		[DispId(1610678273)]
		int Segment
		{
			get;
		}

		[DispId(1610678274)]
		int Vertex
		{
			get;
		}

		/// <summary>
		/// ComAliasName records the type-library enum name for this property's values.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		[DispId(1610678275)]
		esriGeometryType GeometryType
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			get;
			[param: In]
			[param: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			set;
		}

		[DispId(1610678277)]
		IGeometry Geometry
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		void AddPoint([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] bool allowUndo);

		void RefreshSketch();

		void FinishSketch();

		void FinishSketchPart();

		[DispId(1610678283)]
		IPoint LastPoint
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void ModifySketch();

		void VertexAdded([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

		void VertexDeleted([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

		void VertexMoved([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
	}
}
