// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesGDB
{
	/// <summary>
	/// Creatable COM class with two ways to get a scratch IWorkspace: the DefaultScratchWorkspace
	/// property and CreateNewScratchWorkspace. Both are extern stubs forwarded to the COM object.
	/// </summary>
	[Guid("23400537-8EE9-4AED-A129-F977F7CBE6C7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ScratchWorkspaceFactoryClass : ScratchWorkspaceFactory, IScratchWorkspaceFactory
	{
		/// <summary>
		/// Read-only property. Only its getter carries InternalCall, and it returns a COM interface
		/// pointer.
		/// </summary>
		public virtual extern IWorkspace DefaultScratchWorkspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspace CreateNewScratchWorkspace();
	}
}
