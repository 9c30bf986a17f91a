/*
 * Wraps a COM coclass: new creates the COM object under the GuidAttribute, and calls to the extern
 * IGxObjectFilter methods are forwarded to it. The class also lists INativeType, whose Description
 * getter is implemented explicitly, so it is reachable only through an INativeType reference and
 * returns its BSTR as a .NET string.
 */
namespace ESRI.ArcObjects.Core {

	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("90E9D96D-E647-11D3-A682-0008C7D3AE8D")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxFilterShapefilesClass : GxFilterShapefiles, IGxObjectFilter, INativeType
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
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.INativeType.Description {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
