using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IGroupLayer. The value of this GUID is EDAD6644-1810-11D1-86AE-0000F8751720.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("EDAD6644-1810-11D1-86AE-0000F8751720")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGroupLayer : ILayer
	{
		#region Methods
		/// <summary>
		/// Members are bound by slot, so their order must match the native interface. Draw takes
		/// the phase, the target display and a cancel tracker that lets long draws stop early.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// Add, Delete and Clear change the child layers held by this group.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Delete([In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		/// <summary>
		/// Clear takes no arguments and removes every child layer at once.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Clear();
		#endregion
	}
}
