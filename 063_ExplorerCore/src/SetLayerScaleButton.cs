/*
 * Sets or clears scale visibility limits on each selected layer from the map's current scale; one
 * class serves three buttons told apart by ID, enabled only when the selection is non-empty and
 * made up entirely of connected layers.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;


namespace ExplorerCore
{
	internal class SetLayerScaleButton : Button
	{
		protected override void OnClick()
		{
			var view = MapView.ActiveView;
			MapDisplay frame = view.MapDisplay;

			double scale = frame.MapScale;
			
			foreach(var item in AppCore.Current.SelectedItems)
			{
				Layer lyr = item as Layer;
				if(lyr != null)
				{
					// The button ID picks the action for each layer.
					if(this.ID == "E3_SetMinScaleButton")
						lyr.MinimumScale = scale;
					else if(this.ID == "E3_SetMaxScaleButton")
						lyr.MaximumScale = scale;
					else if(this.ID == "E3_ClearScaleButton")
					{
						lyr.MinimumScale = double.NaN;
						lyr.MaximumScale = double.NaN;
					}
				}
			}
		}

		internal static bool SelectionContainsLayers
		{
			get
			{
				foreach(MapItem item in AppCore.Current.SelectedItems)
				{
					if(!(item is Layer) || !((Layer)item).IsConnected)
						return false;
				}
				// An empty selection yields false.
				return AppCore.Current.SelectedItems.Count > 0;
			}
		}

		protected override void OnUpdate()
		{
			this.Enabled = SelectionContainsLayers;
		}
	}
}
