/*
 * Opens popup editing for the first selected map item: a Note's popup goes to the popup manager,
 * anything else gets a property sheet opened on its popup content page, and OnUpdate enables the
 * button only for a Note that uses popups or a feature or service layer.
 */
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGIS.Desktop.Framework;


namespace ExplorerCore
{
	internal class EditPopupButton : ESRI.ArcGIS.Desktop.Framework.Button
	{
		protected override void OnClick()
		{
			var item = AppCore.Current.SelectedItems.GetFirst();

			if(item is Note)
				AppCore.PopupManager.Edit(((Note)item).Popup);
			else if(item is FeatureLayer)
			{
				FeatureLayer layer = item as FeatureLayer;
				// Connected feature layers with a non-empty query definition get the query variant
				// of the sheet.
				if(layer.IsConnected && !string.IsNullOrEmpty(layer.QueryDefinition))
					PropertySheet.Show("E3_FeatureLayerQueryPropertySheet", new object[] { item }, "E3_LayerPopupContentPropertyPage");
				else
					PropertySheet.Show("E3_FeatureLayerPropertySheet", new object[] { item }, "E3_LayerPopupContentPropertyPage");
			}
			else
				PropertySheet.Show("E3_ServiceLayerPropertySheet", new object[] { item }, "E3_LayerPopupContentPropertyPage");
		}

		protected override void OnUpdate()
		{
			var item = AppCore.Current.SelectedItems.GetFirst();
			bool enabled = false;
			if(item is Note)
				enabled = ((Note)item).UsePopup;
			else
				enabled = item is FeatureLayer || item is ServiceLayer;
			this.Enabled = enabled;
		}
	}
}
