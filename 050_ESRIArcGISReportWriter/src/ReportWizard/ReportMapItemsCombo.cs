/*
 * Fills an image combo box with a map's layers and tables so one can be chosen as a report data
 * source, and tries to move the selection off group layers. LoadItems builds the image list if
 * needed and clears the items. It then passes each top-level layer to AddLayerItems, which
 * recurses into composite layers one indent level deeper, and appends the tables last. Each item's
 * image index is a MapItemTypes value cast to int, so the enum order must match the order in which
 * InitImageList adds images. SelectFirstDataItem, SelectObject and OnSelectionChangeCommitted all
 * treat image index 0 as a group layer and look for a later non-group item.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ESRI.ArcGIS.ReportWriter.Properties;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    internal class ReportMapItemsCombo : ImageComboBox
    {
        /// <summary>
        /// The values double as image list indexes: (int)PointLayer is 1, the second image
        /// InitImageList adds, and (int)Table is 5, the last.
        /// </summary>
        public enum MapItemTypes
        {
            GroupLayer = 0,     //must be in the same order as the imag sequence
            PointLayer,         //must be in the same order as the imag sequence
            LineLayer,          //must be in the same order as the imag sequence
            PolygonLayer,       //must be in the same order as the imag sequence
            UnknownLayer,       //must be in the same order as the imag sequence
            Table               //must be in the same order as the imag sequence
        }

        public ReportMapItemsCombo() : base()
        {
        }
        
        public object SelectedDataObject
        {
            get
            {
                // A null selection casts to null and returns null; a selected item of any other
                // type makes this cast throw.
                DataSourceComboItem dataItem = (DataSourceComboItem)this.SelectedItem;
                if (dataItem == null)
                    return null;

                return dataItem.DataObject;
            }
        }

        /// <summary>
        /// The list is created only when missing, then cleared and refilled, so repeat calls do not
        /// append duplicate images that would shift nothing but grow the list.
        /// </summary>
        public void InitImageList()
        {
            if (this.ImageList == null)
            {
                this.ImageList = new ImageList();
                this.ImageList.ColorDepth = ColorDepth.Depth32Bit;
                this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            }

            //Layer:			0
            //PointLayer:	1
            //LineLayer:		2
            //PolygonLayer:	3
            //Unknown		4
            //Table			5

            this.ImageList.Images.Clear();
            this.ImageList.Images.Add(Resources.groupLayerImg);
            this.ImageList.Images.Add(Resources.pointLayerImg);
            this.ImageList.Images.Add(Resources.lineLayerImg);
            this.ImageList.Images.Add(Resources.polygonLayerImg);
            this.ImageList.Images.Add(Resources.genericLayerImg);
            this.ImageList.Images.Add(Resources.tableImg);
        }
        
        public void LoadItems(IMap map)
        {
            // Rebuilt when missing or empty so that every image index assigned below has an image
            // to show.
            if (this.ImageList == null || this.ImageList.Images.Count == 0)
                InitImageList();

            // Items are cleared before the null checks, so a null map or one without
            // ITableCollection leaves the combo empty rather than stale.
            this.Items.Clear();

            IStandaloneTableCollection standTables = map as IStandaloneTableCollection;
            ITableCollection tables = map as ITableCollection;

            // A map that is not an ITableCollection returns here even if it has layers, so none
            // are listed.
            if (map == null || tables == null)
                return;
            if (map.LayerCount == 0 && tables.TableCount == 0)
                return;

            // Top-level layers start at indent 0; each nesting level inside a composite layer adds
            // 1.
            int tab = 0;
            for (int i = 0; i < map.LayerCount; i++)
            {
                AddLayerItems(map.get_Layer(i), tab);
            }

            // A map that is an IStandaloneTableCollection lists only its valid standalone tables;
            // otherwise the ITableCollection tables are listed after unwrapping standalone and
            // display tables.
            if (standTables != null)
            {
                for (int i = 0; i < standTables.StandaloneTableCount; i++)
                {
                    IStandaloneTable standTable = standTables.get_StandaloneTable(i);
                    if (standTable != null && standTable.Table != null && standTable.Valid)
                    {
                        string name = Resources.table;
                        IDataset dataset = standTable as IDataset;
                        if (dataset != null)
                            name = dataset.Name;

                        // The item's data object is the IStandaloneTable itself, not its
                        // underlying Table, unlike the fallback branch below.
                        this.Items.Add(new DataSourceComboItem(standTable, name, (int)MapItemTypes.Table));
                    }
                }
            }
            else
            {
                for (int tIdx = 0; tIdx < tables.TableCount; tIdx++)
                {					
                    ITable table = tables.get_Table(tIdx);
                    if (table != null)
                    {
                        IStandaloneTable standTable = table as IStandaloneTable;
                        if (standTable != null && standTable.Table != null)
                        {
                            // Invalid standalone tables are skipped; valid ones are replaced by
                            // their underlying Table before the display-table check.
                            if (!standTable.Valid)
                                continue;

                            table = standTable.Table;
                        }

                        // When a display table is present, it becomes both the data object and the
                        // source of the name.
                        IDisplayTable displayTable = table as IDisplayTable;
                        if (displayTable != null && displayTable.DisplayTable != null)
                            table = displayTable.DisplayTable;
                        
                        string name = Resources.table;
                        IDataset dataset = table as IDataset;
                        if (dataset != null)
                            name = dataset.Name;

                        this.Items.Add(new DataSourceComboItem(table, name, (int)MapItemTypes.Table));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index of the item added for a valid geo feature layer, or -1 otherwise,
        /// including for a plain group. A composite layer adds a group item at the given indent and
        /// then its children at one deeper. For example, group G holding feature layers A and B at
        /// indent 0 yields G at 0, then A and B at 1.
        /// </summary>
        public int AddLayerItems(ILayer layer, int tab)
        {
            if (!LayerHelper.IsValidReportLayer(layer))
                return -1;

            ICompositeLayer composite = layer as ICompositeLayer;
            if (composite != null)
            {
                this.Items.Add(new DataSourceComboItem(layer, layer.Name, (int)MapItemTypes.GroupLayer, tab));
                for (int y = 0; y < composite.Count; y++)
                {
                    AddLayerItems(composite.get_Layer(y), tab + 1);
                }		
            }

            // A layer that is both composite and a valid IGeoFeatureLayer gets two entries: the
            // group entry before its children and its own entry after them.
            if (layer is IGeoFeatureLayer && layer.Valid)
                return this.Items.Add(new DataSourceComboItem(layer, layer.Name, (int)GetLayerMapItemType(layer), tab));

            return -1;
        }
        
        /// <summary>
        /// Non-feature layers and feature layers without a feature class give UnknownLayer.
        /// Multipoint counts as point; paths, curves, lines and rays count as line; rings,
        /// envelopes, multipatches, spheres and triangle types count as polygon.
        /// </summary>
        public MapItemTypes GetLayerMapItemType(ILayer layer)
        {
            IFeatureLayer featureLayer = layer as IFeatureLayer;
            if (featureLayer == null || featureLayer.FeatureClass == null)
                return MapItemTypes.UnknownLayer;

            esriGeometryType shapeType = featureLayer.FeatureClass.ShapeType;
            switch (shapeType)
            {
                case esriGeometryType.esriGeometryPoint:
                case esriGeometryType.esriGeometryMultipoint:
                    return MapItemTypes.PointLayer;

                case esriGeometryType.esriGeometryPath:
                case esriGeometryType.esriGeometryPolyline:
                case esriGeometryType.esriGeometryCircularArc:
                case esriGeometryType.esriGeometryEllipticArc:
                case esriGeometryType.esriGeometryBezier3Curve:
                case esriGeometryType.esriGeometryLine:
                case esriGeometryType.esriGeometryRay:
                    return MapItemTypes.LineLayer;

                case esriGeometryType.esriGeometryPolygon:
                case esriGeometryType.esriGeometryRing:
                case esriGeometryType.esriGeometryMultiPatch:
                case esriGeometryType.esriGeometryEnvelope:
                case esriGeometryType.esriGeometryTriangles:
                case esriGeometryType.esriGeometryTriangleFan:
                case esriGeometryType.esriGeometrySphere:
                case esriGeometryType.esriGeometryTriangleStrip:
                    return MapItemTypes.PolygonLayer;

                case esriGeometryType.esriGeometryNull:
                default:
                    return MapItemTypes.UnknownLayer;
            }
        }

        /// <summary>
        /// Called when a previous data item deleted, and we need to select a data item for the user
        /// </summary>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        public int SelectFirstDataItem(int startIndex)
        {
            // If no non-group item follows startIndex, or startIndex is past the end,
            // SelectedIndex is left unchanged and returned as it was.
            for (int idx = startIndex; idx < this.Items.Count; idx++)
            {
                DataSourceComboItem item = this.Items[idx] as DataSourceComboItem;
                if (item == null)
                    continue;
                // Index 0 is MapItemTypes.GroupLayer, the image every group item is given in
                // AddLayerItems.
                if (item.ImageIndex == 0)   //zero is a group layer, so skip
                    continue;

                this.SelectedIndex = idx;
                break;
            }

            return this.SelectedIndex;
        }
        
        /// <summary>
        /// Select the item data with the matching object, or default to the first 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int SelectObject(object obj)
        {
            // A null object and an unmatched object both yield -1, which falls back to the first
            // non-group item in the list.
            int idx = this.FindObjectIndex(obj);
            if (idx == -1)
                SelectFirstDataItem(0);
            else
                this.SelectedIndex = idx;

            return this.SelectedIndex;
        }

        public int FindObjectIndex(object obj)
        {
            if (obj == null)
                return -1;

            for (int idx = 0; idx < this.Items.Count; idx++)
            {
                DataSourceComboItem item = this.Items[idx] as DataSourceComboItem;
                if (item == null)
                    continue;

                // The first match wins, so if an object was added twice, its earlier position is
                // used.
                if (item.DataObject.Equals(obj))
                    return idx;
            }

            return -1;
        }

        /// <summary>
        /// Layers go through AddLayerItems at indent 0, so a group also adds its children but
        /// returns -1. Any ITable gets a single Table item, and anything else returns -1 without
        /// adding.
        /// </summary>
        public int AddItem(object item)
        {
            ILayer layer = item as ILayer;
            ITable table = item as ITable;
            if (layer == null && table == null)
                return -1;

            if (layer != null)
                return this.AddLayerItems(layer, 0);
            
            string name = Resources.table;
            IDataset dataset = table as IDataset;
            if (dataset != null)
                name = dataset.Name;

            return this.Items.Add(new DataSourceComboItem(table, name, (int)MapItemTypes.Table));
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            DataSourceComboItem item = this.SelectedItem as DataSourceComboItem;
            // Picking a group jumps forward to the first non-group item after it; if there is
            // none, the group stays selected. The base event is raised afterwards, so handlers see
            // the adjusted selection.
            if (item != null && item.ImageIndex == 0)   //group layer is at image index 0
                SelectFirstDataItem(this.SelectedIndex + 1);    //look forward in list for first non-group layer

            base.OnSelectionChangeCommitted(e);
        }
    }
}
