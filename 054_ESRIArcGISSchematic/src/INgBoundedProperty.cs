/*
 * Declares a COM interface that handles bounded filters by an integer filterNum. AddFilter returns
 * an INgBoundedFilter for a number, DeleteFilter takes the same number, and GetElementsByFilter
 * uses it with a diagram and a selection mode to return INgElements.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[TypeLibType(4288)]
	[Guid( "9B334D3C-D75F-11D4-8262-00500487CC1A" )]
	public interface INgBoundedProperty
	{
		/// <summary>
		/// Diagram is passed as an interface pointer and mode as the enum's integer value, and the
		/// result comes back as an INgElements interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgElements GetElementsByFilter([In][MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] int filterNum, [In] esriNgFilterSelectionMode mode);
		/// <summary>
		/// lowerBound and upperBound are VARIANTs, so numbers, strings or other boxed values can be
		/// passed. Name goes across as a BSTR, and the returned INgBoundedFilter is the object on
		/// which effects are set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgBoundedFilter AddFilter([In] int filterNum, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object lowerBound, [In][MarshalAs(UnmanagedType.Struct)] object upperBound);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void DeleteFilter([In] int filterNum);
	}
}
