/*
 * Wraps Excel interop calls for sheets, tables, columns, hosted WPF map controls and single-cell
 * writes. Most helpers swallow COM exceptions and return null or false, so callers check the
 * result instead of catching. Sheet creation and control hosting switch application events off
 * around the change and restore them in finally blocks, using the toggle helpers in the middle of
 * the class. Cell writes first check whether Excel is in edit mode or not Ready; if so, they queue
 * a closure that calls the same method again later. They also retry briefly on COM error
 * 0x800AC472, and they set SuspendEventProcessing on the layer during the write so the layer does
 * not react to its own change.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Shapes;
using Microsoft.Office.Tools.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Client;
using Microsoft.Office.Interop.Excel;
using System.Linq;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ApplicationSettings = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ApplicationSettings;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Utility functions for Excel objects and Office.TOOLS stuffs.
    /// </summary>
    public static partial class ExcelHelper
    {
        /// <summary>
        /// Returns an existing sheet with this name if one is found; otherwise it adds a new sheet,
        /// either after the last sheet or at Excel's default position. Non-visible sheets are made
        /// very hidden and get a do-not-edit message. The lock keeps two callers from both missing
        /// the name and both adding a sheet. The result is null when wb is null.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Worksheet CreatEsriWorksheet(Microsoft.Office.Interop.Excel.Workbook wb, string sheetName, bool isVisible = true, bool insertAtEnd = true)
        {
            lock (_creatEsriWorksheetLock)
            {
                // Captured before Add because adding a sheet makes it the active sheet; the
                // finally block reactivates this sheet.
                Microsoft.Office.Interop.Excel.Worksheet activeWorksheet = null;
                try
                {
                    if (wb == null)
                        return null;
                    Microsoft.Office.Interop.Excel.Worksheet existingWorksheet = GetSheetByName(wb, sheetName);
                    // An early return still runs the finally block, so events and screen updating
                    // are switched on even though this path never turned them off.
                    if (existingWorksheet != null)
                        return existingWorksheet;
                    if (Globals.ThisAddIn.Application.ActiveWorkbook != null)
                        activeWorksheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                    EnableDisableScreenUpdating(false);
                    Microsoft.Office.Interop.Excel.Worksheet lastWorksheet = null;
                    // Worksheets is 1-based, so index Count is the last sheet; with 3 sheets this
                    // reads wb.Worksheets[3].
                    if (insertAtEnd)
                        lastWorksheet = wb.Worksheets[wb.Worksheets.Count] as Microsoft.Office.Interop.Excel.Worksheet;
                    EnableDisableApplicationEvents(false);
                    // The second Add argument is After, so the new sheet follows lastWorksheet;
                    // Type.Missing for both Before and After leaves placement to Excel.
                    Microsoft.Office.Interop.Excel.Worksheet newWorksheet = wb.Worksheets.Add(Type.Missing, insertAtEnd ? lastWorksheet : Type.Missing, Type.Missing, Type.Missing) as Microsoft.Office.Interop.Excel.Worksheet;
                    if (newWorksheet != null)
                    {
                        // If the name is not valid, this throws; the finally block still restores
                        // events, the active sheet and screen updating before the exception
                        // leaves.
                        newWorksheet.Name = sheetName;
                        if (!isVisible)
                        {
                            newWorksheet.Visible = XlSheetVisibility.xlSheetVeryHidden;
                            AddDoNotEditMessage(newWorksheet);
                        }
                        return newWorksheet;
                    }
                }
                finally
                {
                    // Events come back on before Activate, so handlers do see the switch back to
                    // the original sheet.
                    EnableDisableApplicationEvents(true);
                    if (activeWorksheet != null)
                        activeWorksheet.Activate();
                    EnableDisableScreenUpdating(true);
                }
            }
            // Reached only when Add returned something that is not a Worksheet.
            return null;
        }


        /// <summary>
        /// Get the specified Worksheet.
        /// </summary>
        /// <param name="wb"></param>
        /// <param name="worksheetName"></param>
        /// <returns></returns>
        public static Microsoft.Office.Interop.Excel.Worksheet GetSheetByName(Microsoft.Office.Interop.Excel.Workbook wb, string worksheetName)
        {
            try
            {
                if (wb == null)
                    return null;

                // Indexing by a name that is not present throws a COMException, which the empty
                // catch absorbs, so null means either not found or failed.
                Microsoft.Office.Interop.Excel.Worksheet worksheet = wb.Worksheets[worksheetName] as Microsoft.Office.Interop.Excel.Worksheet;
                if (worksheet != null)
                    return worksheet;
            }
            catch { }
            return null;
        }

        public static Microsoft.Office.Interop.Excel.ListObject GetTableByName(Microsoft.Office.Interop.Excel.Worksheet ws, string tableName)
        {
            try
            {
                if (ws == null)
                    return null;

                // A missing table name throws here as well and ends in the same null result.
                Microsoft.Office.Interop.Excel.ListObject table = ws.ListObjects[tableName];
                if (table != null)
                    return table;
            }
            catch { }
            return null;
        }

        public static bool InsertColumn(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null || range.Worksheet == null)
                return false;

            // The insert point is the range's last column, counted from the range's own first
            // column; for a 3-column range starting at column A, column C is shifted right.
            int selectedColumnIndex = range.Column;
            // When Columns is null or empty, the insert point stays at the range's first column.
            if (range.Columns != null && range.Columns.Count > 0)
                selectedColumnIndex = range.Column + range.Columns.Count - 1;

            // Takes the whole sheet column through the cell at the range's first row and the
            // chosen column.
            Microsoft.Office.Interop.Excel.Range newColumn = range.Worksheet.Cells[range.Row, selectedColumnIndex].EntireColumn as Microsoft.Office.Interop.Excel.Range;
            if (newColumn != null)
            {
                try
                {
                    // Shifting right pushes that column and everything to its right one place
                    // over, so the blank column takes the chosen index.
                    bool insertedNewColumn = newColumn.Insert(XlInsertShiftDirection.xlShiftToRight, System.Type.Missing);
                    if (insertedNewColumn)
                        range = range.Resize[Type.Missing, range.Columns.Count + 1];
                    return insertedNewColumn;
                }
                catch { }
            }
            // Also reached when Insert throws; the exception is swallowed and reported only as
            // false.
            return false;
        }

        public static bool InsertTableColumn(Microsoft.Office.Interop.Excel.ListObject table, string columName)
        {
            // A null table or a name that ColumnExists reports as present both give false without
            // changing the table.
            if (table == null || ColumnExists(table, columName))
                return false;
            // Position Count + 1 appends the column at the right end; a 4-column table gets the
            // new one at position 5.
            Microsoft.Office.Interop.Excel.ListColumn newColumn = table.ListColumns.Add(table.ListColumns.Count + 1);
            if (newColumn != null)
            {
                // A blank name keeps the header Excel assigned, and the call still counts as a
                // success.
                if (!string.IsNullOrWhiteSpace(columName))
                    newColumn.Name = columName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the first empty column of the given worksheet, and returns it.
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="attemptNumber"></param>
        /// <returns></returns>
        private static Microsoft.Office.Interop.Excel.Range GetFirstUnusedColumnImple(Microsoft.Office.Interop.Excel.Worksheet worksheet, int attemptNumber)
        {
            try
            {
                int selectedColumnIndex = 1;
                // Searching "*" by columns in the previous direction starts from the sheet's end,
                // so the first hit lies in the rightmost column holding any content.
                Microsoft.Office.Interop.Excel.Range usedRange = worksheet.Cells.Find("*", Type.Missing, Type.Missing, Type.Missing, XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing);
                if (usedRange != null)
                    selectedColumnIndex = usedRange.Column + 1;
                return worksheet.Cells[1, selectedColumnIndex].EntireColumn as Microsoft.Office.Interop.Excel.Range;
            }
            catch (System.Runtime.InteropServices.COMException comException)
            {
                // 0x800AC472 - Excel.Range.EntireColumn: Cannot resize a range while it is active.
                if (comException.ErrorCode != unchecked(-2146777998) || attemptNumber > 20)
                    throw comException;
                // Attempts 1 to 20 sleep 50 ms and retry, so up to 21 calls and about one second
                // of waiting before the error is rethrown; any other COM error is rethrown at
                // once.
                Thread.Sleep(50);
                return GetFirstUnusedColumnImple(worksheet, ++attemptNumber);
            }
        }
        internal static Microsoft.Office.Interop.Excel.Range GetFirstUnusedColumn(Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            // Starts the retry counter at 1.
            return GetFirstUnusedColumnImple(worksheet, 1);
        }

        internal static Microsoft.Office.Interop.Excel.ListColumn GetListColumnByName(Microsoft.Office.Interop.Excel.ListObject listObject, string name)
        {
            if (listObject == null)
                return null;
            foreach (Microsoft.Office.Interop.Excel.ListColumn col in listObject.ListColumns)
            {
                // string.Equals on two strings compares ordinally and case-sensitively, and the
                // first matching column wins.
                if (string.Equals(col.Name, name))
                    return col;
            }
            return null;
        }

        internal static void ShowHideEsriShapesSheet(Microsoft.Office.Interop.Excel.Workbook wb)
        {
            // This method only ever makes the shapes sheet visible, and only when the setting is
            // on; it never hides it.
            if (!ApplicationSettings.Instance.ShowEsriShapesSheet)
                return;

            if (wb == null)
                return;

            Microsoft.Office.Interop.Excel.Worksheet esriShapesWorksheet = GetHiddenShapeWorksheet(wb);
            if (esriShapesWorksheet == null)
                return;

            try
            {
                // Any COM error while changing visibility is swallowed.
                esriShapesWorksheet.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
            }
            catch { }
        }
        /// <summary>
        /// Host and add a WPF control to our Excel worksheet.
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="mapControlHost"></param>
        /// <param name="conf"></param>
        /// <returns></returns>
        internal static Microsoft.Office.Tools.Excel.ControlSite AddControlSite(Microsoft.Office.Interop.Excel.Worksheet worksheet, ExcelMapControlHost mapControlHost, ExcelViewControlConfiguration conf = null)
        {
            // Context menus are filled from the host's view model before the control is placed on
            // the sheet.
            RibbonHelper.PopulateContextMenus(mapControlHost.ViewModel, mapControlHost);

            Microsoft.Office.Tools.Excel.Worksheet wksheet = GetWorksheetVsto(worksheet);
            Microsoft.Office.Interop.Excel.XlPlacement placement = Microsoft.Office.Interop.Excel.XlPlacement.xlFreeFloating;
            // Without a saved configuration, the control gets a default position of 50, 50 and a
            // size of 350.25 by 250.5; conf supplies stored location and size.
            int left = conf != null ? conf.Location.X : 50;
            int top = conf != null ? conf.Location.Y : 50;
            double height = conf != null ? conf.Size.Height : 250.5;
            double width = conf != null ? conf.Size.Width : 350.25;
            EnableDisableApplicationEvents(false);
            try
            {
                // Activation happens while events are off, so the add-in's sheet-activation
                // handlers do not run for this switch; the previously active sheet is not restored
                // afterwards.
                worksheet.Activate();
                // Host WPF ESRI Control
                Microsoft.Office.Tools.Excel.ControlSite newControl = wksheet.Controls.AddControl(mapControlHost, left, top, width, height, mapControlHost.Id);
                // Free-floating placement keeps the control from moving or resizing with the cells
                // beneath it.
                newControl.Placement = placement;

                // Name the container and List of Control List
                mapControlHost.ViewControlContainer = new ControlSiteContainer(newControl, Utility.CreateRectangle(newControl, mapControlHost, wksheet, placement));

                // Copies the sheet's right-to-left flag into the shared RTLHelper instance so
                // later layout code reads this sheet's direction.
                RTLHelper.Instance.SheetDisplayRightToLeft = worksheet.DisplayRightToLeft;
                return newControl;
            }
            finally
            {
                EnableDisableApplicationEvents(true);
            }
        }
        internal static bool EnableDisableScreenUpdating(bool enable)
        {
            // Returns the prior value so callers can restore it; if reading fails, the requested
            // value is returned instead. For example, with updating on, calling with false returns
            // true and turns updating off.
            bool prevValue = enable;
            try
            {
                prevValue = Globals.ThisAddIn.Application.ScreenUpdating;
                if (prevValue != enable)
                    Globals.ThisAddIn.Application.ScreenUpdating = enable;
            }
            catch { }
            return prevValue;
        }
        internal static bool EnableDisableInteraction(bool isInteractive)
        {
            bool prevVal = isInteractive;
            // Same read, compare and write pattern as screen updating, run through
            // Utility.TryRetry; the previous Interactive value is returned.
            Utility.TryRetry(() =>
            {
                prevVal = Globals.ThisAddIn.Application.Interactive;
                if (prevVal != isInteractive)
                    Globals.ThisAddIn.Application.Interactive = isInteractive;
            });
            return prevVal;
        }
        internal static void EnableDisableApplicationEvents(bool enable)
        {
            try
            {
                // Set unconditionally and no prior value is returned, so callers restore it by
                // passing true.
                Globals.ThisAddIn.Application.EnableEvents = enable;
            }
            catch { }
        }
        internal static void EnableDisableDisplayAlerts(bool enable)
        {
            try
            {
                // Same pattern as the events toggle: any failure is ignored and nothing is
                // returned.
                Globals.ThisAddIn.Application.DisplayAlerts = enable;
            }
            catch { }
        }

        /// <summary>
        /// Removes other Esri Excel Map Ceontrol on a sheet and keeps the first one
        /// </summary>
        /// <param name="workbook"></param>
        internal static void KeepOnlyOneEsriMapAndRemoveOthers(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            if (workbook == null)
                return;
            using (RCWContainer<Microsoft.Office.Interop.Excel.Sheets> container = new RCWContainer<Sheets>(workbook.Worksheets))
            {
                if (container.Obj == null)
                    return;

                // Sheets are 1-based, and each sheet wrapper is held only for its own iteration.
                for (int i = 1; i <= container.Obj.Count; i++)
                {
                    using (RCWContainer<Microsoft.Office.Interop.Excel.Worksheet> container2 = new RCWContainer<Microsoft.Office.Interop.Excel.Worksheet>(container.Obj[i]))
                    {
                        if (container2.Obj != null)
                        {
                            // Skip Special worksheet
                            if (ExcelUtilities.IsWorksheetNameSpecial(container2.Obj.Name))
                                continue;
                            // Only very hidden sheets are skipped here; sheets that are merely
                            // hidden are still processed.
                            if (container2.Obj.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden)
                                continue;

                            // Hosted controls are reached through the VSTO wrapper's Controls
                            // collection, not through the interop sheet.
                            Microsoft.Office.Tools.Excel.Worksheet vstoWorksheet = GetWorksheetVsto(container2.Obj);
                            if (vstoWorksheet == null)
                                continue;
                            if (vstoWorksheet.Controls.Count > 0)
                            {
                                // ToList takes a snapshot, so deleting hosts below does not change
                                // the sequence being walked.
                                List<ExcelMapControlHost> excelMaps = vstoWorksheet.Controls.OfType<ExcelMapControlHost>().ToList();
                                if (excelMaps.Count > 1)
                                {
                                    // The host that comes first in Controls order is the one kept.
                                    excelMaps.RemoveAt(0); // removed the first one's
                                    foreach (DeleteExcelMapControlHostCommand removeCmd in excelMaps.Select(vstoControl => new DeleteExcelMapControlHostCommand(vstoControl, false)))
                                        removeCmd.Execute(null);
                                }
                            }
                        }
                    }
                }
            }
        }
        internal static void RemoveAllWpfMaps(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            if (workbook == null)
                return;
            //
            // STEP 4: Clean corrupted Shape tag to be compatible with this version;
            // Currently we need to remove shapes collection from older versions.
            // This has to happen before refreshing PlaceNotes layers.
            //
            try
            {
                using (RCWContainer<Microsoft.Office.Interop.Excel.Sheets> container = new RCWContainer<Sheets>(workbook.Worksheets))
                {
                    if (container.Obj == null)
                        return;

                    for (int i = 1; i <= container.Obj.Count; i++)
                    {
                        using (RCWContainer<Microsoft.Office.Interop.Excel.Worksheet> container2 = new RCWContainer<Microsoft.Office.Interop.Excel.Worksheet>(container.Obj[i]))
                        {
                            if (container2.Obj != null)
                            {
                                // Skip Special worksheet
                                if (ExcelUtilities.IsWorksheetNameSpecial(container2.Obj.Name))
                                    continue;
                                if (container2.Obj.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden)
                                    continue;

                                Microsoft.Office.Tools.Excel.Worksheet vstoWorksheet = GetWorksheetVsto(container2.Obj);
                                if (vstoWorksheet == null)
                                    continue;
                                if (vstoWorksheet.Controls.Count > 0)
                                {
                                    List<ExcelMapControlHost> excelMaps = vstoWorksheet.Controls.OfType<ExcelMapControlHost>().ToList();
                                    // Every map host on an eligible sheet is deleted, not just the
                                    // extra ones.
                                    if (excelMaps.Count > 0)
                                    {
                                        foreach (ExcelMapControlHost excelMap in excelMaps)
                                        {
                                            if (excelMap != null)
                                            {
                                                if (excelMap.Map != null && excelMap.Map.Layers != null && excelMap.Map.Layers.Count > 0)
                                                {
                                                    List<ExcelGeoJoinLayer> geoJoinLayers = WpfMapImportHelper.GeoJoinLayers(excelMap);
                                                    if (geoJoinLayers != null && geoJoinLayers.Count > 0)
                                                    {
                                                        foreach (ExcelGeoJoinLayer layer in WpfMapImportHelper.GeoJoinLayers(excelMap))
                                                        {
                                                            // Each geo-join layer is taken off the map first and
                                                            // then disposed.
                                                            excelMap.Map.Layers.Remove(layer);
                                                            layer.Dispose();
                                                        }
                                                    }
                                                }
                                                // The host is deleted whether or not it had layers.
                                                DeleteExcelMapControlHostCommand removeCmd = new DeleteExcelMapControlHostCommand(excelMap, false);
                                                removeCmd.Execute(null);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs after every sheet is processed; any exception earlier in the loop skips
                // this step too, because the outer catch discards it silently.
                VersionUtility.RemoveHiddenShapeWorksheet(workbook);
            }
            catch (Exception)
            {
            }
        }
        public static void TryRetrySetRangeValue(Microsoft.Office.Interop.Excel.Range cell, object value, EventHandler onGraphicsPersisted, int n = 1)
        {
            try
            {
                // While a cell is being edited, the write is queued under the publisher's lock,
                // and the queued closure calls this method again with the same attempt number.
                if (!Globals.ThisAddIn.editorModeEventPublisher.IsExcelInEditMode)
                {
                    cell.Value = value;
                    if (null != onGraphicsPersisted)
                        onGraphicsPersisted(null, null);
                }
                else
                {
                    lock (Globals.ThisAddIn.editorModeEventPublisher.QueuedActionsLock)
                    {
                        Globals.ThisAddIn.editorModeEventPublisher.QueuedActions.Add((e, o) => { TryRetrySetRangeValue(cell, value, onGraphicsPersisted, n); });
                    }
                }
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // The wait grows with each try (1 ms, 2 ms, up to 99 ms), giving at most 100
                // writes and about 4950 ms of sleeping; after that, or on any other COM error, the
                // value is dropped silently.
                if (n < 100 && ex.ErrorCode == -2146777998) // 0x800AC472
                {
                    System.Threading.Thread.Sleep(n);
                    TryRetrySetRangeValue(cell, value, onGraphicsPersisted, ++n);
                }
            }
        }
        public static void TryRetrySetRangeValue2(EMFLayerBase layer, Microsoft.Office.Interop.Excel.Range cell, object value, EventHandler onComplete, int n = 0)
        {
            bool didComplete = false;
            bool isEventProcessingSuspended = false;
            // A loop replaces recursion: each pass either finishes, queues the work, or sleeps and
            // tries again.
            while (!didComplete)
            {
                try
                {
                    if (!Globals.ThisAddIn.editorModeEventPublisher.IsExcelInEditMode)
                    {
                        if (layer != null)
                            layer.SuspendEventProcessing = true;
                        // Tracks the suspension so the catch block can lift it if the write
                        // throws.
                        isEventProcessingSuspended = true;
                        cell.Value2 = value;
                        if (layer != null)
                            layer.SuspendEventProcessing = false;
                        isEventProcessingSuspended = false;
                        didComplete = true;
                        if (null != onComplete)
                            onComplete(null, null);
                    }
                    else
                    {
                        lock (Globals.ThisAddIn.editorModeEventPublisher.QueuedActionsLock)
                        {
                            Globals.ThisAddIn.editorModeEventPublisher.QueuedActions.Add((e, o) => { TryRetrySetRangeValue2(layer, cell, value, onComplete, n); });
                        }
                        // Ends the loop without calling onComplete; the queued call reports
                        // completion later.
                        didComplete = true;
                    }
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    // With the default n of 0, the first failure makes n 1 and triggers one retry
                    // after 20 ms; a second failure gives up and calls onComplete. Calling with n
                    // of 1 or more means no retry.
                    ++n;
                    if (isEventProcessingSuspended)
                    {
                        if (layer != null)
                            layer.SuspendEventProcessing = false;
                        isEventProcessingSuspended = false;
                    }
                    if (n < 2 && ex.ErrorCode == -2146777998) // 0x800AC472
                    {
                        System.Threading.Thread.Sleep(20);
                    }
                    else
                    {
                        // onComplete runs on giving up as well as on success, so callers are
                        // notified either way.
                        didComplete = true;
                        if (null != onComplete)
                            onComplete(null, null);
                    }
                }
            }
        }
        public static void SetRangeValueWhenReady(EMFLayerBase layer, Microsoft.Office.Interop.Excel.Range range, object value, EventHandler onComplete, int n = 0, string address = null)
        {
            bool isEventProcessingSuspended = false;
            try
            {
                if (range == null && !InvalidValues.IsStringNullOrEmpty(address))
                {
                    // On a queued replay, range is null and is found again from the saved address
                    // on the layer's worksheet.
                    range = layer.Range.Worksheet.Range[address];
                }
                // When Excel is not Ready, the write goes onto ReadyQueue instead of being tried
                // now.
                if (Globals.ThisAddIn.Application.Ready)
                {
                    if (layer != null)
                        layer.SuspendEventProcessing = true;
                    isEventProcessingSuspended = true;
                    range.Value2 = value;
                    if (layer != null)
                        layer.SuspendEventProcessing = false;
                    isEventProcessingSuspended = false;
                    if (null != onComplete)
                        onComplete(null, null);
                }
                else
                {
                    if (layer != null)
                    {
                        // With a layer, only the address text is captured and resolved later
                        // against layer.Range.Worksheet; without one, the Range object itself is
                        // held by the closure.
                        string addressString = range.Address;
                        Utils.ReadyQueue.Enqueue((e, o) => { SetRangeValueWhenReady(layer, null, value, onComplete, n, addressString); });
                    }
                    else
                    {
                        Utils.ReadyQueue.Enqueue((e, o) => { SetRangeValueWhenReady(layer, range, value, onComplete, n, null); });
                    }
                }
            }
            catch
            {
                // Any exception lifts the layer's suspension and still reports completion; nothing
                // is retried.
                if (isEventProcessingSuspended)
                {
                    if (layer != null)
                        layer.SuspendEventProcessing = false;
                    isEventProcessingSuspended = false;
                }
                if (null != onComplete)
                    onComplete(null, null);
            }
        }

        public static string GetWorksheetNamePrefix(Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            if (worksheet == null)
                return null;
            // Quotes the name so that references to sheets with spaces work; a sheet named Sales
            // Data gives 'Sales Data'!.
            return string.Format("'{0}'!", worksheet.Name);
        }

        /// <summary>
        /// Returns column name.
        /// </summary>
        /// <param name="range"></param>
        /// <param name="index"></param>
        /// <param name="useFirstRowAsHeader"></param>
        /// <returns></returns>
        public static string GetColumnName(Microsoft.Office.Interop.Excel.Range range, int index, bool useFirstRowAsHeader)
        {
            string columnName = null;
            if (useFirstRowAsHeader)
                columnName = ApplicationUtils.GetWriteableValue(range.Cells[1, index - range.Column + 1].Value) as string;
            if (InvalidValues.IsStringNullOrEmpty(columnName))
            {
                int count = 0;
                // Walks the sheet's columns in order until it reaches the one numbered index;
                // columns past 1025 are never reached, so larger indexes return null.
                foreach (Microsoft.Office.Interop.Excel.Range column in range.Worksheet.Columns)
                {
                    if (column.Column == index)
                    {
                        // A column address looks like "$AB:$AB"; the first match is "$AB", and
                        // removing "$" gives "AB".
                        Match match = Regex.Match(column.Address, "\\$(\\w+)");

                        if (match.Success)
                        {
                            columnName = match.Value.Replace("$", "");
                            break;
                        }
                    }
                    ++count;
                    if (count > 1024)
                        break;
                }
            }
            return columnName;
        }
    }
}
