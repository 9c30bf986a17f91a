// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("4B9DBEB2-3D33-4E0B-9814-2A03FF164D53"), CoClass(typeof(AcceleratorClass))]
	public interface Accelerator : IAccelerator
	{
	}
}
