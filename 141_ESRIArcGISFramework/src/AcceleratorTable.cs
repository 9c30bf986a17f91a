// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("61F37B56-200D-4491-955A-C5EAB6A8A011"), CoClass(typeof(AcceleratorTableClass))]
	public interface AcceleratorTable : IAcceleratorTable
	{
	}
}
