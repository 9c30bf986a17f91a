using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using System;

namespace ESRI.ArcGIS.Carto
{	
	/// <summary>
	/// Extends ILayer, whose slots precede Draw and Search in the vtable.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("40A9E885-5533-11D0-98BE-00805F7CED21")]
	public interface IFeatureLayer : ILayer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		/// <summary>
		/// With recycling true, the cursor may reuse one feature object per row.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IFeatureCursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter, [In] bool recycling);
	    IFeatureClass FeatureClass { get; set; }
	}
}
