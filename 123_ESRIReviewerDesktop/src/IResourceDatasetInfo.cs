/*
 * IUnknown-based COM contract for initializing a dataset resource from a source string, optionally
 * replacing an existing one. The registry is passed by reference, so implementations may assign it
 * back.
 */
using System;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.Reviewer.Desktop
{
	[Guid("2A18FED9-1E5A-3C51-8983-88D6ADA6E2A5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IResourceDatasetInfo
	{
		void InitializeResource(ref IResourceRegistry ipResourceRegistry,
										IRevResource ipResourceToReplace,
										string strSource);
	}
}
