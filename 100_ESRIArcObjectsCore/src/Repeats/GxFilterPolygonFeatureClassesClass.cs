/*
 * Gives managed code a COM coclass: new creates the COM object registered under the GuidAttribute,
 * and each extern IGxObjectFilter method forwards its call to that object with arguments marshaled
 * as declared.
 */
namespace ESRI.ArcObjects.Core {

	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("9E14BC41-19F4-11D3-9F55-00C04F6BC69E")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxFilterPolygonFeatureClassesClass : GxFilterPolygonFeatureClasses, IGxObjectFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// Because result is [In][Out] by ref, the caller's starting value is passed across and
		/// whatever the COM object writes back replaces it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In][Out][ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)] string newObjectName, [In][Out] ref bool objectAlreadyExists);
	}
}
