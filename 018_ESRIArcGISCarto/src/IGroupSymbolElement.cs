using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IGroupSymbolElement. The value of this GUID is 9E65C825-858C-11D3-9FC6-00C04F6BC6A5.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("9E65C825-858C-11D3-9FC6-00C04F6BC6A5")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGroupSymbolElement
	{
		#region Methods

		/// <summary>
		/// Only the stream is passed, so writing stops at whatever the stream accepts. The three
		/// methods keep their native slot order.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ExportToESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream stream);

		/// <summary>
		/// The spatial reference is passed alongside the stream so imported coordinates can be
		/// placed in a known system.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ImportFromESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream stream, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);

		/// <summary>
		/// Draws straight from the stream without importing. A symbol collection, a spatial
		/// reference and a target display are needed for each call.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DrawESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream stream, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbolCollection SymbolCollection, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference spatialRef, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		#endregion
	}
}
