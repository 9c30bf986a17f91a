using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary> 
	/// Wrapper class for the 'esriCatalog.GxCadDataset.1' ESRI Object Library .
	/// </summary>
    [Guid("83EEE9B8-0CB1-11D3-9B35-00C04FA33299")]
    [ComImport]
	[CoClass(typeof(GxCadDatasetClass))]
	public interface GxCadDataset : ESRI.ArcGIS.Catalog.IGxCadDataset
	{
	}
}
