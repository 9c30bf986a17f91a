/*
 * Declares a password accessor pair on an IUnknown-based interface, where the getter returns a
 * VARIANT as object while the setter takes a BSTR string.
 */
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.GISClient
{
	/// <summary>
	/// The short values are InterfaceIsIUnknown and the FOleAutomation flag.
	/// </summary>
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("FE9F959A-06B5-4D52-8148-3BD33C29C0C5"), System.Runtime.InteropServices.InterfaceType((short)1), System.Runtime.InteropServices.TypeLibType((short)256)]
	public interface IIMSServiceDescription
	{
		/// <summary>
		/// Because the getter and setter types differ, they cannot form one C# property and are
		/// declared as SpecialName get_ and set_ methods in slot order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object get_Password();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
		void set_Password([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Password);
	}
}
