// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("8DEE3128-2A6E-439D-B9E3-20788CDDE372"), CoClass(typeof(ProgressDialogFactoryClass))]
	public interface ProgressDialogFactory : IProgressDialogFactory
	{
	}
}
