/*
 * Wraps a COM class, created from its GUID, whose Init, which takes an IWorkspaceHelper, and
 * Shutdown forward to the native object; failures raise exceptions.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("FBF5715C-A05D-11D4-A64C-0008C711C8C1")]
	public class WorkspaceExtensionClass : WorkspaceExtension, IWorkspaceExtension, IWorkspaceExtensionControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper pWorkspaceHelper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
	}
}
