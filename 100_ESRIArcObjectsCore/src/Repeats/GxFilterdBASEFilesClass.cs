/*
 * Wraps a creatable COM class whose three IGxObjectFilter queries, plus INativeType, are answered
 * by the COM object identified by the GUID below.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// Because of ComImport, new GxFilterdBASEFilesClass() creates the COM class registered under
	/// this GUID, not a managed object.
	/// </summary>
	[ComImport]
	[Guid("1EB22543-E960-11D3-A682-0008C7D3AE8D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxFilterdBASEFilesClass : GxFilterdBASEFiles, IGxObjectFilter, INativeType
	{
		/// <summary>
		/// Each member is forwarded by the runtime to the COM object and has no managed body.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// The result argument is in/out, so its incoming value reaches the COM object and any
		/// change is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In, Out, ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// newObjectName is sent as a BSTR, and objectAlreadyExists is copied back after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
	}
}
