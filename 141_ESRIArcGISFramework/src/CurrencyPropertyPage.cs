// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("BE545B21-20B4-4E8A-ABDA-9E1F5F598AEA"), CoClass(typeof(CurrencyPropertyPageClass))]
	public interface CurrencyPropertyPage : IPropertyPage
	{
	}
}
