/*
 * Exposes a COM coclass to .NET code: new creates the COM object registered under the
 * GuidAttribute, and each extern method forwards its call there, marshaling arguments as their
 * attributes state.
 */
namespace ESRI.ArcObjects.Core {

	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("B9EA9FDB-1AB7-11D3-9F55-00C04F6BC69E")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxFilterRasterDatasetsClass : GxFilterRasterDatasets, IGxObjectFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// The ref result is marshaled in and out, so the value the caller sets reaches the COM
		/// object and may come back changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In][Out][ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)] string newObjectName, [In][Out] ref bool objectAlreadyExists);
	}
}
