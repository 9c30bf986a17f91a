using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IIdentifyDisplay. The value of this GUID is 25188498-8A07-49F1-9FAE-3AEFB14C1778.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("25188498-8A07-49F1-9FAE-3AEFB14C1778")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIdentifyDisplay
	{
		#region Methods

		/// <summary>
		/// Adds a display before the geometry and the cancel tracker. The argument order must
		/// follow the native signature.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IArray IdentifyEx([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		#endregion
	}
}
