/*
 * Binds a COM coclass for managed use: constructing the class makes the runtime create the COM
 * object under the Guid attribute, and every extern method is an InternalCall forwarded to that
 * object.
 */
namespace ESRI.ArcObjects.Core {

	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("A1C7449C-CEAB-427B-A10D-E92618E4F634")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxFilterRemoteMetadataContainerClass : GxFilterRemoteMetadataContainer, IGxObjectFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// The ref result goes to the COM object with the caller's value and returns with whatever
		/// value the object leaves in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In][Out][ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)] string newObjectName, [In][Out] ref bool objectAlreadyExists);
	}
}
