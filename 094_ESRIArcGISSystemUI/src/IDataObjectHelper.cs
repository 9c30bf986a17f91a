/*
 * Declares a COM interface that reads data from a data object: values by integer format, file
 * lists, or an enumeration of names.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The interface derives from IUnknown, so calls bind by vtable slot and the members must keep
	/// this declaration order.
	/// </summary>
	[Guid("E0CCBCB0-CD47-11D5-A9E6-00104BB6FC1C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport()]
	public interface IDataObjectHelper
	{
		/// <summary>
		/// Struct marshaling returns a VARIANT as a plain object, which the caller has to cast.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]	object GetData([In]int format);
		bool GetFormat([In]int format);
		bool CanGetFiles();
		[return: MarshalAs(UnmanagedType.Struct)]	object GetFiles();
		bool CanGetNames();
		[return: MarshalAs(UnmanagedType.Interface)]	ESRI.ArcGIS.esriSystem.IEnumName GetNames();
	}
}
