/*
 * Binds a managed class to a COM filter object. ComImport with this GUID makes creation go through
 * COM, and each extern method is marked InternalCall, so the runtime forwards it to the native
 * IGxObjectFilter implementation and no managed body exists.
 */
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// TypeLibType value 2 is the FCanCreate flag, and ClassInterfaceType.None means callers reach
	/// the object only through its listed interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("9E14BC34-19F4-11D3-9F55-00C04F6BC69E")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	public class GxFilterFeatureClassesClass : GxFilterFeatureClasses, IGxObjectFilter
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// result is marshalled both ways, so the value the caller passes goes in, and whatever the
		/// native filter writes comes back out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// newObjectName is sent as a BSTR; objectAlreadyExists is in/out, so read it after the
		/// call to learn what the filter reported.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}
}
