/*
 * Maps a COM coclass into .NET: constructing it has the runtime create the COM object named by the
 * GuidAttribute, and the IGxObjectFilter methods have no managed body, so each call goes to that
 * object.
 */
namespace ESRI.ArcObjects.Core {

	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("9E14BC3F-19F4-11D3-9F55-00C04F6BC69E")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxFilterPointFeatureClassesClass : GxFilterPointFeatureClasses, IGxObjectFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In][Out][ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// newObjectName is marshaled as a BSTR, and objectAlreadyExists travels in and out, so the
		/// caller should read it only after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)] string newObjectName, [In][Out] ref bool objectAlreadyExists);
	}
}
