/*
 * Wraps a COM manager for tool versions, with every member an extern forwarded by the runtime. It
 * looks tool versions up by UID and returns either all of them or those related to a tool ID as an
 * ICKBToolVersionCollection. It also creates, updates and deletes versions, and offers
 * argument-free Store, Cancel and Clear. It shares the table and lifecycle members of
 * CDBEnvironmentClass, plus read-only ID, Name, SolutionName and Version.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	[Guid("7DDF4C6B-782C-415C-A291-8D9A9B808584"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class CKBToolVersionManagerClass : CKBToolVersionManager, ICDBManager, ICKBToolVersionManager
	{
		/// <summary>
		/// Public Store and Cancel serve callers holding the class type; the explicit pair below
		/// serves callers holding an ICKBToolVersionManager.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICKBToolVersionManager.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICKBToolVersionManager.Cancel();
		/// <summary>
		/// Lookup takes a UID interface pointer; GetRelatedToolVersions also takes a UID but
		/// returns a collection rather than a single version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersion GetToolVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersionCollection GetAll();
		/// <summary>
		/// The version data goes in as a structure, the date and comment as BSTRs, and the tool
		/// identifier as a UID; the new version comes back as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersion CreateToolVersion([In] tagCDBVersionData oCDBVersionData, [In][MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In][MarshalAs(UnmanagedType.BStr)] string sComment, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipToolID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersionCollection GetRelatedToolVersions([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipToolID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteToolVersion([In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersion pCKBToolVersion);
		/// <summary>
		/// UpdateToolVersion identifies its target by tool UID, while DeleteToolVersion takes the
		/// ICKBToolVersion object itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateToolVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pToolID, [In] tagCDBVersionData tNewVersionData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern string ID
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		public virtual extern string Name
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		public virtual extern string SolutionName
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern tagCDBVersionData Version
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		/// <summary>
		/// IsEditable and LastMod are read-only and carry DispIds for late-bound callers.
		/// </summary>
		[DispId(0x60020001)]
		public virtual extern bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60020000)]
		public virtual extern string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
