/*
 * Creatable class over a native COM filter. Constructing it starts the object named by the GUID
 * attribute, and each filter question is forwarded without any managed processing.
 */
namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// TypeLibType 2 corresponds to FCanCreate, making the coclass creatable.
	/// ClassInterfaceType.None exposes no class interface of its own.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("1EB22542-E960-11D3-A682-0008C7D3AE8D")]
	public class GxFilterPGDBTablesClass : GxFilterPGDBTables, IGxObjectFilter
	{

		/// <summary>
		/// Returns the native object's decision for the item; an error HRESULT is thrown as an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// The ref result is sent to native code and overwritten with what that code writes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// Location is shared by pointer, the name crosses as a BSTR, and the existence flag is
		/// updated in place.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}
}
