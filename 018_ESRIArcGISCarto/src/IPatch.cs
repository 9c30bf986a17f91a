/*
 * Declares a COM interface whose geometry can be read fitted to given bounds, or read and set
 * directly.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("BEB4EDB5-E3B4-11D2-B868-00600802E603")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPatch
	{
		/// <summary>
		/// Takes a bounds envelope and returns a geometry for it. Its slot comes before the
		/// Geometry property's getter and setter.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry get_Geometry([MarshalAs(UnmanagedType.Interface), In] IEnvelope Bounds);
		ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
