/*
 * Wraps a native locator object through COM interop, exposing its name, category and description
 * as text and its user interface object; of these only the description can be set, and every
 * access is carried out by the COM object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>Locator</summary>
	[ComImport]
	[Guid("655C5C62-6478-11D3-9F57-00C04F6BDF06")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILocator
	{
		/// <summary>Name</summary>
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>Description</summary>
		[DispId(1610678273)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			// The only setter here; the managed string is marshaled to a BSTR before the call.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>Category</summary>
		[DispId(1610678275)]
		string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>User interface</summary>
		[DispId(1610678276)]
		ILocatorUI UserInterface
		{
			// Returned as a COM interface pointer, which the runtime wraps for managed callers.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
