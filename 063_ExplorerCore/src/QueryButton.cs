/*
 * Toolbar button that runs an attribute query on the first selected layer and adds the result to
 * the map as a new query layer. OnClick branches on the layer kind: feature layer, package layer,
 * package child layer or service child layer. Each branch shows QueryAttributesForm and, on OK,
 * builds a new layer whose query definition holds the entered clause, connects it, inserts it
 * first in the map contents, selects it, reveals it in the contents view and zooms to it. A failed
 * connect shows an error message instead. OnUpdate enables the button for these four kinds, using
 * CanQuery or HasTable where the layer has one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Application;
using Framework = ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class QueryButton:ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            // Only the first selected item is queried; a null item or any other item type matches
            // no branch, and the click does nothing.
            MapItem item = AppCore.Current.SelectedItems.GetFirst();

            //Queried featurelayer
            if (item is FeatureLayer)
            {
                FeatureLayer flayer = item as FeatureLayer;
                QueryAttributesForm form = new QueryAttributesForm(flayer);
                if (form.ShowDialog(Framework.Application.Window) == DialogResult.OK)
                {
                    // The using block disposes the progress display however the block is left;
                    // Hide is called before the zoom or the error box in each path.
                    using (ProgressHelper progressHelper = new ProgressHelper(Framework.Application.Name, Properties.Resources.QueryingFeatureLayer, form.QueryString))
                    {
                        // The result is a separate layer on the same data source and symbol, so
                        // the original layer and its definition stay unchanged.
                        FeatureLayer queryedLayer = new FeatureLayer(flayer.DataSourceProperties, flayer.Renderer.GetSymbol());
                        string queryedFlayerName = flayer.Name;
                        // Strips a ' (definition)' suffix from the base name so query names don't
                        // nest. E.g. 'Parcels (AREA > 5)' with definition 'AREA > 5': the suffix
                        // is 8 + 3 = 11 characters, leaving 'Parcels'.
                        if (queryedFlayerName.EndsWith(" (" + flayer.QueryDefinition + ")"))
                            queryedFlayerName = queryedFlayerName.Remove(queryedFlayerName.Length - (flayer.QueryDefinition.Length + 3));
                        // An existing definition is kept and ANDed with the new clause, each side
                        // in parentheses so an OR inside either part keeps its grouping: 'A=1'
                        // then 'B=2' gives '(A=1) AND (B=2)'.
                        if (!string.IsNullOrEmpty(flayer.QueryDefinition))
                            queryedLayer.QueryDefinition = "(" + flayer.QueryDefinition + ") AND (" + form.QueryString + ")";
                        else
                            queryedLayer.QueryDefinition = form.QueryString;
                        queryedLayer.Name = string.Format(Properties.Resources.QueryLayerNameQueryString, queryedFlayerName, queryedLayer.QueryDefinition);
                        // The QueryLayer resource text in Tag marks the layer as a query result.
                        queryedLayer.Tag = Properties.Resources.QueryLayer;
                        if (queryedLayer.Connect())
                        {
                            // Polygon results get a Transparency of 50 so the layers beneath them
                            // remain visible.
                            if (queryedLayer.GeometryType == GeometryType.Polygon)
                                queryedLayer.Transparency = 50;
                            // Index 0 places the result first among the map's child items.
                            MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, queryedLayer);
                            AppCore.Current.SelectedItems.Select(queryedLayer);
                            ContentsDockView.Find().EnsureVisible(queryedLayer);
                            progressHelper.Hide();
                            MapView.ActiveView.MapDisplay.ZoomTo(queryedLayer);
                        }
                        else
                        {
                            progressHelper.Hide();

                            MessageBox.Show(Properties.Resources.ErrorFailedToOpenQueryResult, Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            //Queried Package Layer
            else if (item is PackageLayer)
            {
                PackageLayer packageLayer = item as PackageLayer;
                QueryAttributesForm form = new QueryAttributesForm(packageLayer.Table, packageLayer.Name);
                if (form.ShowDialog(Framework.Application.Window) == DialogResult.OK)
                {
                    // Works on a clone of the package layer; it follows the same suffix stripping,
                    // ANDing and naming as the feature layer branch, without a progress display.
                    PackageLayer queryedPackageLayer = packageLayer.Clone();
                    string queryedFlayerName = queryedPackageLayer.Name;
                    if (queryedFlayerName.EndsWith(" (" + queryedPackageLayer.QueryDefinition + ")"))
                        queryedFlayerName = queryedFlayerName.Remove(queryedFlayerName.Length - (queryedPackageLayer.QueryDefinition.Length + 3));
                    if (!string.IsNullOrEmpty(queryedPackageLayer.QueryDefinition))
                        queryedPackageLayer.QueryDefinition = "(" + queryedPackageLayer.QueryDefinition + ") AND (" + form.QueryString + ")";
                    else
                        queryedPackageLayer.QueryDefinition = form.QueryString;
                    queryedPackageLayer.Name = string.Format(Properties.Resources.QueryLayerNameQueryString, queryedFlayerName, queryedPackageLayer.QueryDefinition);
                    queryedPackageLayer.Tag = Properties.Resources.QueryLayer;
                    if (queryedPackageLayer.Connect())
                    {
                        MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, queryedPackageLayer);
                        AppCore.Current.SelectedItems.Select(queryedPackageLayer);
                        ContentsDockView.Find().EnsureVisible(queryedPackageLayer);
                        MapView.ActiveView.MapDisplay.ZoomTo(queryedPackageLayer);
                        // Returning here skips the error message below, which is reached only when
                        // Connect fails.
                        return;
                    }
                    MessageBox.Show(Properties.Resources.ErrorFailedToOpenQueryResult, Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            
            //Queried PackageChildlayer
            else if (item is PackageChildLayer)
            {
                PackageChildLayer packageChildLayer = item as PackageChildLayer;
                QueryAttributesForm form = new QueryAttributesForm(packageChildLayer.Table, packageChildLayer.Name);
                if (form.ShowDialog(Framework.Application.Window) == DialogResult.OK)
                {
                    // Without a parent package layer there is no package path to build the new
                    // layer from, so the error is shown.
                    if (packageChildLayer.PackageLayer == null)
                    {
                        MessageBox.Show(Properties.Resources.ErrorFailedToOpenQueryResult, Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The new layer is built from the parent package's path and the child's name,
                    // with QueryID from the parent's IdentifyQueryIndex for this child.
                    PackageLayer queryedPackageLayer = new PackageLayer(packageChildLayer.PackageLayer.Path, packageChildLayer.Name);
                    queryedPackageLayer.QueryID = packageChildLayer.PackageLayer.IdentifyQueryIndex(packageChildLayer);
                    queryedPackageLayer.PackageLayerName = packageChildLayer.PackageLayer.PackageLayerName;
                    // The base name comes from the child layer, while the suffix check and the
                    // ANDing use the new layer's own QueryDefinition; when that is empty the
                    // definition is just the entered clause.
                    string queryedFlayerName = packageChildLayer.Name;
                    if (queryedFlayerName.EndsWith(" (" + queryedPackageLayer.QueryDefinition + ")"))
                        queryedFlayerName = queryedFlayerName.Remove(queryedFlayerName.Length - (queryedPackageLayer.QueryDefinition.Length + 3));
                    if (!string.IsNullOrEmpty(queryedPackageLayer.QueryDefinition))
                        queryedPackageLayer.QueryDefinition = "(" + queryedPackageLayer.QueryDefinition + ") AND (" + form.QueryString + ")";
                    else
                        queryedPackageLayer.QueryDefinition = form.QueryString;
                    queryedPackageLayer.Name = string.Format(Properties.Resources.QueryLayerNameQueryString, queryedFlayerName, queryedPackageLayer.QueryDefinition);
                    queryedPackageLayer.Tag = Properties.Resources.QueryLayer;
                    if (queryedPackageLayer.Connect())
                    {
                        MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, queryedPackageLayer);
                        AppCore.Current.SelectedItems.Select(queryedPackageLayer);
                        ContentsDockView.Find().EnsureVisible(queryedPackageLayer);
                        MapView.ActiveView.MapDisplay.ZoomTo(queryedPackageLayer);
                        return;
                    }
                    MessageBox.Show(Properties.Resources.ErrorFailedToOpenQueryResult, Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Queried Service Childlayer
            else if (item is ServiceChildLayer)
            {
                ServiceChildLayer sChildLayer = item as ServiceChildLayer;
                QueryAttributesForm form = new QueryAttributesForm(sChildLayer);
                if (form.ShowDialog(Framework.Application.Window) == DialogResult.OK)
                {
                    using (ProgressHelper progressHelper = new ProgressHelper(Framework.Application.Name, Properties.Resources.QueryingServiceLayer, form.QueryString))
                    {
                        // The service child layer builds the result layer itself from the entered
                        // clause.
                        FeatureLayer queryedLayer = sChildLayer.Query(form.QueryString);
                        if (queryedLayer.Connect())
                        {
                            string queryString = form.QueryString;
                            // Result columns can carry different real names from the service
                            // layer's while sharing alias names, so each quoted service column
                            // name in the clause is swapped for the result's name with the same
                            // alias; e.g. alias Pop named "SVC_POP" in the service and "POP" in
                            // the result turns "SVC_POP" > 5 into "POP" > 5.
                            foreach (Column column in queryedLayer.Table.Columns)
                            {
                                int index = sChildLayer.Columns.FindColumnByAliasName(column.AliasName);
                                if ((index != -1) && (column.Name != sChildLayer.Columns[index].Name))
                                    queryString = queryString.Replace('"' + sChildLayer.Columns[index].Name + '"', '"' + column.Name + '"');
                            }
                            // The definition is replaced, not ANDed, and the result layer's name
                            // is not set in this branch.
                            queryedLayer.QueryDefinition = queryString;
                            if (queryedLayer.GeometryType == GeometryType.Polygon)
                                queryedLayer.Transparency = 50;
                            queryedLayer.Tag = Properties.Resources.QueryLayer;
                            MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(0, queryedLayer);
                            AppCore.Current.SelectedItems.Select(queryedLayer);
                            ContentsDockView.Find().EnsureVisible(queryedLayer);
                            progressHelper.Hide();
                            MapView.ActiveView.MapDisplay.ZoomTo(queryedLayer);
                        }
                        else
                        {
                            progressHelper.Hide();
                            MessageBox.Show(Properties.Resources.ErrorFailedToOpenQueryResult, Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
            // Starts disabled, so any selection that matches no branch below leaves the button
            // off.
            Enabled = false;
            MapItem mapItem = AppCore.Current.SelectedItems.GetFirst();
            if (mapItem is ServiceChildLayer)
            {
                // Service child layers depend on CanQuery, package layers on HasTable, and feature
                // layers are always queryable.
                Enabled = (mapItem as ServiceChildLayer).CanQuery;
			}
            else if (mapItem is FeatureLayer)
            {
                Enabled = true;
            }
            else if (mapItem is PackageLayer)
            {
                Enabled = (mapItem as PackageLayer).HasTable;
            }
            else if (mapItem is PackageChildLayer)
            {
                Enabled = (mapItem as PackageChildLayer).HasTable;
            }
        }
    }
}
