/*
 * Declares an imported COM interface, identified by its GUID, whose slots must keep this order,
 * Init then Shutdown.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("FBF57134-A05D-11D4-A64C-0008C711C8C1")]
	[TypeLibType(4096)]
	[CLSCompliant(false)]
	public interface IWorkspaceExtensionControl
	{
		[DispId(1610874880)]
		void Init(IWorkspaceHelper pWorkspaceHelper);

		[DispId(1610874881)]
		void Shutdown();
	}
}
