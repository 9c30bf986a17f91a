/*
 * Creates the fixed "Data Models" grouping node, which has a generated key and no associated
 * object, menu or commands.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.Production.Desktop
{
	internal class PNSupportedDataModelsNode : BasePCatTreeNode
	{
		public PNSupportedDataModelsNode()
			: base("ProductionMappingProductLibraryDataModels16")
		{
			this.Text = "Data Models";
			Key = Guid.NewGuid().ToString(); // No meaningful key
		}
	}
}
