/*
 * Shows the project's map layers as a check list, lets the user change their check marks, and
 * applies the choices when the right soft key is pressed. OnLoad rebuilds the list through
 * FillLayerList, which puts a shared check/uncheck-all item first and then one item per listed
 * cache layer definition or other map layer, each tagged with the object it controls. The all
 * item's handler checks or unchecks the whole list at once. RightSoftKeyClick reads each item's
 * Tag, sets that object's visibility, and mirrors the value into the matching project record
 * before the base handler runs.
 */
using System;
using ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using mobilecontrols = ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.DataProducts.RasterData;
using ESRI.ArcGIS.Mobile.DataProducts.StreetMapData;


namespace ESRI.ArcGIS.Mobile.Client.Map
{
	/// <summary>
	/// This dialog enables you to toggle map layers between their visible and non-visible states.
	/// </summary>
	partial class VisibleLayerListDialog : Dialog
	{
    /// <summary>
    /// Created once and re-added at the head of the list on every fill; RightSoftKeyClick skips it
    /// by reference, so it never changes a layer itself.
    /// </summary>
    private mobilecontrols.CheckListItem m_allCheckListItem;

		/// <summary>
    /// Initializes a new instance of the VisibleLayerListDialog class.
    /// </summary>
    public VisibleLayerListDialog()
    {
      InitializeComponent();

      // Starts unchecked; FillLayerList sets it checked only when every listed layer is visible.
      m_allCheckListItem = new mobilecontrols.CheckListItem(Client.Properties.Resources.CheckUncheckAll);
      m_allCheckListItem.Checked = false;
      CheckList.ItemCheckedChanged += CheckList_ItemCheckedChanged;

      SmallIcon = Utility.GetResourceIcon("ViewMap", IconSize.Small);
    }

    private void CheckList_ItemCheckedChanged(object sender, ESRI.ArcGIS.Mobile.Client.Controls.ItemCheckedEventArgs e)
    {
      // Only the all item causes a bulk change here; checking a single layer item changes nothing
      // until the right soft key applies it.
      if (e.CheckListItem == m_allCheckListItem)
      {
        if (e.CheckListItem.Checked)
        {
          CheckList.CheckAll();
        }
        else
        {
          CheckList.UncheckAll();
        }
      }
    }

    private void FillLayerList()
    {
      // Clearing first makes each load reflect the layers' current visibility rather than the last
      // time the dialog was shown.
      CheckList.Items.Clear();
      CheckList.Items.Add(m_allCheckListItem);
      // Stays true until the first unchecked layer is met; if no layer is listed it stays true and
      // the all item ends up checked.
      bool allAreChecked = true;

      foreach (MapLayer mapLayer in MobileApplication.Current.Project.Map.MapLayers)
      {
        // Single color map layers cannot be turned on or off; do not add them to list
        if (mapLayer is SingleColorMapLayer)
        {
          continue;
        }
        else if (mapLayer is MobileCacheMapLayer)
        {
          MobileCacheMapLayer mobileCacheMapLayer = mapLayer as MobileCacheMapLayer;
          // A mobile cache layer is listed per definition, not as one item, so each feature layer
          // inside it can be toggled separately; the item's Tag is the definition.
          foreach (MobileCacheMapLayerDefinition layerDefinition in mobileCacheMapLayer.LayerDefinitions)
          {
            FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(layerDefinition.FeatureSource);
            // Definitions whose feature source is marked Disabled or Identity are left off the
            // list and so keep their visibility.
            if (featureSourceInfo.OperationId == ESRI.ArcGIS.Mobile.Client.FeatureSourceOperationIds.Disabled ||
            featureSourceInfo.OperationId == ESRI.ArcGIS.Mobile.Client.FeatureSourceOperationIds.Identity)
            {
              continue;
            }

            mobilecontrols.CheckListItem checkListItem = null;
            checkListItem = new mobilecontrols.CheckListItem(layerDefinition.Name);
            checkListItem.Tag = layerDefinition;
            checkListItem.Checked = layerDefinition.Visibility;
            if (!checkListItem.Checked)
            {
              if (allAreChecked) 
                allAreChecked = false;
            }
            //If the FeatureSource is not visibile ie- outside of its min/max scale, then subdue the item in the item list
            checkListItem.IsSubdued = !layerDefinition.FeatureSource.InScaleRange(mapLayer.Map.Scale);

            CheckList.Items.Add(checkListItem);
          }
        }
        else
        {
          // Any other layer type gets one item tagged with the map layer itself, checked according
          // to its Visible flag.
          mobilecontrols.CheckListItem checkListItem = null;
          checkListItem = new mobilecontrols.CheckListItem(mapLayer.Name);
          checkListItem.Tag = mapLayer;
          checkListItem.Checked = mapLayer.Visible;
          if (!checkListItem.Checked)
          {
            if (allAreChecked)
              allAreChecked = false;
          }
          //If the mapLayer is not visibile ie- outside of its min/max scale, then subdue the item in the item list
          checkListItem.IsSubdued = !mapLayer.InScaleRange(mapLayer.Map.Scale);

          CheckList.Items.Add(checkListItem);
        }
      }

      if(allAreChecked)
      {
        m_allCheckListItem.Checked = true;
      }

      // The all item was just added, so the count is at least one and this branch always runs.
      if (CheckList.Items.Count > 0)
      {
        // Active the first item in the list
        CheckList.SelectFirstItem();
      }
    }

		protected override void OnLoad(EventArgs e)
		{
      // The list is rebuilt on every load, before the base load logic runs.
      FillLayerList();
      
      base.OnLoad(e);
		}

		protected override void RightSoftKeyClick(object sender, EventArgs e)
		{
      // Every item's check state is written back, changed or not; a Tag of a type not matched
      // below is left untouched.
      foreach (mobilecontrols.CheckListItem checkListItem in CheckList.Items)
      {
        if (checkListItem != m_allCheckListItem)
        {
          object layerDefinitionOrMapLayer = checkListItem.Tag;
          if (layerDefinitionOrMapLayer is MobileCacheMapLayerDefinition)
          {
            MobileCacheMapLayerDefinition layerDefinition = layerDefinitionOrMapLayer as MobileCacheMapLayerDefinition;
            layerDefinition.Visibility = checkListItem.Checked;
            // Sets both the definition and the project's feature source record so the two hold the
            // same visibility.
            UpdateMobileCacheMapLayerDefinitionVisibility(layerDefinitionOrMapLayer as MobileCacheMapLayerDefinition, checkListItem.Checked);
          }
          else if (layerDefinitionOrMapLayer is TileCacheMapLayer)
          {
            TileCacheMapLayer tileCacheMapLayer = layerDefinitionOrMapLayer as TileCacheMapLayer;
            tileCacheMapLayer.Visible = checkListItem.Checked;
            UpdateTileCacheMapLayerInfoVisibility(layerDefinitionOrMapLayer as TileCacheMapLayer, checkListItem.Checked);
          }
          else if (layerDefinitionOrMapLayer is TileServiceMapLayer)
          {
            TileServiceMapLayer tileServiceMapLayer = layerDefinitionOrMapLayer as TileServiceMapLayer;
            tileServiceMapLayer.Visible = checkListItem.Checked;
            UpdateTileServiceMapLayerInfoVisibility(layerDefinitionOrMapLayer as TileServiceMapLayer, checkListItem.Checked);
          }
          else if (layerDefinitionOrMapLayer is StreetMapLayer)
          {
            StreetMapLayer streetMapLayer = layerDefinitionOrMapLayer as StreetMapLayer;
            streetMapLayer.Visible = checkListItem.Checked;
            UpdateStreetMapLayerInfoVisibility(layerDefinitionOrMapLayer as StreetMapLayer, checkListItem.Checked);
          }
        }
      }

			// The base handler runs only after all layers have been updated.
			base.RightSoftKeyClick (sender, e);
		}

    private void UpdateMobileCacheMapLayerDefinitionVisibility(MobileCacheMapLayerDefinition mobileCacheMapLayerDefinition, bool visible)
    {
      FeatureSourceInfo featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(mobileCacheMapLayerDefinition.FeatureSource);
      // With no record for the feature source, only the definition's own Visibility has been
      // changed.
      if (featureSourceInfo != null)
      {
        featureSourceInfo.Visible = visible;
      }
    }

    private void UpdateTileCacheMapLayerInfoVisibility(TileCacheMapLayer tileCacheMapLayer, bool visible)
    {
      // RightSoftKeyClick casts only after an is check, so null reaches here only from other
      // callers.
      if (tileCacheMapLayer == null)
      {
        return;
      }

      // Matching is by reference and the loop does not stop at the first hit, so every info record
      // pointing at this layer receives the value.
      foreach (MapLayerInfo mapLayerInfo in MobileApplication.Current.Project.MapLayerInfos)
      {
        TileCacheMapLayerInfo tileCacheMapLayerInfo = mapLayerInfo as TileCacheMapLayerInfo;
        if (tileCacheMapLayerInfo != null && tileCacheMapLayerInfo.TileCacheMapLayer == tileCacheMapLayer)
        {
          tileCacheMapLayerInfo.Visible = visible;
        }
      }
    }

    private void UpdateTileServiceMapLayerInfoVisibility(TileServiceMapLayer tileServiceMapLayer, bool visible)
    {
      if (tileServiceMapLayer == null)
      {
        return;
      }

      foreach (MapLayerInfo mapLayerInfo in MobileApplication.Current.Project.MapLayerInfos)
      {
        TileServiceMapLayerInfo tileServiceMapLayerInfo = mapLayerInfo as TileServiceMapLayerInfo;
        if (tileServiceMapLayerInfo != null && tileServiceMapLayerInfo.TileServiceMapLayer == tileServiceMapLayer)
        {
          tileServiceMapLayerInfo.Visible = visible;
        }
      }
    }

    private void UpdateStreetMapLayerInfoVisibility(StreetMapLayer streetMapLayer, bool visible)
    {
      if (streetMapLayer == null)
      {
        return;
      }

      foreach (MapLayerInfo mapLayerInfo in MobileApplication.Current.Project.MapLayerInfos)
      {
        StreetMapLayerInfo streetMapLayerInfo = mapLayerInfo as StreetMapLayerInfo;
        if (streetMapLayerInfo != null && streetMapLayerInfo.StreetMapLayer == streetMapLayer)
        {
          streetMapLayerInfo.Visible = visible;
        }
      }
    }
	}
}
