/*
 * Wraps a COM command object that implements both IMVPCommand and
 * IUpgradeProductionDatabaseMVPCommand. Its public Initialize takes a production data workspace
 * and a keyword, while the explicit IMVPCommand Initialize takes product-library objects and
 * check-in options. A caller holding the class reaches the first, and a caller holding IMVPCommand
 * reaches the second. Execute and Rollback have the same signatures as the product-library upgrade
 * command.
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
	[Guid("BEEFE8A7-0332-4606-BCB8-BD0D3346EB8A")]
	public class UpgradeProductionDatabaseMVPCommandClass : UpgradeProductionDatabaseMVPCommand, IMVPCommand, IUpgradeProductionDatabaseMVPCommand
	{
		/// <summary>
		/// Returns nothing, so results arrive only through the messages object passed in or as an
		/// exception from a failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rollback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductionDataWorkspace ipDataWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string strKeyword);
		/// <summary>
		/// Non-virtual explicit implementation; its booleans cross as COM booleans and its comment
		/// crosses as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMVPCommand.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [MarshalAs(UnmanagedType.Interface), In] IPCatInfoExtension ipPCatInfoExtension, [MarshalAs(UnmanagedType.Interface), In] IPCatProductCollection ipPCatProduct, [In] productionCheckinResolveOptions enumResolveConflicts, [MarshalAs(UnmanagedType.BStr), In] string bstrComment, [In] bool blnOverWriteVersion, [In] bool blnKeepCheckedOut, [In] bool blnKeepLocalCopy);
	}
}
