/*
 * Presents a native filter coclass as a managed class. Instantiating it creates the COM object
 * from the class GUID, and the three filter questions are answered by that object through extern
 * forwards.
 */
namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// ClassInterfaceType.None means no class interface is exposed. TypeLibType 2 stands for
	/// FCanCreate, which permits construction with new.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("402A9394-E951-11D3-A682-0008C7D3AE8D")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	public class GxFilterPGDBFeatureClassesClass : GxFilterPGDBFeatureClasses, IGxObjectFilter
	{

		/// <summary>
		/// Forwards the item pointer to native code and returns its bool; error HRESULTs become
		/// exceptions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// The caller's result goes in and the native value comes back out through the same ref.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// newObjectName is marshaled as a BSTR, and the existence flag is copied back after the
		/// native call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}
}
