// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.SystemUI;

	[ComImport, Guid("57F1B9BF-7023-4475-8AA2-9B112DBDB340"), CoClass(typeof(MultiItemClass))]
	public interface MultiItem : IMultiItem
	{
	}
}
