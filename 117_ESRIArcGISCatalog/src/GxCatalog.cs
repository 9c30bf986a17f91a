using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary> 
	/// Wrapper class for the 'esriCatalog.GxCatalog.1' ESRI Object Library .
	/// </summary>
    [Guid("BDBBB40C-D0B2-11D1-AED9-080009EC734B")]
    [ComImport]
	[CoClass(typeof(GxCatalogClass))]
	public interface GxCatalog : IGxCatalog
	{
	}
}
