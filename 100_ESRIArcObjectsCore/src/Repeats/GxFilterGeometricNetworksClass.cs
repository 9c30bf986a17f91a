/*
 * Creatable wrapper for a native object filter. new starts the COM object under the class GUID,
 * and each filter question is forwarded to it, which returns its boolean answer.
 */
namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// TypeLibType value 2 is TypeLibTypeFlags.FCanCreate, which allows construction with new.
	/// ClassInterfaceType.None means callers reach the object only through the interfaces it
	/// implements.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("A0D451BB-CC31-4C9E-BF07-2AAFFFC50512")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class GxFilterGeometricNetworksClass : GxFilterGeometricNetworks, IGxObjectFilter
	{

		/// <summary>
		/// Returns the native verdict; an error HRESULT is thrown as an exception instead of being
		/// returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// result is copied into the call and back out, so the value written by the native side is
		/// what remains.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// newObjectName crosses as a BSTR, and objectAlreadyExists is read and then overwritten by
		/// the native side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}
}
