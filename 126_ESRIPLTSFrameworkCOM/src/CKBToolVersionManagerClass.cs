using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// Manages the tool versions kept in the knowledge base; Store and Cancel are exposed both
	/// publicly and through ICKBToolVersionManager.
	/// </summary>
	[Guid("7DDF4C6B-782C-415C-A291-8D9A9B808584"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class CKBToolVersionManagerClass : CKBToolVersionManager, ICDBManager, ICKBToolVersionManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICKBToolVersionManager.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICKBToolVersionManager.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersion GetToolVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersionCollection GetAll();
		/// <summary>
		/// Creates a version record for the tool identified by ipToolID from the version data, date
		/// and comment passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersion CreateToolVersion([In] tagCDBVersionData oCDBVersionData, [In][MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In][MarshalAs(UnmanagedType.BStr)] string sComment, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipToolID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICKBToolVersionCollection GetRelatedToolVersions([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipToolID);
		/// <summary>
		/// Removes the given version record.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteToolVersion([In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersion pCKBToolVersion);
		/// <summary>
		/// Replaces the version data of the tool with that ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateToolVersion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pToolID, [In] tagCDBVersionData tNewVersionData);
	}
}
