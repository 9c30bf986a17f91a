// Written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Threading;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// A map layer of the WPF version drawn from a workbook range: each row becomes a graphic placed by the layer's
    /// geometry generator (coordinates, addresses, a lookup), the graphic keeping its sheet row. Selecting rows on
    /// the sheet selects their graphics and the other way round. The layer's lookup progress and stored shapes are
    /// kept by its progress manager and shape table.
    /// </summary>
    public abstract class ExcelLayer : GraphicsLayer, IExcelLayer, IHavePendingLocations, IDisposable
    {
        private Dictionary<string, Type> _attributeTypes;

        /// <summary>The workbook range the layer draws from.</summary>
        public IExcelRange Range { get; set; }

        /// <summary>Places the rows (coordinates, addresses, a lookup).</summary>
        public GeometryGenerator GeometryGenerator { get; set; }

        /// <summary>Whether the shapes found are kept in the workbook.</summary>
        public bool StoreShapes { get; set; }

        /// <summary>The range's first row names the columns and is no data.</summary>
        public bool IgnoreFirstRow
        {
            get { return Range != null && Range.UseFirstRowAsHeaders; }
        }

        public new LayerLookupProgressManager Progress { get; protected set; }

        public ShapeTable ShapeTable { get; protected set; }

        public bool IsDisposed { get; private set; }

        public bool HasCompletedStartupFirstTime { get; set; }

        /// <summary>Every row's graphic has been made (the last batch is done).</summary>
        public bool AllGraphicsLoaded { get; protected set; }

        /// <summary>Attribute rows given to the layer instead of graphics (a data-bound layer).</summary>
        public IList DataSource { get; set; }

        /// <summary>Raised when a batch of graphics was added.</summary>
        public event EventHandler GraphicsAdded;

        /// <summary>Makes graphics for the rows of the range (looking up new locations when asked).</summary>
        public abstract void CreateGraphicsAsync(Excel.Range range, bool getNewGeometries, EventHandler onCompleted = null);

        public virtual string GetAddressFromGraphicAttributes(IDictionary<string, object> attributes)
        {
            return null;
        }

        /// <summary>
        /// Connects the range to its workbook; once it is, the graphics are made after the layer has finished
        /// setting up (its shape table included).
        /// </summary>
        protected void InitializeRange()
        {
            if (Range == null)
                return;
            if (!Range.IsInitialized)
            {
                using (var workbook = Range.EsriWorkbookId.GetExcelWorkbook())
                {
                    if (workbook.Obj != null)
                        Range.Initialize(workbook.Obj);
                }
            }
            if (Range.IsInitialized)
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (!IsDisposed)
                        CreateGraphicsAsync(Range.Rows, false, null);
                }));
        }

        /// <summary>All batches are done (unless still busy): the layer counts as initialized.</summary>
        protected virtual void OnInitialized(bool stillBusy = false)
        {
            if (stillBusy)
                return;
            AllGraphicsLoaded = true;
            if (!IsInitialized)
                base.Initialize();
        }

        protected void FireGraphicsAddedEvent()
        {
            var handler = GraphicsAdded;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected void BatchAddGraphics(IEnumerable<Graphic> graphics)
        {
            Graphics.AddRange(graphics);
        }

        /// <summary>
        /// The first batch fixes each attribute's type (the type of its first value); values of later batches are
        /// converted to it where they can be.
        /// </summary>
        protected void UpdateAttributeDataTypes(IEnumerable<IDictionary<string, object>> attributes, bool firstBatch)
        {
            if (firstBatch || _attributeTypes == null)
            {
                _attributeTypes = new Dictionary<string, Type>();
                foreach (var row in attributes)
                    foreach (var pair in row.Where(p => p.Value != null && !_attributeTypes.ContainsKey(p.Key)))
                        _attributeTypes[pair.Key] = pair.Value.GetType();
                return;
            }
            foreach (var row in attributes)
            {
                foreach (var key in row.Keys.ToList())
                {
                    Type type;
                    object value = row[key];
                    if (value == null || !_attributeTypes.TryGetValue(key, out type) || type.IsInstanceOfType(value))
                        continue;
                    try
                    {
                        row[key] = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {
                        // A value that is not of the column's type stays as it is.
                    }
                }
            }
        }

        /// <summary>After start-up the progress shows the rows still to be located, if any.</summary>
        protected void OnStartupUpdateRetryState()
        {
            if (Progress != null && HasPendingLookups())
                Progress.RequestLayerProgress();
        }

        /// <summary>The most rows one run looks up.</summary>
        public int GetMaxLookups()
        {
            return GeometryGenerator == null ? int.MaxValue : GeometryGenerator.WarningThreshold;
        }

        public void SetIsUserCancelledThreadSafe(bool value)
        {
            this.SetValueThreadSafe(LayerExtensibility.IsUserCancelledProperty, value);
        }

        #region IHavePendingLocations

        public bool HasPendingLookups()
        {
            return Progress != null && Progress.LookupErrorRows.Count > 0;
        }

        public bool IsContinueFindingLocationsVisible
        {
            get { return HasPendingLookups() && !Progress.IsProcessingRetry; }
        }

        public bool IsVisibleProgressBar
        {
            get
            {
                var progress = this.GetProgress();
                return progress != null && progress.Status == LayerProgress.StatusEnum.Processing;
            }
        }

        #endregion

        #region Rows and graphics

        public static object GetGraphicAttributeCellValue(Graphic graphic, string attributeName, IExcelRange range)
        {
            var cell = GetCell(graphic, attributeName, range);
            return cell == null ? null : cell.Value2;
        }

        public static object GetGraphicAttributeCellText(Graphic graphic, string attributeName, IExcelRange range)
        {
            var cell = GetCell(graphic, attributeName, range);
            return cell == null ? null : cell.Text;
        }

        /// <summary>The cell of the graphic's row in the attribute's column (by column id or name).</summary>
        private static Excel.Range GetCell(Graphic graphic, string attributeName, IExcelRange range)
        {
            if (graphic == null || range == null || range.Worksheet == null || range.Columns == null)
                return null;
            int row = ExcelExtensibility.GetRowIndex(graphic);
            var column = range.Columns.FirstOrDefault(c => c.Id == attributeName) ?? range.Columns.FirstOrDefault(c => c.Name == attributeName);
            if (row < 1 || column == null)
                return null;
            return range.Worksheet.Cells[row, column.Index];
        }

        public Graphic FindGraphicByRowIndex(int rowId)
        {
            return Graphics.FirstOrDefault(g => ExcelExtensibility.GetRowIndex(g) == rowId);
        }

        private IEnumerable<Graphic> GraphicsInRows(Excel.Range rows)
        {
            var wanted = new HashSet<int>();
            foreach (Excel.Range area in rows.Areas)
                for (int r = area.Row; r < area.Row + area.Rows.Count; r++)
                    wanted.Add(r);
            return Graphics.Where(g => wanted.Contains(ExcelExtensibility.GetRowIndex(g))).ToList();
        }

        public void SelectGraphics(Excel.Range rows)
        {
            foreach (var graphic in GraphicsInRows(rows))
                graphic.Selected = true;
        }

        public void ClearSelectedGraphics()
        {
            foreach (var graphic in Graphics.Where(g => g.Selected).ToList())
                graphic.Selected = false;
        }

        public bool HasUnselectedGraphics(Excel.Range rows)
        {
            return GraphicsInRows(rows).Any(g => !g.Selected);
        }

        public bool HasGraphicsInRange(Excel.Range rows)
        {
            return GraphicsInRows(rows).Any();
        }

        public IRange GetRange()
        {
            return Range;
        }

        public bool CanExportToCsv
        {
            get { return Range != null && Range.IsInitialized; }
        }

        /// <summary>Selects the graphic's row on the sheet.</summary>
        public void SelectRow(Graphic graphic)
        {
            SelectRows(new List<Graphic> { graphic });
        }

        public void SelectRows(List<Graphic> graphics)
        {
            if (Range == null || Range.Worksheet == null || graphics == null || graphics.Count == 0)
                return;
            Excel.Range selection = null;
            foreach (var graphic in graphics)
            {
                int row = ExcelExtensibility.GetRowIndex(graphic);
                if (row < 1)
                    continue;
                Excel.Range cells = Range.Worksheet.Application.Intersect(Range.Worksheet.Rows[row], Range.Rows);
                if (cells != null)
                    selection = selection == null ? cells : Range.Worksheet.Application.Union(selection, cells);
            }
            if (selection != null)
            {
                Range.Worksheet.Activate();
                selection.Select();
            }
        }

        /// <summary>Hides or shows the graphics' rows on the sheet.</summary>
        public void SetRowVisibility(List<Graphic> graphics, bool hidden)
        {
            if (Range == null || Range.Worksheet == null || graphics == null)
                return;
            foreach (var graphic in graphics)
            {
                int row = ExcelExtensibility.GetRowIndex(graphic);
                if (row >= 1)
                {
                    Excel.Range entireRow = Range.Worksheet.Rows[row];
                    entireRow.Hidden = hidden;
                }
            }
        }

        /// <summary>Writes the layer's rows (all, or the selected graphics' rows) to a CSV file the user picks.</summary>
        public void ExportToFile(Layer excelLayer, bool allRecords, bool exportCSV)
        {
            if (Range == null || Range.Rows == null)
                return;
            using (var dialog = new System.Windows.Forms.SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = (Range.Name ?? "layer") + ".csv" })
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                var selectedRows = allRecords ? null : new HashSet<int>(Graphics.Where(g => g.Selected).Select(ExcelExtensibility.GetRowIndex));
                var values = Range.Rows.Value2 as object[,];
                var columns = Range.Columns.ToList();
                var text = new StringBuilder();
                text.AppendLine(string.Join(",", columns.Select(c => Quote(c.Name))));
                if (values != null)
                {
                    int firstRow = Range.Rows.Row, firstColumn = Range.Rows.Column;
                    for (int r = values.GetLowerBound(0) + (IgnoreFirstRow ? 1 : 0); r <= values.GetUpperBound(0); r++)
                    {
                        if (selectedRows != null && !selectedRows.Contains(firstRow + r - values.GetLowerBound(0)))
                            continue;
                        text.AppendLine(string.Join(",", columns.Select(c => Quote(Convert.ToString(values[r, values.GetLowerBound(1) + c.Index - firstColumn], CultureInfo.InvariantCulture)))));
                    }
                }
                File.WriteAllText(dialog.FileName, text.ToString(), Encoding.UTF8);
            }
        }

        private static string Quote(string value)
        {
            if (value == null)
                return "";
            return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        #endregion

        public virtual void Dispose()
        {
            IsDisposed = true;
            ShapeTable = null;
        }
    }
}
