/*
 * Wraps a COM framework extension that hands out production objects. Four getters return COM
 * interface pointers for the product library, data repository, data manager and application
 * properties. Three lookups return an IProductionDatabase for a workspace given as an IName, as an
 * open IWorkspace, or as an IWorkspace plus an owner string. Every member is an extern
 * InternalCall stub, so each result comes from the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8F1C98C0-FC76-4EEE-989E-9500E92A2809")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PLTSFrameworkEngineExtensionClass : PLTSFrameworkEngineExtension, IFrameworkExtension
	{
		public virtual extern IProductLibrary ProductLibrary
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IProductionDatabase DataRepository
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IProductionDataManager ProductionDataManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern IProductionAppProperties ApplicationProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IProductionDatabase GetProductionDatabaseByWorkspaceName([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName ipWorkspaceName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IProductionDatabase GetProductionDatabaseByWorkspace([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

		/// <summary>
		/// The owner is sent to the COM side as a BSTR together with the workspace; the other two
		/// lookups take no owner.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IProductionDatabase GetProductionDatabaseByWorkspaceAndOwner([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string strOwner);
	}
}
