/*
 * Exposes a native COM dialog for creating a version. DoModal shows the dialog and returns a bool.
 * The version name, description and access level are read-only properties on INewVersionDialog, so
 * the dialog itself is their only source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(2)]
	[Guid("FB895242-121E-11D3-80BA-0080C7625171")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NewVersionDialogClass : ESRI.ArcObjects.Core.NewVersionDialog, INewVersionDialog
	{
		/// <summary>
		/// DoModal takes no owner window handle here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.GeoDatabaseUI.INewVersionDialog.VersionName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both strings come back as BSTRs, and VersionAccess returns the geodatabase
        /// esriVersionAccess enum value.
        /// </summary>
        extern string global::ESRI.ArcGIS.GeoDatabaseUI.INewVersionDialog.VersionDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern global::ESRI.ArcGIS.Geodatabase.esriVersionAccess global::ESRI.ArcGIS.GeoDatabaseUI.INewVersionDialog.VersionAccess { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
