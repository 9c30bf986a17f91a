/*
 * Declares a COM import wrapper through which managed code reaches a native scale band manager
 * object. No member has a managed body: each is extern with InternalCall, so the runtime forwards
 * every call to the COM object. Each IPCatScaleBandManager member appears twice, once as an
 * explicit interface implementation and once as a public virtual member, alongside the Compare and
 * Upgrade calls used for upgrading. Strings cross the boundary as BSTRs and object arguments as
 * COM interface pointers. Any required call order, such as Initialize before Store or Refresh, can
 * only be enforced by the native object, since no managed code here checks it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// With ComImport, this Guid is the CLSID that COM activation uses when the class is created
	/// with new. ClassInterfaceType.None generates no class interface, so COM clients reach the
	/// object only through the interfaces it lists.
	/// </summary>
	[Guid("8374D189-B694-41A1-B5A1-3AC9BF78035A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PCatScaleBandManagerClass : PCatScaleBandManager, ICDBManager, IPCatScaleBandManager, ICDBUpgrade
	{
		/// <summary>
		/// These explicit implementations are reachable only through an IPCatScaleBandManager
		/// reference, and they go to the same native object as the public members further down.
		/// </summary>
		extern string IPCatScaleBandManager.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// tagCDBVersionData comes back by value as a struct filled in on the native side.
		/// </summary>
		extern tagCDBVersionData IPCatScaleBandManager.Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IPCatScaleBandManager.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.Refresh([In] bool bRecycle);

		/// <summary>
		/// The config keywords string marshals as a BSTR, and the workspace and IGPMessages objects
		/// are passed as COM interface pointers. RemoveTables takes no keywords.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.Reinitialize();

		extern string IPCatScaleBandManager.SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatScaleBandManager.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IPCatScaleBandManager.IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatScaleBandManager.Clear();

		/// <summary>
		/// These public virtual members let callers use the class directly without casting to
		/// IPCatScaleBandManager first.
		/// </summary>
		public virtual extern string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		public virtual extern tagCDBVersionData Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();

		public virtual extern string SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		public virtual extern string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		public virtual extern bool IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Besides the cdbVOCompare return value, Compare returns a count through the out parameter
		/// iUpgradeCount, which the native side writes as an unsigned 32-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		/// <summary>
		/// This public Upgrade takes a bstrConfigKeyword parameter that ICDBUpgrade.Upgrade lacks,
		/// so it does not implement that interface member. A caller holding an ICDBUpgrade
		/// reference reaches the explicit version that follows instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// Because this is an explicit implementation, it is reachable only through an ICDBUpgrade
		/// reference. The ITrackCancel argument is passed through so the native upgrade can be
		/// given a cancel tracker.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
	}
}
