/*
 * Wraps a COM command object that implements both IMVPCommand and
 * IUpgradeProductLibraryMVPCommand. It has two Initialize methods: the public one takes a
 * workspace, an owner string and a keyword, and the explicit IMVPCommand one takes product-library
 * objects and check-in options. Which of the two runs depends on the reference type the caller
 * holds. Execute takes geoprocessing messages and a cancel tracker, and Rollback takes no
 * arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("6E5337C6-983E-4BAA-A0B9-BD7470F4BFE2")]
	public class UpgradeProductLibraryMVPCommandClass : UpgradeProductLibraryMVPCommand, IMVPCommand, IUpgradeProductLibraryMVPCommand
	{
		/// <summary>
		/// Both arguments are COM interface pointers passed in. Execute returns nothing, so any
		/// outcome reaches the caller through them or as an exception from a failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rollback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string strKeyword);
		/// <summary>
		/// Not virtual and reached only through an IMVPCommand reference; its three bool parameters
		/// cross as COM booleans, and bstrComment crosses as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMVPCommand.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [MarshalAs(UnmanagedType.Interface), In] IPCatInfoExtension ipPCatInfoExtension, [MarshalAs(UnmanagedType.Interface), In] IPCatProductCollection ipPCatProduct, [In] productionCheckinResolveOptions enumResolveConflicts, [MarshalAs(UnmanagedType.BStr), In] string bstrComment, [In] bool blnOverWriteVersion, [In] bool blnKeepCheckedOut, [In] bool blnKeepLocalCopy);
	}
}
