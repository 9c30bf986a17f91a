/*
 * Managed COM wrapper class whose three filter checks are extern InternalCall methods, so the
 * runtime forwards each call to the native object created under this GUID.
 */
namespace ESRI.ArcGIS.Catalog {

	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// FCanCreate marks the class as creatable, and ClassInterfaceType.None exposes it only through
	/// GxFilterSDEFeatureClasses and IGxObjectFilter.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("D2724374-EA1D-11D3-A682-0008C7D3AE8D")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxFilterSDEFeatureClassesClass : GxFilterSDEFeatureClasses, IGxObjectFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In][Out][ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// Both ref arguments are in/out; read objectAlreadyExists after the call to learn what the
		/// filter reported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)] string newObjectName, [In][Out] ref bool objectAlreadyExists);
	}
}
