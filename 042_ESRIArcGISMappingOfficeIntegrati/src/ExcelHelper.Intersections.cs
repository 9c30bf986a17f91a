using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using ESRI.ArcGIS.Mapping;
using ExcelTools = Microsoft.Office.Tools.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Tools;
using System.Windows.Controls;
using Microsoft.Office.Interop.Excel;
using System.ComponentModel;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using Res = ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using Microsoft.Win32;
using EMF = ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>Provides helper methods for ESRI Excel integration.</summary>
    public static partial class ExcelHelper
    {
        /// <summary>
        /// Gets all Pivot Tables in the specified excel workbook
        /// </summary>
        /// <param name="bookContainer">Excel workbook to search in</param>
        ///  <param name="collection">The list of Pivot Tables which are found</param>
        internal static void GetPivotTables(RCWContainer<Microsoft.Office.Interop.Excel.Workbook> bookContainer, List<IRange> collection, bool pivotTablesWithOneRowFieldsOnly = false)
        {
            if (collection == null)
            {
                return;
            }

            if (bookContainer.Obj != null)
            {
                using (var sheets = new RCWContainer<Microsoft.Office.Interop.Excel.Sheets>(bookContainer.Obj.Worksheets))
                {
                    if (sheets.Obj != null)
                    {
                        // Excel COM collections are 1-based, so the loop runs from 1 to Count
                        // inclusive.
                        for (int i = 1; i <= sheets.Obj.Count; i++)
                        {
                            // Each worksheet is wrapped so its COM reference is released at the
                            // end of every iteration, including iterations left by continue.
                            using (var worksheet = new RCWContainer<Worksheet>(sheets.Obj[i]))
                            {
                                if (worksheet.Obj != null)
                                {
                                    // NOTE: We are excluding Excel sheets which do no allow creation of Pivot Tables,
                                    // so that we do not allow adding those type of sheets to a feature collection.
                                    if (ExcelUtilities.IsWorksheetNameSpecial(worksheet.Obj.Name))
                                    {
                                        continue;
                                    }
                                    foreach (Microsoft.Office.Interop.Excel.PivotTable pivot in worksheet.Obj.PivotTables())
                                    {
                                        bool addPivotTable = true;
                                        // When RowFields is null, the pivot table is kept even in
                                        // one-row-field mode. Only a known count other than 1
                                        // excludes it.
                                        if (pivotTablesWithOneRowFieldsOnly && pivot.RowFields != null && pivot.RowFields.Count != 1)
                                        {
                                            addPivotTable = false;
                                        }
                                        if (addPivotTable)
                                        {
                                            // Name takes the form pivot!sheet, with the pivot name
                                            // quoted when it has a space. For example, pivot
                                            // "Sales 1" on Sheet2 gives 'Sales 1'!Sheet2. The
                                            // sheet name is never quoted.
                                            var pivotTable = new ExcelPivotTable(pivot)
                                            {
                                                Name = QuotedString(pivot.Name) + "!" + worksheet.Obj.Name,
                                                DisplayName = PivotTableDisplayName(pivot)
                                            };
                                            collection.Add((IRange)pivotTable);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns PivotTable name formated for display
        /// </summary>
        public static string PivotTableDisplayName(Microsoft.Office.Interop.Excel.PivotTable pivot)
        {
            return pivot.Name + " (" + pivot.TableRange1.Worksheet.Name + ")";
        }

        /// <summary>
        /// Returns the given name surrounded by single quotes if it contains a space
        /// </summary>
        internal static string QuotedString(string name)
        {
            // Only a plain space triggers quoting. Other characters are returned unquoted, and a
            // null name throws here.
            if (name.Any(x => x == ' '))
            {
                return "'" + name + "'";
            }
            else
            {
                return name;
            }
        }

        /// <summary>
        /// Return a named range by it's workbook and name
        /// </summary>
        internal static Name GetNamedRangeByName(Workbook workbook, string namedRangeName)
        {
            if (string.IsNullOrWhiteSpace(namedRangeName) || workbook == null)
            {
                return null;
            }

            foreach (Name name in workbook.Names)
            {
                // string.Equals is ordinal and case-sensitive, so a name that differs from
                // namedRangeName only in case is not found.
                if (string.Equals(name.Name, namedRangeName))
                {
                    return name;
                }
            }
            return null;
        }

        /// <summary>
        /// Return a named range by it's esri workbook id and named range name
        /// </summary>
        internal static Microsoft.Office.Interop.Excel.Name GetNamedRangeByName(string esriWorkbookId, string namedRangeName)
        {
            if (!string.IsNullOrWhiteSpace(namedRangeName) && !string.IsNullOrWhiteSpace(esriWorkbookId))
            {
                // The workbook container is disposed when the method returns, including returns
                // from inside the loop, while the returned Name is still passed to the caller.
                using (var container = Utility.GetExcelWorkbook(esriWorkbookId))
                {
                    if (container.Obj != null)
                    {
                        foreach (Microsoft.Office.Interop.Excel.Name name in container.Obj.Names)
                        {
                            if (string.Equals(name.Name, namedRangeName))
                            {
                                return name;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the rows intersection of the input ranges. If no ranges are selected returns null.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range Intersect(Microsoft.Office.Interop.Excel.Range r1, Microsoft.Office.Interop.Excel.Range r2)
        {
            try
            {
                // Unlike Excel's own Intersect, a single null argument returns the other range
                // unchanged, so "no range" acts as "everything".
                if (r1 == null && r2 == null)
                {
                    return null;
                }
                else if (r1 == null)
                {
                    return r2;
                }
                else if (r2 == null)
                {
                    return r1;
                }

                // Excel returns null when the two ranges share no cells, so null means "no
                // overlap" as well as "no input". Any COM exception is swallowed by the catch
                // below and also turns into null, so callers cannot tell a failed call from an
                // empty result.
                return Globals.ThisAddIn.Application.Intersect(r2, r1);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Find which pivot table intersects with input range
        /// </summary>
        public static Microsoft.Office.Interop.Excel.PivotTable IntersectsPivotTable(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null)
            {
                return null;
            }

            Worksheet worksheet = range.Worksheet;
       
            if (worksheet == null)
            {
                return null;
            }

            foreach (Microsoft.Office.Interop.Excel.PivotTable pivot in worksheet.PivotTables())
            {
                // The first pivot table whose TableRange1 overlaps the range is returned. Page
                // fields outside TableRange1 are not tested.
                var intersection = Intersect(range, pivot.TableRange1);
                if (intersection != null)
                {
                    return pivot;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns true if there is a non-blank value in the input range.
        /// </summary>
        public static bool HasNonEmptyData(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null)
            {
                return false;
            }

            // Every cell is visited until the first non-blank one is found, so a large blank range
            // costs one COM call per cell.
            for (int r = 1; r <= range.Rows.Count; r++)
            {
                for (int c = 1; c <= range.Columns.Count; c++)
                {
                    Microsoft.Office.Interop.Excel.Range cell = range.Cells[r, c] as Microsoft.Office.Interop.Excel.Range;
                    if (cell != null)
                    {
                        // Text is the displayed text of the cell, so a formula showing an empty
                        // string counts as blank. The trim makes cells that contain only
                        // whitespace count as blank too.
                        string value = cell.Text as String;

                        if (!string.IsNullOrEmpty(value))
                        {
                            value = value.Trim();
                        }

                        if (!string.IsNullOrEmpty(value))
                        {
                           return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the intersection of the input ranges. If no ranges are selected returns current application selection.
        /// </summary>
        public static IEnumerable<Microsoft.Office.Interop.Excel.Range> IntersectWithSelection(IExcelRange r1)
        {
            // This is a lazy iterator: the selection is read only when the caller enumerates, not
            // when the method is called. It yields the overlapping cells of each selected area, so
            // callers get only the parts of the selection that fall within the range.
            foreach (var r2 in Globals.ThisAddIn.Application.Selection)
            {
                // All rows of the range are tested against each selected area.
                var intersection = Intersect(r1.Rows, r2 as Range);
                if (intersection != null)
                {
                    yield return intersection;
                }
            }
        }

        /// <summary>
        /// Get the layers that are associated with the table that the input layer is associated with
        /// </summary>
        public static List<EMFLayerBase> GetIntersectedLayers(EMFLayerBase sourceLayer)
        {
            var layers = new List<EMFLayerBase>();

            MapManager manager = null;
            // Without a map or workbook id there is no manager, and an empty list is returned.
            if (sourceLayer.Map != null && !string.IsNullOrEmpty(sourceLayer.Map.WorkbookId))
            {
                manager = Globals.ThisAddIn.GetMapManagerFromWorkbookId(sourceLayer.Map.WorkbookId);
            }
            if (manager != null && manager.Maps != null)
            {
                foreach (var map in manager.Maps)
                {
                    foreach (var layer in map.Layers)
                    {
                        // The casts force a reference comparison, so any overloaded equality on
                        // the layer type is bypassed and only the exact source instance is
                        // skipped.
                        if ((object)sourceLayer != (object)layer)
                        {
                            // Layers are related when their ranges share at least one cell. A
                            // layer backed by a different table on the same rows is therefore also
                            // included.
                            if (Intersect(sourceLayer.Range.Rows, layer.Range.Rows) != null)
                            {
                                layers.Add(layer);
                            }
                        }
                    }
                }
            }
            return layers;
        }

        /// <summary>
        /// Gets the intersection of the specified EMF layer with the current application selection. 
        /// </summary>
        /// <param name="layer"> The EMF layer to get the intersection with.</param>
        /// <returns>Returns the range collection of the majority data contained in the layer that intersects the current selection.</returns>
        public static IEnumerable<Microsoft.Office.Interop.Excel.Range> IntersectWithSelection(EMFLayerBase layer)
        {
            // Both overloads return the lazy sequence from the IExcelRange overload, so nothing is
            // computed until enumeration.
            return IntersectWithSelection(layer.Range);
        }

        /// <summary>
        /// Gets the intersection of the specified Excel layer with the current application selection. 
        /// </summary>
        /// <param name="layer">The Excel layer to get the intersection with.</param>
        /// <returns>Returns the range collection of the data contained in the layer that intersects the current selection. </returns>
        public static IEnumerable<Microsoft.Office.Interop.Excel.Range> IntersectWithSelection(IExcelLayer layer)
        {
            return IntersectWithSelection(layer.Range);
        }
      
        /// <summary>
        /// Select the EMF graphics associated with the rows of the intersected ranges' if visible on the map.
        /// </summary>
        /// <param name="layers">An enumeration of EMF layers</param>
        public static void SelectInExcelLayers(IEnumerable<EMFLayerBase> layers)
        {
            if (layers == null)
            {
                return;
            }

            foreach (var layer in layers)
            {
                // Hidden layers are skipped before the heat-map bridge call is made.
                if (layer.IsVisibleOnMap())
                {
                    // Rules to know if the layer is Heat Map
                    var bridgeParams = new Dictionary<string, object>();
                    // The bridge call identifies the layer by its TableId.
                    bridgeParams["TableId"] = layer.TableId;
                    var isHeatmap = layer.Map.InvokeBridge("isHeatmap", bridgeParams);
                    // A null bridge result is treated the same as false, so a map that does not
                    // answer the isHeatmap query still gets selection.
                    if (isHeatmap == null || !((bool)isHeatmap)) // If not heat map, then go on
                    {
                        var intersections = IntersectWithSelection(layer);
                        if (intersections != null)
                        {
                            // Empty areas are filtered out so SelectGraphics only receives ranges
                            // that contain rows.
                            foreach (var intersect in intersections.Where(r => r.Rows.Count > 0))
                            {
                                layer.SelectGraphics(intersect.Rows);
                            }
                        }
                    } 
                }
            }
        }

        /// <summary>
        /// Select Excel layer graphics associated with the rows of intersected ranges' if visible on the map.
        /// </summary>
        /// <param name="layers">An enumerable sequence of Excel layers</param>
        public static void SelectInExcelLayers(IEnumerable<ESRI.ArcGIS.Client.Layer> layers)
        {
            if (layers == null)
            {
                return;
            }

            // OfType already filters by type, so the Where adds no further condition.
            foreach (var layer in layers.Where(l => l is ExcelLayer).OfType<ExcelLayer>())
            {
                var intersections = IntersectWithSelection(layer);
                if (intersections != null)
                {
                    foreach (var intersect in intersections.Where(r => r.Rows.Count > 0))
                    {
                        layer.SelectGraphics(intersect.Rows);
                    }
                }
            }
        }
        /// <summary>
        /// Gets whether the specified EMF layers have any unselected graphics that can be made visible via the 
        /// method SelectInEMFLayers. Returns false if called from an add-only installation.
        /// </summary>
        /// <param name="layers">The EMF layers that may contain features that the input ranges intersect.</param>
        /// <returns>Whether to enable select in EMF menus.</returns>
        public static bool CanSelectInEMFLayers(IEnumerable<EMFLayerBase> layers, string[] heatLayerIds)
        {
            // A null sequence disables the menu rather than throwing.
            if (layers == null)
            {
                return false;
            }

            foreach (var layer in layers)
            {
                // Ignore heat layers
                if (heatLayerIds != null && IsLayerHeat(layer.LayerId, heatLayerIds))
                {
                    continue;
                }

                var intersections = IntersectWithSelection(layer);
                if (intersections != null)
                {
                    foreach (var intersect in intersections.Where(r => r.Rows.Count > 0))
                    {
                        // Visibility is checked per intersecting area. A hidden layer is never
                        // counted even when it has unselected graphics.
                        if (layer.IsVisibleOnMap() && layer.HasUnselectedGraphics(intersect.Rows))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Check if  an EMF layer is heat layer or not.
        /// </summary>
        /// <param name="layerId">The EMF layer id to chcek its type.</param>
        /// <param name="heatLayerIds">The array of heat layer ids on the map.</param>
        /// <returns>If the layer id is one of the heat layer ids or not.</returns>
        private static bool IsLayerHeat(string layerId, string[] heatLayerIds)
        {
            // This is an exact, case-sensitive, linear comparison. A null layerId matches only a
            // null entry.
            for (int i = 0; i < heatLayerIds.Length; ++i)
            {
                if (layerId == heatLayerIds[i])
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Gets whether the specified Excel layers have any unselected graphics that can be made visible via the 
        /// method SelectInExcelLayers. Returns false if called from an add-only installation.
        /// </summary>
        /// <param name="layers">The Excel layers that may contain features that the input ranges intersect.</param>
        /// <returns>Whether to enable select in Excel menus.</returns>
        public static bool CanSelectInExcelLayers(IEnumerable<ESRI.ArcGIS.Client.Layer> layers)
        {
            if (layers == null)
            {
                return false;
            }

            foreach (var layer in layers.Where(l => l is ExcelLayer).OfType<ExcelLayer>())
            {
                var intersections = IntersectWithSelection(layer);
                if (intersections != null)
                {
                    foreach (var intersect in intersections.Where(r => r.Rows.Count > 0))
                    {
                        if (layer.HasUnselectedGraphics(intersect.Rows))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// If not in an add-only project, gets enumerable sequence of Maps which contain layers that are associated with the 
        /// excel table that intersects the current selection.
        /// </summary>
        /// <returns></returns>
        internal static IList<EMFMap> CurrentSelectionMapIntersection(MapManager manager)
        {
            // If the add-in, application or selection is unavailable, an empty list is returned
            // instead of null, so callers can enumerate the result without a check.
            if (Globals.ThisAddIn == null || Globals.ThisAddIn.Application == null || Globals.ThisAddIn.Application.Selection == null)
            {
                return new List<EMFMap>();
            }

            // ToList forces the lazy map scan to run now, while the current selection is still the
            // one being tested.
            return GetEMFMapsWithIntersectingLayers(manager).ToList();
        }

        /// <summary>
        /// Get ENF maps from the currently active map manager that have layers that intersect the current application selection.
        /// </summary>
        /// <param name="manager">The map manager interface containing the maps and layers to intersect with.</param>
        /// <returns>Returns an enumerable sequence of EMF maps with intersections</returns>
        public static IEnumerable<EMFMap> GetEMFMapsWithIntersectingLayers(MapManager manager)
        {
            foreach (var map in manager.Maps)
            {
                foreach (var layer in map.Layers)
                {
                    if (IntersectWithSelection(layer).Any())
                    {
                        yield return map;
                        // Stop scanning this map's layers once one matches, so each map is yielded
                        // at most once even if several of its layers intersect.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets all of the EMF layers from the maps within the specified callback interface that intersect the current
        /// application selection.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="onlyVisibleMaps">True to disable menu on invisible map.</param>
        /// <returns>Returns an enumerable sequence of EMF layers that intersect selection.</returns>
        public static IEnumerable<EMFLayerBase> GetIntersectedEMFLayers(MapManager manager, bool onlyVisibleMaps = true)
        {
            foreach (EMFMap map in manager.Maps)
            {
                // When onlyVisibleMaps is false, hidden maps are searched too.
                if (!onlyVisibleMaps || map.IsVisible())
                {
                    foreach (EMFLayerBase layer in map.Layers)
                    {
                        if (IntersectWithSelection(layer).Any())
                        {
                            yield return layer;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the union of the input ranges. If no ranges specified, returns null.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range Union(Microsoft.Office.Interop.Excel.Range r1, Microsoft.Office.Interop.Excel.Range r2)
        {
            // A single null argument returns the other range. Excel's Union would reject a null
            // argument.
            if (r1 == null && r2 == null)
            {
                return null;
            }
            else if (r1 == null)
            {
                return r2;
            }
            else if (r2 == null)
            {
                return r1;
            }

            // The arguments are passed to Excel in the order r2, r1, the same order Intersect
            // uses.
            return Globals.ThisAddIn.Application.Union(r2, r1);
        }

        /// <summary>
        /// Deletes an Excel table with the given name.
        /// </summary>
        public static void DeleteTable(Microsoft.Office.Interop.Excel.Worksheet worksheet, string tableName, bool deleteUnderlayingRange = false)
        {
            // A blank name returns before the worksheet is searched. A table that is not found is
            // ignored without error.
            if (string.IsNullOrWhiteSpace(tableName))
            {
                return;
            }
            ListObject table = GetTableByName(worksheet, tableName);
            if (table != null)
            {
                // Capture the range before Delete, because the table object no longer exposes its
                // range afterwards. The captured range is what DeleteConsecutiveColumns receives.
                var range = table.Range;
                
                // The table is deleted first, and only then are its underlying columns removed
                // when requested.
                table.Delete();

                if (deleteUnderlayingRange)
                {
                    DeleteConsecutiveColumns(range);
                }
            }
        }
    }
}
