using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// The ComSourceInterfaces attribute makes ICDBEvents the event source, so OnCKBChange and
	/// OnCDRChange subscriptions on this class go through the event provider.
	/// </summary>
	[ComSourceInterfaces("ESRI.PLTS.Framework.COM.ICDBEvents\0\0"), Guid("CDE5B75B-D1C9-4A92-A96F-D3D6DDDF229D"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CDBEnvironmentClass : CDBEnvironment, IEnvironment, ICDBEvents_Event, ICDBEnvironment, IPLTSSuppressEvents, ICDBUtils, ICDBUpgrade
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// The explicit ICDBEnvironment members sit beside the public Store and Cancel, so calls
		/// through either surface reach the same COM methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICDBEnvironment.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICDBEnvironment.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCDBEnvironment();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveCDBEnvironment();
		/// <summary>
		/// Sets up the knowledge-base workspace and its owner name; the CKB table methods below
		/// work on that workspace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeCKB([In][MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace);
		/// <summary>
		/// Sets up the data-repository workspace and its owner name, used by the CDR table methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeCDR([In][MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCDRWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BuildQualifiedCKBTableName([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CKBTableExists([In][MarshalAs(UnmanagedType.BStr)] string sTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ITable OpenCKBTable([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BuildQualifiedCDRTableName([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CDRTableExists([In][MarshalAs(UnmanagedType.BStr)] string sTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ITable OpenCDRTable([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersionString([In] tagCDBVersionData tVersionData);
		/// <summary>
		/// Compares stored tool versions with the ones in the manager and returns the number of
		/// pending upgrades through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersionManager pCKBToolVersionManager, out uint iUpgradeCount);
		/// <summary>
		/// Runs the upgrade against the CKB workspace and reports progress through the step
		/// progressor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersionManager pCKBToolVersionManager, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStepProgressor pStepProgressor);
	}
}
