using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IIdentifyObj. The value of this GUID is 3947C520-D34A-11D2-8CD0-00C04F5B951E.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
    [Guid("3947C520-D34A-11D2-8CD0-00C04F5B951E")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIdentifyObj
	{
		#region Methods

		/// <summary>
		/// CanIdentify lets a caller check a layer before using it. The marshaller converts the
		/// native boolean to bool.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		bool CanIdentify([In] [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

		/// <summary>
		/// Flash needs a screen display rather than a plain display, matching its parameter type.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Flash([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);

		/// <summary>
		/// x and y are passed as ints, so fractional positions must be rounded by the caller first.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void PopUpMenu([In] int x, [In] int y);
		#endregion
	}
}
