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
	[GuidAttribute("B3A06038-A008-4F16-B3BC-1B1B78DB68F1")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxFilterRelationshipClassesClass : GxFilterRelationshipClasses, IGxObjectFilter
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
