/*
 * Static helpers that connect Excel ranges and HTML cell elements to the map layers held by the
 * map manager. Layers keeps only the layers whose range meets the current Excel selection, found
 * through IntersectWithSelection; layerFromCell, FindLayerContainer and
 * DetectAndHighlightSelection build on it to resolve a cell to a layer or to mark the selected
 * one. The value writers retry a failed cell write when the cell raises Entered, and wait for the
 * layer's Loaded event while its sheet is not ready. The remaining helpers read points,
 * consolidated numbers, text and doubles from cells, and convert between column letters and
 * zero-based column indexes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Graphics;
using System.ComponentModel;
using System.Diagnostics;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Point = ESRI.ArcGIS.Client.Geometry.MapPoint;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static partial class ExcelHelper
    {
        #region Private Fields

        #endregion

        #region Public Methods

        #region Maps

        /// <summary>
        /// Yields the manager's maps lazily; a null Maps collection gives an empty sequence instead
        /// of throwing.
        /// </summary>
        public static IEnumerable<EMFMap> Maps(MapManager manager)
        {
            if (manager.Maps == null)
                yield break;

            foreach (var map in manager.Maps)
                yield return map;
        }

        #endregion

        #region Layers

        // NOTE: we only want layers that intersect the seleciton
        public static IEnumerable<EMFLayerBase> Layers(MapManager manager, bool onlyVisibleMaps = false)
        {
            // The flag chooses between every map and only the visible maps; a null list ends the
            // sequence with no layers.
            IEnumerable<EMFMap> maps = null;
            
            if (!onlyVisibleMaps)
                maps = manager.Maps;
            else
                maps = manager.VisibleMaps;

            if (maps == null) yield break;

            foreach (var map in maps)
            {
                foreach (var layer in map.Layers)
                {
                    var found = false;
                    // A layer without a range can never meet the selection, so it is never
                    // returned.
                    if (layer.Range == null)
                        continue;
                    // IntersectWithSelection gives at most one range: the layer's part inside the
                    // selection, or the whole range matched by display name. The selection is read
                    // when enumeration reaches this point, so each enumeration reflects the
                    // selection at that moment.
                    var ranges = IntersectWithSelection((IExcelRange)layer.Range);
                    if (ranges == null) 
                        continue;

                    // One non-null part with at least one row is enough; the search stops there
                    // and the layer is yielded once.
                    foreach (var range in ranges)
                    {
                        if (range != null && range.Rows.Count > 0)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found) 
                        continue;

                    yield return layer;
                }
            }
            yield break;
        }

        #endregion

        #region Values

        /// <summary>
        /// The event is static, so handlers stay attached to the class until they unsubscribe.
        /// </summary>
        public static event Action<ValueEventArgs> ValueChanged;

        /// <summary>
        /// With no subscribers the event field is null, and the check skips the call.
        /// </summary>
        private static void InvokeValueChanged(ValueEventArgs args)
        {
            if (ValueChanged != null)
                ValueChanged(args);
        }

        /// <summary>
        /// Illegal characters are stripped before the assignment. Any exception from the assignment
        /// is swallowed, so a name Excel rejects leaves the sheet's previous name in place.
        /// </summary>
        public static void SetName(ExcelWorksheet excelWorksheet, string name)
        {
            name = RemoveIllegalCharactersFromWorksheetName(name, false);
            try
            {
                excelWorksheet.Name = name;
            }
            catch { }
        }

        /// <summary>
        /// TryRetrySetRangeValue
        /// Retry setting the value of a range
        /// </summary>
        internal static void TryRetrySetRangeValue(Range cell, object value, System.EventHandler onGraphicsPersisted, int n)
        {
            // The count starts at 0. Each deferred retry adds one, so after five retries the call
            // with n = 6 writes without a catch. An exception there propagates to whoever raised
            // Entered, and onGraphicsPersisted is not called on that path.
            if (n > 5)
            {
                cell.Value2 = value;
                return;
            }
            // The handler removes itself and retries with the next count, so a retry fired from
            // Entered passes n + 1.
            EventHandler onentered = null;
            // The delegate is declared as null first so that the lambda can refer to itself to
            // unsubscribe.
            onentered = (e, o) => { cell.Entered -= onentered; TryRetrySetRangeValue(cell, value, onGraphicsPersisted, n + 1); };
            try
            {
                cell.Value2 = value;
            }
            catch
            {
                // On failure the write is deferred until the cell raises Entered; the handler
                // calls this method again with the next count.
                cell.Entered += onentered;
                return;
            }
            // The callback runs only after a successful write, with the cell as sender.
            if (onGraphicsPersisted != null)
                onGraphicsPersisted(cell, new EventArgs());
            // Each handler removes itself when it fires, so later Entered events do not write
            // again.
            cell.Entered -= onentered;
            return;
        }

        /// <summary>
        /// TryRetrySetRangeValue2
        /// Retry or ensure a setting of value.  
        /// This overload accepts the containting EMFLayerBase
        /// </summary>
        internal static void TryRetrySetRangeValue2(EMFLayerBase layer, Range cell, object value, System.EventHandler onComplete, int n)
        {
            // Uses the same retry scheme as TryRetrySetRangeValue: attempts 0 to 5 are guarded,
            // and the call with n = 6 writes directly without calling onComplete.
            if (n > 5)
            {
                cell.Value2 = value;
                return;
            }
            EventHandler onentered = null;
            // The handler captures layer, cell, value and callback, unsubscribes itself on
            // Entered, and retries with the next count.
            onentered = (e, o) => { cell.Entered -= onentered; TryRetrySetRangeValue2(layer, cell, value, onComplete, n + 1); };
            try
            {
                cell.Value2 = value;
            }
            catch
            {
                // After a failed write the method returns without calling onComplete; the callback
                // can only come from a later retry.
                cell.Entered += onentered;
                return;
            }
            // onComplete fires only when this attempt's write succeeded.
            if (onComplete != null)
                onComplete(cell, new EventArgs());
            cell.Entered -= onentered;

            return;
        }

        /// <summary>
        /// SetRangeValueWhenReady
        /// Defers setting of range until the layer's sheet is available
        /// </summary>
        internal static void SetRangeValueWhenReady(EMFLayerBase layer, Microsoft.Office.Interop.Excel.Range range, object value, System.EventHandler onComplete, int n, string addressString = null)
        {
            // With no sheet yet, the call is replayed on the layer's next Loaded event with the
            // same range, value, callback and count; the handler removes itself when it fires.
            if (layer.Sheet == null)
            {
                EventHandler onLoaded = null;
                onLoaded = (e, o) => { layer.Loaded -= onLoaded; SetRangeValueWhenReady(layer, range, value, onComplete, n, null); };
                layer.Loaded += onLoaded;
                return;
            }

            if (range == null && String.IsNullOrEmpty(addressString))
            {
                // Neither a range nor an address is known, so the call is replayed on the next
                // Loaded; the handler removes itself when it fires.
                EventHandler onLoaded = null;
                onLoaded = (e, o) => { layer.Loaded -= onLoaded; SetRangeValueWhenReady(layer, null, value, onComplete, n, addressString); };
                layer.Loaded += onLoaded;
                return;
            }

            // Without a workbook the method returns silently. Nothing is deferred and onComplete
            // never runs.
            if (layer.Sheet.Workbook != null)
            {
                // The address string is resolved on the layer's own sheet only when no range was
                // passed in.
                if (range == null)
                    range = layer.Sheet.Range[addressString];

                Debug.WriteLine("Address starts as " + range.Address);

                if (range != null)
                {
                    try
                    {
                        // Each ready write starts a fresh retry count at 0, and any exception
                        // escaping it is swallowed.
                        TryRetrySetRangeValue2(layer, range, value, onComplete, 0);
                    }
                    catch { }
                }
            }
        }

        #endregion

        #region Errors

        /// <summary>
        /// Yields worksheet row numbers of formula cells that show error values. SpecialCells
        /// throws when no cells match; that is caught and gives an empty sequence. Every error cell
        /// of every area yields its row, so a row with two error cells appears twice.
        /// </summary>
        public static IEnumerable<int> LayersWithErrors(Microsoft.Office.Interop.Excel.Range rangeToSearchForErrors)
        {
            if (rangeToSearchForErrors != null)
            {
                Microsoft.Office.Interop.Excel.Range errorRange = null;
                try
                {
                    errorRange = rangeToSearchForErrors.SpecialCells(Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeFormulas, XlSpecialCellsValue.xlErrors);
                }
                catch
                {
                }
                if (errorRange != null)
                {
                    foreach (Microsoft.Office.Interop.Excel.Range area in errorRange.Areas)
                        foreach (Microsoft.Office.Interop.Excel.Range cell in area)
                            yield return cell.Row;
                }
            }
        }

        #endregion

        #region Settings

        /// <summary>
        /// Builds a new settings object from one row of the active sheet. Columns are walked by
        /// absolute index across the settings range: a range starting at column 3 with 4 columns
        /// gives l = 4 + 3 - 1 = 6, so columns 3 to 6 are read. Columns with no matching setting
        /// are skipped. Values come from the displayed Text, not the underlying value.
        /// </summary>
        public static EMFLayerSettings LayerSettingsFromRow(int row)
        {
            var settings = new EMFLayerSettings();
            var settingsRange = Ranges.SettingsRange(ActiveSheet);
            var l = settingsRange.Columns.Count + settingsRange.Column - 1;
            for (var i = settingsRange.Column; i <= l; i++)
            {
                var setting = settings.SettingWithColumnIndex(ActiveSheet, i);
                if (setting == null)
                    continue;
                setting.Value = ActiveSheet.Cells[row, i].Text;
            }
            return settings;
        }

        #endregion

        #region Ranges

        /// <summary>
        /// Wraps the interop range together with its sheet in an ExcelRange and returns it through
        /// the IExcelRange interface.
        /// </summary>
        public static IExcelRange ExcelRangeFromRange(
            Microsoft.Office.Interop.Excel.Range range, IExcelSheet sheet)
        {
            var returnRange = new ExcelRange(range, sheet);
            return returnRange as IExcelRange;
        }

        #region Private

        /// <summary>
        /// Returns the first selection-filtered layer on the cell's sheet that contains the cell,
        /// or null. Each layer is tested against its full range first, then against each non-empty
        /// part of its range inside the selection.
        /// </summary>
        private static EMFLayerBase layerFromCell(Microsoft.Office.Interop.Excel.Range cell)
        {
            if (cell == null)
                return null;

            foreach (var layer in Layers(EMFManager.Manager))
            {
                // Layers on other sheets are skipped by comparing sheet names.
                if (layer.Sheet.Name != ((ExcelRange)cell).IExcelSheet.Name) continue;
                if (Globals.ThisAddIn.Application.Intersect(cell, layer.Sheet.Range[layer.Range.Address]) != null)
                    return layer;
                foreach (var range in IntersectWithSelection(layer.Range))
                {
                    if (!String.IsNullOrEmpty(range.Address))
                        if (Globals.ThisAddIn.Application.Intersect(cell, layer.Sheet.Range[range.Address]) != null)
                            return layer;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the XML attached to the HTML element and treats its "id" value as a range address.
        /// A published layer matches when its range address or display name equals that value. With
        /// no match, or no id, the element tree is searched through FindLayerContainer.
        /// </summary>
        private static EMFLayerBase layerFromCell(mshtml.IHTMLElement cell)
        {
            if (cell == null)
                return null;

            var xmlString = XMLStringFromHTMLElement(cell);

            var address = XmlHelper.XmlElementValue(xmlString, "id");

            if (!String.IsNullOrEmpty(address))
            {
                var layers = Layers(EMFManager.Manager);
                foreach (var layer in layers)
                {
                    if (layer.Sheet == null || layer.Range == null) 
                        continue;

                    // Both comparisons are exact, so "$A$1" and "A1" are not treated as the same
                    // address.
                    if ((layer.Range.Address == address || (address.CompareTo(layer.Range.DisplayName) == 0)) && layer.PublishState == PublishState.Published)
                        return layer;
                }
            }

            return FindLayerContainer(cell);
        }

        #endregion

        #region Statics

        /// <summary>
        /// A range counts as a layer range only if it exists, has rows, is not the single cell $A$1
        /// and carries a non-empty name. Short-circuiting checks null before any member is read.
        /// </summary>
        public static bool ValidLayerRange(Microsoft.Office.Interop.Excel.Range range)
        {
            return !(range == null || range.Rows.Count == 0 || range.Address == "$A$1" || String.IsNullOrEmpty(range.Name.Name));
        }
          
        /// <summary>
        /// Invalid ranges give no points. Otherwise the method walks the areas, or the cells when
        /// there are no areas, re-resolves each address on the given sheet and converts it with
        /// PointFromCell; entries that fail to resolve or convert are skipped.
        /// </summary>
        public static IEnumerable<Point> GetPointsFromCell(ICellRange range, IExcelSheet manager)
        {
            if (!ExcelHelper.ValidLayerRange(((ExcelCellRange)range).Range))
            {
               yield break;
            }

            var firstRow = true;

           var ranges = range.Areas != null ? range.Areas : range.Cells;

            foreach (var row in ranges)
            {
                var excelRange = manager.Range[((ExcelCellRange)row).Range.Address];
                if (excelRange == null)
                    continue;
                var cell = excelRange as Microsoft.Office.Interop.Excel.Range;
                var location = PointFromCell(cell);

                if (location != null)
                {
                    if (firstRow)
                        yield return location;
                    else
                        yield return location;
                }
            }
            yield break;
        }

        #region private

        /// <summary>
        /// Reads the XML stored on the cell and parses its X and Y element values as doubles in the
        /// current culture. With no XML it retries once on the same address re-read from the cell's
        /// worksheet; triedAddress stops a second retry. A parse failure or any exception gives
        /// null.
        /// </summary>
        public static Point PointFromCell(Microsoft.Office.Interop.Excel.Range cell, bool triedAddress = false)
        {
            try
            {
                string xString = null, yString = null;
                var xmlString = XMLStringFromRange(cell);
                if (String.IsNullOrWhiteSpace(xmlString))
                {
                    if (triedAddress)
                        return null;
                    var sheet = cell.Worksheet;
                    if (sheet == null) return null;
                    return PointFromCell(sheet.Range[cell.Address], true);
                }
                xString = XmlHelper.XmlElementValue(xmlString, EMFConstants.xmlElementXColumn);
                yString = XmlHelper.XmlElementValue(xmlString, EMFConstants.xmlElementYColumn);
                double x, y;
                if (!Double.TryParse(xString, out x) || !Double.TryParse(yString, out y))
                    return null;
                var spatialReference = SpatialReferenceFromCell(cell, xmlString);
                return PointFromLatLng(x, y, spatialReference);
            }
            catch { }
            return null;
        }

        /// <summary>
        /// A null or non-positive spatial reference falls back to ID 4326. For example, (10, 20, 0)
        /// gives a point with ID 4326, while a positive ID such as 2000 is kept.
        /// </summary>
        public static Point PointFromLatLng(double x, double y, int? spatialReference)
        {
            return new Point(x, y)
            {
                SpatialReference = new SpatialReference(
                    (spatialReference != null && (int)spatialReference > 0) ? (int)spatialReference : 4326)
            };
        }

        /// <summary>
        /// Returns null for ranges ValidLayerRange rejects; otherwise returns the consolidated
        /// value, averaging by default.
        /// </summary>
        public static double? ContentsFromCellRange(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.XlConsolidationFunction function = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlAverage)
        {
            if (!ExcelHelper.ValidLayerRange(range))
                return null;

            var consResult = consolidatedValueFromRange(range, function);
            return consResult;
        }

        /// <summary>
        /// The ref range starts as null and is discarded after the call; only the numeric result is
        /// returned.
        /// </summary>
        private static double? consolidatedValueFromRange(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.XlConsolidationFunction function)
        {
            Microsoft.Office.Interop.Excel.Range consRange = null;
            var consResult = getConsolidatedRangeValue(range, function, ref consRange, true, false);
            return consResult;
        }

        /// <summary>
        /// Applies the consolidation to all cells of the worksheet.
        /// </summary>
        private static double? consolidatedResult(Microsoft.Office.Interop.Excel.Worksheet range, XlConsolidationFunction function)
        {
            var result = consolidatedValueFromRange(range.Cells, function);
            return result;
        }

        /// <summary>
        /// Returns false for a null sequence and true for an empty one. Each element is compared
        /// with the one before it through Equals, so {1, 1, 2} returns false at the third element.
        /// </summary>
        public static bool AreAllElementsEqual(IEnumerable<object> array)
        {
            if (array == null)
                return false;
            object element = null;
            var elementIsSet = false;
            foreach (var e in array)
            {
                if (elementIsSet && !e.Equals(element))
                    return false;
                element = e;
                elementIsSet = true;
            }
            return true;
        }

        #endregion
        #endregion

        #endregion
        #region IntersectWithSelection

        /// <summary>
        /// Returns the given range, or its part within the current selection
        /// </summary>
        /// <param name="range">Range to intersect with the selection</param>
        public static IEnumerable<Microsoft.Office.Interop.Excel.Range> IntersectWithSelection(ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange range)
        {
            // The selection's areas are read first; with no selection areas nothing is yielded,
            // even for a null range. Each branch yields at most one range and then stops.
            var selection = Globals.ThisAddIn.Application.Selection.Areas;

            if (selection == null) 
                yield break;

            if (range == null)
            {
                // A null range yields the $A$1 cell, which ValidLayerRange and
                // DetectAndHighlightSelection both treat as "no layer".
                yield return Globals.ThisAddIn.Application.Range["$A$1"]; yield break;
            }
            else
            {
                // For a range with a display name, the range with the same display name on the
                // active sheet is yielded whole, not clipped to the selection. First throws when
                // there is no match; that exception is caught, r stays null, and the code falls
                // through to the address test.
                if (!String.IsNullOrEmpty(range.DisplayName))
                {
                    ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange r = null;
                    try
                    {
                        r = ActiveSheet.Ranges.Where(range1 => (range.DisplayName == ((ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange)range1).DisplayName)).First();
                    }
                    catch { }
                    if (r != null)
                    { yield return ActiveSheet.Range[r.Address].Range; yield break; }
                }
                if (!String.IsNullOrEmpty(range.Address))
                {
                    // Intersect returns null when the range and the selection do not overlap; then
                    // nothing is yielded.
                    var result = Globals.ThisAddIn.Application.Intersect(ActiveSheet.Range[range.Address].Range, selection);
                    if (result != null) { yield return result; yield break; }
                }
            }
            yield break;
        }

        #endregion

        // <summary>
        // Called when a sheet or workbook is activated, attempts to identify selected layers
        // If a layer is found, it is "activated" visually to show that it is selected.
        // </summary>
        public static void DetectAndHighlightSelection()
        {
            Microsoft.Office.Interop.Excel.Range area = null;

            try
            {
                // When the selection is not a cell range, the cast throws and area stays null, so
                // the method returns without touching any layer.
                area = (Microsoft.Office.Interop.Excel.Range)Globals.ThisAddIn.Application.Selection;
            }
            catch { }

            if (area == null)
                return;

            // deselect all layers first
            foreach (var layer in EMFManager.Manager.AllLayers)
                layer.IsSelected = false;

            // A selection covering all cells of its worksheet is taken to mean whole-sheet
            // selection; then every layer stays deselected and no highlight is made.
            if (area.Address == area.Worksheet.Cells.Address)
            {
                // deselect all layers if whole sheet is selected
                foreach (var layer in  Layers(EMFManager.Manager))
                    layer.IsSelected = false;

                return;
            }

            // find selected layer, if any, and activate it
            foreach (var layer in  Layers(EMFManager.Manager))
            {
                // Layers without a display name are skipped, and so is the selection-layer
                // placeholder, so neither can be highlighted.
                if (layer.Range == null || String.IsNullOrEmpty(layer.Range.DisplayName))
                    continue;

                if (layer.Range.DisplayName == EMFManager.SelectionLayerPlaceholderName)
                    continue; // never mark as layer

                // The layer's range is rebuilt on its own sheet and then clipped to the current
                // selection.
                var testRange = (IntersectWithSelection(ExcelHelper.ExcelRangeFromRange(layer.Sheet.Range[layer.Range.Address], layer.Sheet)));

                if (testRange != null)
                {
                    foreach (var range in testRange)
                    {
                        if (range == null)
                            continue;

                        // Only layers on the active sheet can be selected.
                        if (ActiveSheet != null && layer.Sheet != null && layer.Sheet.Name != ActiveSheet.Name)
                            continue;

                        // The first layer with a non-empty overlap other than $A$1 is selected and
                        // the method returns, so at most one layer ends up selected.
                        if (range.Rows.Count > 0 && range.Address != "$A$1")
                        {
                            layer.IsSelected = true;
                            return;
                        }
                    }
                }
            }
        }

        #region SelectionLayer

        /// <summary>
        /// Marks the selection layer of the given map manager as deleted and updates its layers
        /// </summary>
        /// <param name="manager">Map manager whose selection layer is removed</param>
        public static ESRI.ArcGIS.Mapping.OfficeIntegration.IEMapManager DeleteSelectionLayerRange(ESRI.ArcGIS.Mapping.OfficeIntegration.IEMapManager manager)
        {
            // Returns null when the manager has no source worksheet model. Otherwise it marks the
            // selection layer as deleted, then refreshes the minute, progress and exception layers
            // in that order, and returns the same manager.
            if (manager.SourceWorkSheetModel == null) 
                return null;

            Debug.WriteLine("Removing range from " + manager.SourceWorkSheetModel.Name);

            // set to clear so that this map doesn't use the previous maps selection layer
            manager.MarkSelectionLayerAsDeleted();
            manager.UpdateMapMinuteLayer();
            manager.UpdateMapProgressLayer();
            manager.UpdateMapExceptionLayer();
            return manager;
        }

        #endregion

        /// <summary>
        /// Searches the element tree depth first; a branch ends at an element with no first child.
        /// At a td element, the "id" from its XML (or from its children's XML when the element has
        /// none) is compared with each selection-filtered layer's range address. The first match
        /// anywhere in the tree is returned.
        /// </summary>
        public static EMFLayerBase FindLayerContainer(mshtml.IHTMLElement element)
        {
            if (element == null || ((mshtml.IHTMLDOMNode)element).firstChild == null)
                return null;

            // if current level is a TD that contains Firstchild DIV && id contains the string found on range, return the DIV
            if (String.Compare(element.tagName, "td", StringComparison.CurrentCultureIgnoreCase) == 0 && element.children != null && ((mshtml.IHTMLDOMNode)element).firstChild.nodeName != null)
            {
                // if child div's id contains the range  return it
                var xmlString = XMLStringFromHTMLElement(element);

                if (String.IsNullOrEmpty(xmlString))
                    xmlString = XMLStringFromHTMLElement(element.children);

                if (!String.IsNullOrEmpty(xmlString))
                {
                    var address = XmlHelper.XmlElementValue(xmlString, "id");

                    foreach (var layer in Layers(EMFManager.Manager))
                    {
                        if (layer.Range == null) 
                            continue;

                        if (layer.Range.Address == address)
                            return layer;
                    }
                }
            }

            // goto the next level
            var children = element.children as mshtml.IHTMLElementCollection;
            if (children == null)
                return null;
            foreach (var child in children)
            {
                var found = FindLayerContainer(child as mshtml.IHTMLElement);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Objects that are not HTML elements become null and therefore return null.
        /// </summary>
        public static EMFLayerBase FindLayerContainer(object st)
        {
            var stVal = st as mshtml.IHTMLElement;

            return FindLayerContainer(stVal);
        }

        /// <summary>
        /// Dispatches on the runtime type; an Excel range is tried before an HTML element, and any
        /// other type returns null.
        /// </summary>
        public static EMFLayerBase LayerFromCell(object cell)
        {
            var crange = cell as Microsoft.Office.Interop.Excel.Range;
            var chtmlelement = cell as mshtml.IHTMLElement;
            if (crange == null && chtmlelement == null)
                return null;
            var layer = (crange != null) ? layerFromCell(crange) : (chtmlelement != null) ? layerFromCell(chtmlelement) : null;
            return layer;
        }

        /// <summary>
        /// AllColumns
        /// Iterates all layer columns over all layers
        /// </summary>
        /// <returns>IEnumerable of LayerColumns</returns>
        public static IEnumerable<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column> AllColumns()
        {
            // Covers every layer, not just those in the selection. For each layer only the columns
            // of its first Fields setting are yielded, because of the break after it.
            var emfManager = EMFManager.Manager;
            foreach (var layer in emfManager.AllLayers)
            {
                if (layer.Settings == null) continue;
                foreach (var setting in layer.Settings.Settings)
                {
                    if (setting.Type != EMFLayerSetting.SettingType.Fields) continue;
                    foreach (var column in ((LayerFieldSetting)setting).Columns)
                        yield return column;
                    break;
                }
            }
            yield break;
        }

        /// <summary>
        /// CurrentColumns
        /// Iterates all layer columns for the currently selected layer
        /// </summary>
        /// <returns>IEnumerable of LayerColumns</returns>
        public static IEnumerable<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column> CurrentColumns()
        {
            // With no current layer the sequence is empty. A layer without settings yields a
            // single null, so callers must expect a null column.
            var layer = MapManager.CurrentLayer;
            if (layer == null)
                yield break;
            if (layer.Settings == null)
                yield return null;
            else
            {
                foreach (var setting in layer.Settings.Settings)
                {
                    if (setting.Type != EMFLayerSetting.SettingType.Fields)
                        continue;
                    foreach (var column in ((LayerFieldSetting)setting).Columns)
                        yield return column;
                    break;
                }
            }
            yield break;
        }

        #region Headers

        /// <summary>
        /// HasHeaders
        /// Determine whether new columns should contain headers, whether from template or previous
        /// </summary>
        public static bool HasHeaders(ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column column)
        {
            // Collects every column across all layers with the same Name and Id as the given one,
            // materialising the list first. Returns true as soon as one of them, on a layer that
            // has a sheet, has headers at its range address.
            if (column == null)
                return false;

            var columns = new List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column>(AllColumns()).FindAll(x => x.Name == column.Name && x.Id == column.Id);
            foreach (var col in columns)
            {
                var sheet = col.LayerSetting.Layer.Sheet;
                if (sheet == null)
                    continue;
                if (XLCellHasHeaders(sheet.Range[col.Range.Address]))
                    return true;
            }
            return false;
        }

        #endregion

        #region RowsHash

        public static void WriteHashOfCurrent()
        {
        }

        public static bool HasChangesInLayers(out bool xmlChanged)
        {
            string hashStringXml = null;
            var hashStringNonXml = NonXmlRowHashCodeForSheet(out hashStringXml);
            xmlChanged = false;
            return true;
        }

        // returns the non xml hash string of the current sheet ...  output hashString is the XMLHash
        private static string NonXmlRowHashCodeForSheet(out string hashString)
        {
            hashString = null;
            return null;
        }

        #endregion

        #region Cell utilities

        /// <summary>
        /// Only valid layer ranges are checked. The table list holding the range on the active
        /// sheet is looked up, and the test is a substring match of its Tag against the table name.
        /// </summary>
        public static bool IsMapminuteTable(Microsoft.Office.Interop.Excel.Range range)
        {
            if (!ExcelHelper.ValidLayerRange(range))
                return false;

            var parent = parentExcelTableList(range);
            if (parent != null && parent.Tag.Contains(ExcelFunctions.MapMinutesTableName))
                return true;
            return false;
        }

        /// <summary>
        /// Looks up, on the active sheet, the table list that holds the range.
        /// </summary>
        private static ListObjectList parentExcelTableList(Microsoft.Office.Interop.Excel.Range range)
        {
            var ParentTable = ActiveSheet.ParentOfRange(range);

            return ParentTable;
        }

        /// <summary>
        /// Uses the same pattern as IsMapminuteTable but matches the settings table name; the
        /// progress and exception variants below differ only in the constant.
        /// </summary>
        public static bool IsMapminuteSettingsTable(Microsoft.Office.Interop.Excel.Range range)
        {
            if (!ExcelHelper.ValidLayerRange(range))
                return false;

            var parent = parentExcelTableList(range);
            if (parent != null && parent.Tag.Contains(ExcelFunctions.MapMinutesSettingsTableName))
                return true;
            return false;
        }

        public static bool IsMapminuteProgressTable(Microsoft.Office.Interop.Excel.Range range)
        {
            if (!ExcelHelper.ValidLayerRange(range))
                return false;

            var parent = parentExcelTableList(range);
            if (parent != null && parent.Tag.Contains(ExcelFunctions.MapMinutesProgressTableName))
                return true;
            return false;
        }

        public static bool IsMapminuteExceptionTable(Microsoft.Office.Interop.Excel.Range range)
        {
            if (!ExcelHelper.ValidLayerRange(range))
                return false;

            var parent = parentExcelTableList(range);
            if (parent != null && parent.Tag.Contains(ExcelFunctions.MapMinutesExceptionTableName))
                return true;
            return false;
        }

        public static bool IsMapminuteTable(mshtml.IHTMLElement element)
        {
            if (element == null || ((mshtml.IHTMLDOMNode)element).firstChild == null)
                return false;

            var tagname = "";
            if (tagname == ExcelFunctions.MapMinutesTableName)
                return true;
            return IsMapminuteTable(element.children);
        }

        public static bool IsMapminuteSettingsTable(mshtml.IHTMLElement element)
        {
            if (element == null || ((mshtml.IHTMLDOMNode)element).firstChild == null)
                return false;

            var tagname = "";
            if (tagname == ExcelFunctions.MapMinutesSettingsTableName)
                return true;
            return IsMapminuteSettingsTable(element.children);
        }

        /// <summary>
        /// An HTML element is tested first, then an Excel range; any other object gives false.
        /// </summary>
        public static bool IsMapminuteTable(object st)
        {
            var element = st as mshtml.IHTMLElement;
            if (element != null)
                return IsMapminuteTable(element);
            var range = st as Microsoft.Office.Interop.Excel.Range;
            if (range != null)
                return IsMapminuteTable(range);
            return false;
        }

        /// <summary>
        /// Uses the same dispatch as the IsMapminuteTable object overload.
        /// </summary>
        public static bool IsMapminuteSettingsTable(object st)
        {
            var element = st as mshtml.IHTMLElement;
            if (element != null)
                return IsMapminuteSettingsTable(element);
            var range = st as Microsoft.Office.Interop.Excel.Range;
            if (range != null)
                return IsMapminuteSettingsTable(range);
            return false;
        }

        /// <summary>
        /// Uses the displayed text. StringFromCell returns "" on failure, so a cell that cannot be
        /// read counts as empty.
        /// </summary>
        public static bool CellContainsContent(Microsoft.Office.Interop.Excel.Range cell)
        {
            var content = StringFromCell(cell);
            return !String.IsNullOrEmpty(content);
        }

        public static int ColumnIndexFromAddress(string address)
        {
            var characterArray = address.Replace("$", "").ToCharArray();
            // The second character decides between one and two letters; an address shorter than
            // two characters throws.
            var element = characterArray[1];
            // Only one- or two-letter columns are handled, dollar signs are ignored and the result
            // is zero-based: "C5" gives 67 - 65 = 2, "AB5" gives 1 * 26 + 1 = 27.
            if (char.IsDigit(element))
                return ((int)characterArray[0] - 65);
            return ((((int)characterArray[0] - 64) * 26) + ((int)characterArray[1] - 65));
        }

        /// <summary>
        /// This is the inverse of ColumnIndexFromAddress for zero-based indexes: 2 gives "C" and 25
        /// gives "Z". For 27, the first letter is 'A' + 27 / 26 - 1 = 'A' and the second is 'A' +
        /// 27 % 26 = 'B', giving "AB".
        /// </summary>
        public static string AddressFromColumnIndex(int column)
        {
            var columnCharA = (char)('A' + (column < 26 ? column : column / 26 - 1));
            var columnCharB = (char)('A' + column % 26);
            // The second character is appended only for columns past Z.
            var address = "" + columnCharA + (column >= 26 ? columnCharB.ToString(System.Globalization.CultureInfo.InvariantCulture) : "");
            return address;
        }

        #endregion

        #region CellContents

        /// <summary>
        /// A non-empty header is converted to T with the invariant culture. A null or empty header
        /// falls back to the only entry of allHeaders when there is exactly one; otherwise fallBack
        /// is returned. For example, header null with allHeaders {"5"} and T = int gives 5, while
        /// two entries give fallBack. A failed conversion throws.
        /// </summary>
        public static T UnboxCellContents<T>(
            object header, T fallBack, List<object> allHeaders)
        {
            if (header == null || String.IsNullOrEmpty(header.ToString()))
                return new Func<T>(() =>
                {
                    var l = allHeaders.FindAll(a => true).Count;
                    if (l == 1)
                    {
                        return (T)Convert.ChangeType(allHeaders[0], typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    return fallBack;
                })();
            return (T)Convert.ChangeType(header, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the cell's displayed, formatted text; any exception reading it gives "".
        /// </summary>
        public static string StringFromCell(Microsoft.Office.Interop.Excel.Range range)
        {
            try
            {
                object result = range.Text;
                return (string)result;
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Value2 holds the raw value. A value whose text parses as a double in the current culture
        /// is returned as a double; for example "12.5" gives 12.5 and "abc" gives null. A null cell
        /// or any exception also gives null.
        /// </summary>
        public static double? DoubleValueFromCell(Microsoft.Office.Interop.Excel.Range range)
        {
            object result = null;
            double resultDouble;

            try
            {
                result = range.Value2;
             
                if (result != null && double.TryParse(result.ToString(), out resultDouble)) 
                        result = resultDouble;
            }
            catch { }
            return result as double?;
        }

        #endregion

        #endregion
    }
}
