/*
 * Declares a COM interface, reached through its IUnknown vtable, for a rectangle tied to a map
 * frame. It has read-write properties for the frame, border, background, leader symbol and leader
 * flag, and calls that compute bounds and draw the rectangle, its extent and its leader onto a
 * display the caller supplies.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Because the interface is ComImport and IUnknown-based, each member maps to a vtable slot by
	/// the order it is declared in, so reordering, inserting or removing members here sends calls
	/// to the wrong native method.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("41D9C096-A403-11D2-87E8-0000F8751720"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILocatorRectangle2
	{
		[DispId(1610678272)]
		IMapFrame MapFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678274)]
		IBorder Border
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678276)]
		IBackground Background
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678278)]
		ISymbol LeaderSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678280)]
		bool ShowLeader
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The method returns void and every argument is marked In, so any result can reach the
		/// caller only through changes to the envelope object passed as Bounds; the caller has to
		/// supply that object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay mapDisplay, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawLeader([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay layoutDisplay, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent);
	}
}
