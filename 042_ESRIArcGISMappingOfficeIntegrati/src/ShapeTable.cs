// Written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// The shapes a data layer of the WPF version found for its rows, kept on the hidden shapes sheet under the
    /// layer's shapes range name: one row per data row, the geometry JSON ("shape___" first) split over as many
    /// cells as it needs. It also remembers which rows could not be located, and their addresses.
    /// </summary>
    public class ShapeTable
    {
        private const int MaxCellLength = 32767;
        private const string ShapePrefix = "shape___";

        private readonly ExcelLayer _layer;
        private readonly Dictionary<int, string> _failedRows = new Dictionary<int, string>();
        private int _locatedCount;

        /// <summary>Tells a table apart from the one a layer had before it was set up again.</summary>
        public readonly string UID = Guid.NewGuid().ToString("N");

        public ShapeTable(ExcelLayer layer)
        {
            _layer = layer;
            if (string.IsNullOrEmpty(layer.GetShapesRangeId()))
                layer.SetShapesRangeId("shapes_" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>The stored shapes: the cells of the shapes range (a 1-based array, or one value), or null.</summary>
        public object GetShapesData()
        {
            var range = ShapesRange();
            return range == null ? null : range.Value2;
        }

        /// <summary>
        /// Keeps the shapes of the processed rows (when the layer stores shapes) and the rows that failed, then
        /// reports the shapes persisted.
        /// </summary>
        public void WriteGraphicsToShapeTable(List<GraphicThreadSafe> processedGraphics, Dictionary<int, string> graphicAddresses, List<int> failedRowIds, bool getNewGeometries, EventHandler onGraphicsPersisted)
        {
            foreach (int row in failedRowIds)
            {
                string address;
                graphicAddresses.TryGetValue(row, out address);
                _failedRows[row] = address;
            }
            foreach (var graphic in processedGraphics.Where(g => g.Geometry != null))
                _failedRows.Remove(graphic.RowIndex);
            _locatedCount = Math.Max(_locatedCount, processedGraphics.Count(g => g.Geometry != null));

            if (_layer.StoreShapes && _layer.Range != null && _layer.Range.Rows != null)
            {
                int maxParts;
                var serialized = GetSerializedGeometries(processedGraphics, out maxParts);
                if (serialized.Count > 0)
                    WriteShapes(serialized, Math.Max(1, maxParts));
            }

            if (onGraphicsPersisted != null)
                onGraphicsPersisted(this, EventArgs.Empty);
        }

        /// <summary>The rows whose location was not found, handed to the callback.</summary>
        public void GetLookupErrorRows(EventHandler<EventArgs<List<LookupErrorRow>>> callback)
        {
            var rows = _failedRows.OrderBy(p => p.Key).Select(p => new LookupErrorRow { RowNumber = p.Key, Value = p.Value }).ToList();
            if (callback != null)
                callback(this, new EventArgs<List<LookupErrorRow>>(rows));
        }

        /// <summary>How many rows have a shape.</summary>
        public int GetGraphicsExistsCount()
        {
            var values = GetShapesData() as object[,];
            if (values == null)
                return _locatedCount;
            int count = 0;
            for (int r = values.GetLowerBound(0); r <= values.GetUpperBound(0); r++)
                if (!string.IsNullOrEmpty(values[r, values.GetLowerBound(1)] as string))
                    count++;
            return count;
        }

        /// <summary>Looks the failed or cancelled rows up again.</summary>
        public void RetryFailedCancelledRecords()
        {
            if (_failedRows.Count == 0 || _layer.Range == null || _layer.Range.Worksheet == null)
                return;
            Range rows = null;
            foreach (int row in _failedRows.Keys.ToList())
            {
                Range entire = _layer.Range.Worksheet.Rows[row];
                Range cells = _layer.Range.Worksheet.Application.Intersect(entire, _layer.Range.Rows);
                if (cells != null)
                    rows = rows == null ? cells : _layer.Range.Worksheet.Application.Union(rows, cells);
            }
            if (rows != null)
                _layer.CreateGraphicsAsync(rows, true);
        }

        /// <summary>The geometry JSON of each located row (by sheet row), split into cell-sized parts.</summary>
        public static IDictionary<int, string[]> GetSerializedGeometries(List<GraphicThreadSafe> graphics, out int maxShapeComponents)
        {
            var result = new Dictionary<int, string[]>();
            maxShapeComponents = 0;
            foreach (var graphic in graphics.Where(g => g.Geometry != null))
            {
                string json = ShapePrefix + graphic.Geometry.ToJson();
                int parts = (json.Length + MaxCellLength - 1) / MaxCellLength;
                var chunks = new string[parts];
                for (int i = 0; i < parts; i++)
                    chunks[i] = json.Substring(i * MaxCellLength, Math.Min(MaxCellLength, json.Length - i * MaxCellLength));
                result[graphic.RowIndex] = chunks;
                maxShapeComponents = Math.Max(maxShapeComponents, parts);
            }
            return result;
        }

        private Range ShapesRange()
        {
            var name = ExcelHelper.GetNamedRangeByName(_layer.Range.EsriWorkbookId, _layer.GetShapesRangeId());
            return name == null ? null : name.RefersToRange;
        }

        /// <summary>Writes the parts into the shapes range, making or widening it to one row per data row.</summary>
        private void WriteShapes(IDictionary<int, string[]> serialized, int parts)
        {
            Range data = _layer.Range.Rows;
            int firstDataRow = data.Row + (_layer.Range.UseFirstRowAsHeaders ? 1 : 0);
            int rows = Math.Max(1, data.Rows.Count - (_layer.Range.UseFirstRowAsHeaders ? 1 : 0));

            Range shapes = ShapesRange();
            if (shapes == null || shapes.Columns.Count < parts || shapes.Rows.Count < rows)
            {
                Workbook workbook = _layer.Range.Worksheet.Parent;
                Worksheet sheet = ExcelHelper.GetHiddenShapeWorksheet(workbook) ?? ExcelHelper.CreatEsriWorksheet(workbook, "ESRI_SHAPES_SHEET", false);
                int column = shapes != null ? shapes.Column : NextFreeColumn(sheet);
                Range start = sheet.Cells[1, column];
                shapes = start.Resize[rows, parts];
                workbook.Names.Add(_layer.GetShapesRangeId(), shapes, false);
            }

            var values = shapes.Value2 as object[,] ?? new object[1, 1];
            foreach (var pair in serialized)
            {
                int r = pair.Key - firstDataRow + values.GetLowerBound(0);
                if (r < values.GetLowerBound(0) || r > values.GetUpperBound(0))
                    continue;
                for (int c = 0; c <= values.GetUpperBound(1) - values.GetLowerBound(1); c++)
                    values[r, values.GetLowerBound(1) + c] = c < pair.Value.Length ? pair.Value[c] : null;
            }
            shapes.Value2 = values;
        }

        private static int NextFreeColumn(Worksheet sheet)
        {
            Range used = sheet.UsedRange;
            bool empty = used.Count == 1 && used.Value2 == null;
            return empty ? 1 : used.Column + used.Columns.Count + 1;
        }
    }
}
