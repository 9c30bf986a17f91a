// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("A7B43F01-E5FB-4F1A-BD0B-7E4A2378B98E"), CoClass(typeof(ComPropertyPageSiteClass))]
	public interface ComPropertyPageSite : IComPropertyPageSite
	{
	}
}
