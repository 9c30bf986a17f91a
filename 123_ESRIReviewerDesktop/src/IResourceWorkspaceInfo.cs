/*
 * IUnknown-based COM contract for initializing a workspace resource from a source string,
 * optionally replacing an existing one. Passing the registry by reference lets implementations
 * hand a different registry back.
 */
using System;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.Production.Engine;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.Reviewer.Desktop
{
	[Guid("0B5DB228-D436-333F-BA32-F131F26728A9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IResourceWorkspaceInfo
	{
		void InitializeResource(ref IResourceRegistry ipResourceRegistry,
										IRevResource ipResourceToReplace,
										string strSource);
	}
}
