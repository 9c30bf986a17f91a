using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary> 
	/// Wrapper class for the 'esriCatalog.GxCadFactory.1' ESRI Object Library .
	/// </summary>
    [Guid("83EEE9B7-0CB1-11D3-9B35-00C04FA33299")]
    [ComImport]
	[CoClass(typeof(GxCadFactoryClass))]
	public interface GxCadFactory : ESRI.ArcGIS.Catalog.IGxCadFactory
	{
	}
}
