/*
 * A web control that edits a FeatureGraphicsLayer shown on a map, lists its features in a list box
 * and builds a map tool for adding new ones. The map must be assigned through MapInstance before
 * Initialize runs. Initialize uses the map to find or create a graphics map resource named after
 * the control's ClientID, and can attach the layer to that resource's GraphicsDataSet. AddFeature
 * appends a geometry as a row and list entry, and Refresh redraws the resource only when the page
 * is rendering. Rows are addressed by index in both the list box values and the IsSelected column.
 */
namespace ESRI.ArcGIS.ADF.Tasks 
{
    using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

    using ESRI.ArcGIS.ADF.Web;
    using ESRI.ArcGIS.ADF.Web.Display.Graphics;
    using ESRI.ArcGIS.ADF.Web.UI.WebControls;
    using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
    using ESRI.ArcGIS.ADF.Web.Geometry;
    using ResourceUtility = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility;
    using Converter = ESRI.ArcGIS.ADF.Web.UI.WebControls.Converter;

    /// <summary>
    /// The layer doubles as the DataTable held by DataTableEditorBase, so GraphicsLayer and
    /// DataTable are always the same object.
    /// </summary>
    internal sealed class FeatureGraphicsLayerEditor : DataTableEditorBase<FeatureGraphicsLayer>
    {
        /// <summary>
        /// Stays null until MapInstance is set; Initialize and most overrides dereference it.
        /// </summary>
        private ESRI.ArcGIS.ADF.Web.UI.WebControls.Map _map = null;

        public FeatureGraphicsLayer GraphicsLayer
        {
            get
            {
                return DataTable;
            }
            // When the current layer sits in a DataSet, the new layer takes its place in that same
            // DataSet, so whatever owns the DataSet now holds the new table. A DataTable can
            // belong to only one DataSet, so value is detached from its own DataSet first. It also
            // gets a fresh 32-digit GUID name so it cannot clash with other table names in the
            // set. If the current layer has no DataSet, value is only stored.
            set
            {
                if (DataTable != null && DataTable.DataSet != null)
                {
                    DataSet prevDataSet = DataTable.DataSet;
                    prevDataSet.Tables.Remove(DataTable);
                    if (value != null)
                    {
                        if (value.DataSet != null)
                        {
                            value.DataSet.Tables.Remove(value);
                        }
                        value.TableName = Guid.NewGuid().ToString("N");
                        prevDataSet.Tables.Add(value);
                    }
                }
                DataTable = value;
            }
        }

        /// <summary>
        /// Stores the layer, then ensures the map has a resource named by getResourceName. An
        /// existing resource is reused untouched. A new one is an in-memory graphics layer
        /// resource, hidden from the table of contents, with a transparent background and an image
        /// size taken from the map's size adjusted for its border. The new resource is inserted at
        /// index 0 of the resource items.
        /// </summary>
        public override void Initialize(FeatureGraphicsLayer table, string oidColumnName)
        {
            base.Initialize(table, oidColumnName);
            this.GraphicsLayer = table;

            string resourceName = getResourceName();
            MapResourceItem resourceItem = _map.MapResourceManagerInstance.ResourceItems.Find(resourceName);
            if (resourceItem == null)
            {
                resourceItem = new MapResourceItem();

                resourceItem.Definition = new GISResourceItemDefinition("<Definition DataSourceDefinition=\"In Memory\" DataSourceType=\"GraphicsLayer\" Identity=\"\" ResourceDefinition=\"\" DataSourceShared=\"True\"></Definition>");
                resourceItem.Name = resourceName;
                resourceItem.DisplaySettings = new DisplaySettings();
                resourceItem.DisplaySettings.Visible = true;
                resourceItem.DisplaySettings.Transparency = 25;
                resourceItem.DisplaySettings.DisplayInTableOfContents = false;

                double actualBorderWidth = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.GetActualBorderWidth(_map);
                int imageWidth = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.GetAdjustedImageWidth(_map, actualBorderWidth);
                int imageHeight = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.GetAdjustedImageHeight(_map, actualBorderWidth);

                resourceItem.DisplaySettings.ImageDescriptor = new ImageDescriptor(Converter.FromWebImageFormat(_map.ImageFormat),
                    imageWidth, imageHeight);

                _map.MapResourceManagerInstance.ResourceItems.Insert(0, resourceItem);
                resourceItem.DisplaySettings.ImageDescriptor.TransparentBackground = true;
                resourceItem.DisplaySettings.ImageDescriptor.TransparentColor = System.Drawing.Color.FromArgb(1, 1, 1);

                MapResource resource = resourceItem.CreateResource() as MapResource;
                // A layer that already belongs to a DataSet stays there, since adding it to a
                // second DataSet would throw.
                if (GraphicsLayer.DataSet == null)
                {
                    resource.Graphics = new GraphicsDataSet();
                    resource.Graphics.DataSetName = Utility.GetStringResource("GraphicsDataSetName") + this.ClientID;
                    GraphicsLayer.TableName = Guid.NewGuid().ToString("N");
                    resource.Graphics.Tables.Add(GraphicsLayer);
                }

                // When the manager is not yet initialized, the new item is left as created.
                if (_map.MapResourceManagerInstance.Initialized)
                {
                    resourceItem.InitializeResource();
                }

                if (_map.InitializedFunctionalities)
                {
                    _map.InitializeFunctionality(resourceItem);
                }
            }
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        public ESRI.ArcGIS.ADF.Web.UI.WebControls.Map MapInstance
        {
            get
            {
                return _map;
            }
            set
            {
                _map = value;
            }
        }

        /// <summary>
        /// Deterministic per control: ClientID "Editor1" gives "Resource_Editor1", so repeated
        /// Initialize calls find the same resource.
        /// </summary>
        internal string getResourceName()
        {
            string resourceName = "Resource_" + this.ClientID;
            return resourceName;
        }

        /// <summary>
        /// The new row is taken to be the last one. Its index becomes the list item value and its
        /// OID the label suffix; with two rows already present, the new item has value "2". The add
        /// tool is then made current again and the control refreshes.
        /// </summary>
        public void AddFeature(Geometry geometry)
        {
            GraphicsLayer.Add(geometry);
            int iPosition = GraphicsLayer.Rows.Count - 1;
            ListItem item = new ListItem(Utility.GetStringResource("FeatureGraphicsLayerAttributeEditorAttributeEditorFeature") + 
                GraphicsLayer.Rows[iPosition][OIDColumn].ToString(), iPosition.ToString());
            grdFeatures.Items.Add(item);

            tbAddEditDelete.CurrentTool = tlAddFeatures.Name;
            this.Refresh();
        }

        /// <summary>
        /// With browser blending only this resource's image is redrawn; in other modes the whole
        /// map is refreshed.
        /// </summary>
        private void refreshMapResource()
        {
            if (MapInstance.ImageBlendingMode == ImageBlendingMode.Browser)
            {
                MapInstance.RefreshResource(getResourceName());
            }
            else
            {
                MapInstance.Refresh();
            }
        }

        /// <summary>
        /// Copies the map's callback results into this control's, so the map updates travel back in
        /// this control's callback response.
        /// </summary>
        public void RefreshMapResource()
        {
            refreshMapResource();
            this.CallbackResults.CopyFrom(MapInstance.CallbackResults);
        }

        #region Overrides of LayerEditorBase2
        /// <summary>
        /// The tool's client drawing action and images depend on the layer's FeatureType (line,
        /// point or polygon).
        /// </summary>
        internal override void createAddFeatures()
        {
            tlAddFeatures = new Tool();
            tlAddFeatures.Name = ClientID + "_AddFeature";
            tlAddFeatures.ServerActionAssembly = "ESRI.ArcGIS.ADF.Tasks";
            tlAddFeatures.ServerActionClass = "ESRI.ArcGIS.ADF.Tasks.Geoprocessing.AddFeature";
            tlAddFeatures.ToolTip = Utility.GetStringResource("FeatureGraphicsLayerEditorAddNewFeature");

            string clientAction = null;
            string s;

            switch (GraphicsLayer.FeatureType)
            {
                case FeatureType.Line:
                    clientAction = MapClientToolAction.Polyline.ToString();
                    tlAddFeatures.DefaultImage = ResourceUtility.GetImage("gpPolyline.bmp", this, typeof(GeoprocessingTask));
                    tlAddFeatures.SelectedImage = ResourceUtility.GetImage("gpPolylineD.bmp", this, typeof(GeoprocessingTask));
                    tlAddFeatures.HoverImage = ResourceUtility.GetImage("gpPolylineU.bmp", this, typeof(GeoprocessingTask));
                    break;
                case FeatureType.Point:
                    clientAction = MapClientToolAction.Point.ToString();
                    tlAddFeatures.DefaultImage = ResourceUtility.GetImage("gpPoint.bmp", this, typeof(GeoprocessingTask));
                    tlAddFeatures.SelectedImage = ResourceUtility.GetImage("gpPointD.bmp", this, typeof(GeoprocessingTask));
                    tlAddFeatures.HoverImage = ResourceUtility.GetImage("gpPointU.bmp", this, typeof(GeoprocessingTask));
                    break;
                case FeatureType.Polygon:
                    clientAction = MapClientToolAction.Polygon.ToString();
                    tlAddFeatures.DefaultImage = ResourceUtility.GetImage("gpPolygon.bmp", this, typeof(GeoprocessingTask));
                    tlAddFeatures.SelectedImage = ResourceUtility.GetImage("gpPolygonD.bmp", this, typeof(GeoprocessingTask));
                    tlAddFeatures.HoverImage = ResourceUtility.GetImage("gpPolygonU.bmp", this, typeof(GeoprocessingTask));
                    break;
            }
            // Example: for a Point layer, map "Map1", tool "Ed_AddFeature" and task control "GP1",
            // this gives "MapPoint('Map1', 'Ed_AddFeature'); GP1ChangedTool = true;".
            string clientActionFormatString = "Map{0}('{1}', '{2}'); {3}ChangedTool = true;";
            s = string.Format(clientActionFormatString, clientAction, MapInstance.ClientID, tlAddFeatures.Name, GPTaskControl.ClientID);
            tlAddFeatures.ClientAction = s;
        }

        /// <summary>
        /// Puts both toolbars into the first group already buddied to the map, or into a group
        /// named after the map's UniqueID when there is none, and buddies each toolbar to the map.
        /// </summary>
        internal override void toolbarSetup()
        {
            string[] groupOfButtons = Toolbar.FindToolbarGroupsBuddiedTo(MapInstance.UniqueID, this.Page);
            string group = groupOfButtons == null || groupOfButtons.Length < 1 ? "FeatureGraphicsLayerEditorGroup_" + MapInstance.UniqueID : groupOfButtons[0];

            this.tbMoveUpDown.Group = group;
            this.tbMoveUpDown.BuddyControls.Add(new BuddyControl(MapInstance.UniqueID));
            this.tbAddEditDelete.Group = group;
            this.tbAddEditDelete.BuddyControls.Add(new BuddyControl(MapInstance.UniqueID));
        }

        /// <summary>
        /// Registers the add tool and the map as needing child controls on callbacks; the Contains
        /// checks keep repeated calls from adding the same tool or map entry twice.
        /// </summary>
        internal override void addForGPTaskControlCreation()
        {
            if (!GPTaskControl.MapToolsRequiringChildControlsOnCallbacks.ContainsKey(tlAddFeatures.Name))
            {
                GPTaskControl.MapToolsRequiringChildControlsOnCallbacks.Add(tlAddFeatures.Name, MapInstance.UniqueID);
            }

            if (!GPTaskControl.ControlsRequiringChildControlsOnCallbacks.Contains(MapInstance.UniqueID))
            {
                GPTaskControl.ControlsRequiringChildControlsOnCallbacks.Add(MapInstance.UniqueID);
            }
            GPTaskControl.toolbarsWithTools.Add(tbAddEditDelete.ClientID);

            base.addForGPTaskControlCreation();
        }

        /// <summary>
        /// Rebuilds the list from the rows: the text is the feature label plus the OID, and the
        /// value is the row index. The OID column must hold int values for the cast to succeed.
        /// Only the editing row is flagged selected; other rows' IsSelected values are left as they
        /// are.
        /// </summary>
        internal override void addFeaturesToListBox()
        {
            grdFeatures.Items.Clear();
            for (int i = 0; i < GraphicsLayer.Rows.Count; i++)
            {
                int oid = (int)this.GraphicsLayer.Rows[i][OIDColumn];
                ListItem item = new ListItem(Utility.GetStringResource("FeatureGraphicsLayerAttributeEditorAttributeEditorFeature") +
                    oid.ToString(), i.ToString());
                if (EditingIndex == i)
                {
                    this.GraphicsLayer.Rows[i][GraphicsLayer.IsSelectedColumn] = true;
                }

                if (EditingIndex == i)
                {
                    item.Selected = true;
                }

                grdFeatures.Items.Add(item);
            }
        }

        internal override string RowOrFeature
        {
            get
            {
                return Utility.GetStringResource("Feature");
            }
        }
        #endregion

        #region Implementation of IEditUI
        /// <summary>
        /// oldIndex is ignored when out of range, such as -1 when nothing was selected. newIndex is
        /// used unchecked and must be a valid row index.
        /// </summary>
        internal override void changeSelection(int oldIndex, int newIndex)
        {
            if (oldIndex >= 0 && oldIndex < GraphicsLayer.Rows.Count)
            {
                this.GraphicsLayer.Rows[oldIndex][GraphicsLayer.IsSelectedColumn] = false;
            }
            this.GraphicsLayer.Rows[newIndex][GraphicsLayer.IsSelectedColumn] = true;
        }

        /// <summary>
        /// The map resource is redrawn only at the render stage.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            if (IsAtRenderStage)
            {
                RefreshMapResource();
            }         
        }
        #endregion
    }
}
