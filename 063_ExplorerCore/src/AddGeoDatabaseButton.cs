/*
 * Lets the user pick tables and rasters from a geodatabase through a wizard, then opens each one
 * as a map layer and adds it to the active map. Feature layers are grouped into one map folder per
 * parent geodatabase folder name, and rasters go straight onto the map. An item that fails to open
 * is recorded by name and the loop moves on. After every item has been handled, the layers that
 * opened are selected. The view zooms to a lone layer, and all failures are reported together in
 * one message box.
 */
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer;

namespace ExplorerCore
{
    class AddGeoDatabaseButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            AddGeoDatabaseWizard addGdb = new AddGeoDatabaseWizard();
            // Any wizard result other than OK leaves the map unchanged.
            if (addGdb.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != DialogResult.OK)
                return;

            List<MapItem> layers = new List<MapItem>();
            List<string> errorList = new List<string>();

            // Shared by both loops so that the catch blocks can report which item failed.
            string layerName = "";

            // All layer opening happens inside this block, before the progress helper is disposed.
            // Selection, zooming and error reporting run after it.
            using (ProgressHelper progress = new ProgressHelper(Properties.Resources.AddGeodatabase, Properties.Resources.AddingGeodatabaseData, null))
            {
                ReadOnlyCollection<Table> tables = addGdb.SelectedTables;
                ReadOnlyCollection<Raster> rasters = addGdb.SelectedRasters;

                string GDBPath = addGdb.FileGeodatabasePath;

                // Maps a geodatabase folder name to the map folder created for it, so tables whose
                // parents share a name end up in one map folder.
                Dictionary<string, Folder> folderCollection = new Dictionary<string, Folder>();

                foreach (Table table in tables)
                {
                    layerName = table.Name;
                    progress.UpdateMessage(table.Name);

                    FeatureLayer layer = null;
                    try
                    {
                        layer = FeatureLayer.OpenFromTable(table);

                        // Only polygon tables get a transparency of 50; other geometry types keep
                        // the default.
                        if (table.GeometryType == GeometryType.Polygon)
                        {
                            layer.Transparency = 50;
                        }

                        layers.Add(layer);
                    }
                    catch (ESRI.ArcGISExplorer.ConnectionException coexp)
                    {
                        // A coordinate-system failure is reported as the table name followed by
                        // the UnknownCoordinateSystem text in parentheses. Other connection errors
                        // report only the name.
                        if (Util.IsCoordinateSystemException(coexp))
                        {
                            errorList.Add(table.Name + 
                                " (" + 
                                Properties.Resources.UnknownCoordinateSystem +
                                ")");
                        }
                        else
                        {
                            errorList.Add(layerName);
                        }
                    }
                    catch
                    {
                        errorList.Add(layerName);
                    }

                    // The layer is still null only when opening threw, so failed tables are never
                    // placed on the map.
                    if (layer != null)
                    {
                        GeodatabaseFolder gdbFolder = table.Parent as GeodatabaseFolder;
                        if ( gdbFolder != null )
                        {
                            Folder folder;

                            // The first table with a given folder name creates the folder and
                            // inserts it at index 0. Later tables with that name reuse it. Because
                            // every insert is at index 0, items added later appear above earlier
                            // ones.
                            if (!folderCollection.ContainsKey(gdbFolder.Name))
                            {
                                folder = new Folder();
                                folder.Name = gdbFolder.Name;
                                folderCollection.Add(gdbFolder.Name, folder);

                                MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, folder);    
                            }
                            else
                            {
                                folderCollection.TryGetValue(gdbFolder.Name, out folder);
                            }

                            folder.ChildItems.Add(layer);
                        }
                        else 
                        {
                            // Tables whose parent is not a GeodatabaseFolder are placed directly
                            // at the top of the map.
                            MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, layer);    
                        }
                    }
                }

                foreach (Raster raster in rasters)
                {
                    progress.UpdateMessage(raster.Name);
                    try
                    {
                        layerName = raster.Name;
                        RasterLayer rasterLayer;
                        // The ArcSDE open is used only when the wizard has a connection with
                        // non-null ConnectionProperties. Both other branches open from the raster
                        // object.
                        if (addGdb.Connection != null)
                        {
                            if (addGdb.Connection.ConnectionProperties != null)
                            {
                                rasterLayer = RasterLayer.OpenArcSDERaster(addGdb.Connection.ConnectionProperties, raster.Name);
                            }
                            else
                            {
                                rasterLayer = RasterLayer.OpenFromRaster(raster);
                            }
                        }
                        else
                        {
                            rasterLayer = RasterLayer.OpenFromRaster(raster);
                        }
                        // Unlike feature layers, rasters are never placed in folders.
                        layers.Add(rasterLayer);
                        MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, rasterLayer);
                    }
                    catch (ESRI.ArcGISExplorer.ConnectionException coexp)
                    {
                        if (Util.IsCoordinateSystemException(coexp))
                        {
                            errorList.Add(raster.Name +
                                " (" + 
                                Properties.Resources.UnknownCoordinateSystem +
                                ")");
                        }
                        else
                        {
                            errorList.Add(layerName);
                        }
                    }
                    catch
                    {
                        errorList.Add(layerName);
                    }
                }
            }

            // Only layers that opened successfully are in this list, so failed items are not
            // selected.
            AppCore.Current.SelectedItems.Select(layers);

            // This counts opened layers across both tables and rasters. For example, if two tables
            // are chosen and one fails, the count is 1 and the view zooms to the survivor.
            if (layers.Count == 1 && E3Environment.NavigateOnAdd)
            {
                MapView.ActiveView.ZoomTo(layers[0]);
            }

            if (errorList.Count != 0)
            {
                // Builds the resource text followed by each failed name on a new line prefixed
                // with " -".
                string message = Properties.Resources.AddGDBLayerFailed;
                foreach (string str in errorList)
                {
                    message = message + "\r\n -" + str;
                }
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message, ESRI.ArcGIS.Desktop.Framework.Application.Name); 
            }
        }
    }
}
