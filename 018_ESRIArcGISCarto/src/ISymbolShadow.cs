/*
 * Declares a COM interface, imported by GUID, through which .NET code reads and sets a shadow's
 * name and its horizontal and vertical spacing, and asks the native object to compute bounds for,
 * build, or draw the shadow geometry on a display. Calls go straight through the native vtable, so
 * the order of members here must match the native interface.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ComImport with InterfaceIsIUnknown makes the runtime bind each member by its position in the
	/// vtable, not by name or DispId. Inserting, removing or reordering a member shifts every later
	/// slot, and calls then reach the wrong native method.
	/// </summary>
	[Guid("19b9edd2-fd44-4a45-b25c-9b76fc7045c2")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISymbolShadow : IShadow
	{
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[DispId(1610678274)]
		double HorizontalSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		[DispId(1610678276)]
		double VerticalSpacing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		
		/// <summary>
		/// The new modifier hides the same-named member of IShadow and gives it its own slot in
		/// this interface's vtable at this position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new ESRI.ArcGIS.Geometry.IGeometry GetGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
	}
}
