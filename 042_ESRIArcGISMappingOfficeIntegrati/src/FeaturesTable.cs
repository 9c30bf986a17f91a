// Written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// The features of a data layer as the add-in keeps them in the workbook: a table on the hidden features sheet
    /// with one row per object id, holding the feature's global id (once global ids are enabled), a hash of its
    /// row's values (to see which rows changed) and its shape (geometry JSON from the map page).
    /// </summary>
    public class FeaturesTable
    {
        private const string OBJECTID = "OBJECTID";
        private const string GLOBALID = "GLOBALID";
        private const string HASH = "HASH";
        private const string SHAPE = "SHAPE";
        private static readonly string[] ColumnNames = { OBJECTID, GLOBALID, HASH, SHAPE };

        private readonly EMFLayerBase _layer;
        private ListObject _table;

        /// <summary>
        /// Finds the layer's features table (named by its FeaturesRangeId) or makes it, copying another layer's
        /// features when given, and then tells the handler the table is ready.
        /// </summary>
        public FeaturesTable(EMFLayerBase layer, EventHandler onAdded, FeaturesTable copySource = null)
        {
            _layer = layer;
            FeaturesTableAddedEvent += onAdded;
            if (string.IsNullOrEmpty(layer.FeaturesRangeId))
                layer.FeaturesRangeId = "features_" + Guid.NewGuid().ToString("N");

            _table = FindTable(layer.Range.EsriWorkbookId, layer.FeaturesRangeId) ?? CreateTable(layer.Range.Worksheet.Parent, layer.FeaturesRangeId);
            if (copySource != null && copySource._table != null)
            {
                foreach (var row in copySource.ReadRows())
                    AppendRow(row);
            }

            var handler = FeaturesTableAddedEvent;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>Raised once the table exists.</summary>
        public event EventHandler FeaturesTableAddedEvent;

        public bool IsReadyForUpdates
        {
            get { return _table != null; }
        }

        /// <summary>Whether the features carry global ids (global ids enabled for sharing).</summary>
        public bool HasGlobalIds
        {
            get { return ReadRows().Any(r => !string.IsNullOrEmpty(r.GlobalId)); }
        }

        /// <summary>The features table's name for a WPF-version layer's shapes range.</summary>
        public static string GetFeaturesRangeId(string shapesRangeId)
        {
            return string.IsNullOrEmpty(shapesRangeId) ? null : "features_" + shapesRangeId;
        }

        /// <summary>Writes the hashes of the range's rows (object id = position of the row among the data rows).</summary>
        public static void UpdateHashes(Workbook workbook, IExcelRange range, string featuresRangeId)
        {
            if (workbook == null || range == null || range.Rows == null || string.IsNullOrEmpty(featuresRangeId))
                return;
            var table = FindTable(ExcelHelper.GetEsriWorkbookId(workbook), featuresRangeId) ?? CreateTable(workbook, featuresRangeId);
            var values = range.Rows.Value2 as object[,];
            if (values == null)
                return;
            int first = values.GetLowerBound(0) + (range.UseFirstRowAsHeaders ? 1 : 0);
            var rows = new List<FeatureRow>();
            for (int r = first; r <= values.GetUpperBound(0); r++)
                rows.Add(new FeatureRow { ObjectId = r - first + 1, Hash = Hash(values, r) });
            WriteRows(table, rows);
        }

        public void PopulateHashColumn()
        {
            var oidHelper = new ObjectIdHelper(_layer);
            var values = _layer.Range.Rows.Value2 as object[,];
            if (values == null)
                return;
            var rows = ReadRows();
            int firstRow = _layer.Range.Rows.Row;
            foreach (var row in rows)
            {
                int rowIndex = oidHelper.GetRowIndexFromObjectId(row.ObjectId);
                if (rowIndex != -1)
                    row.Hash = Hash(values, values.GetLowerBound(0) + rowIndex - firstRow);
            }
            WriteRows(_table, rows);
        }

        public void UpdateHashForObjectIdWithRowValues(int objectId, object[,] values)
        {
            if (values == null)
                return;
            var rows = ReadRows();
            var row = rows.FirstOrDefault(r => r.ObjectId == objectId);
            if (row == null)
                return;
            row.Hash = Hash(values, values.GetLowerBound(0));
            WriteRows(_table, rows);
        }

        /// <summary>Keeps a row for a new object id; with global ids the feature gets one (EXCEL_ID).</summary>
        public void AddObjectId(int objectId, Dictionary<string, object> attributes)
        {
            var rows = ReadRows();
            if (rows.Any(r => r.ObjectId == objectId))
                return;
            var row = new FeatureRow { ObjectId = objectId };
            if (rows.Any(r => !string.IsNullOrEmpty(r.GlobalId)))
            {
                row.GlobalId = Guid.NewGuid().ToString("B").ToUpperInvariant();
                if (attributes != null)
                    attributes["EXCEL_ID"] = row.GlobalId;
            }
            rows.Add(row);
            WriteRows(_table, rows);
        }

        /// <summary>Gives every feature a global id; the object id to global id pairs.</summary>
        public Dictionary<string, string> EnableGlobalIds()
        {
            var rows = ReadRows();
            var known = new HashSet<int>(rows.Select(r => r.ObjectId));
            foreach (int oid in new ObjectIdHelper(_layer).GetAllObjectIds())
            {
                if (known.Add(oid))
                    rows.Add(new FeatureRow { ObjectId = oid });
            }
            foreach (var row in rows.Where(r => string.IsNullOrEmpty(r.GlobalId)))
                row.GlobalId = Guid.NewGuid().ToString("B").ToUpperInvariant();
            WriteRows(_table, rows);
            return rows.ToDictionary(r => r.ObjectId.ToString(CultureInfo.InvariantCulture), r => r.GlobalId);
        }

        /// <summary>The shapes (geometry JSON) of the given object ids, or of all features.</summary>
        public Dictionary<int, string> GetShapesData(IEnumerable<int> objectIds = null)
        {
            var wanted = objectIds == null ? null : new HashSet<int>(objectIds);
            return ReadRows().Where(r => !string.IsNullOrEmpty(r.Shape) && (wanted == null || wanted.Contains(r.ObjectId)))
                .GroupBy(r => r.ObjectId).ToDictionary(g => g.Key, g => g.First().Shape);
        }

        public void WriteGraphicsToFeaturesTable(List<UpdateShape> shapes)
        {
            if (shapes == null || shapes.Count == 0)
                return;
            var rows = ReadRows();
            foreach (var shape in shapes)
            {
                var row = rows.FirstOrDefault(r => r.ObjectId == shape.ObjectId);
                if (row == null)
                    rows.Add(row = new FeatureRow { ObjectId = shape.ObjectId });
                row.Shape = shape.GeometryJSON;
            }
            WriteRows(_table, rows);
        }

        /// <summary>Takes every feature away; the removed object and global ids.</summary>
        public List<OidAndGlobalId> DeleteAllFeatures()
        {
            var rows = ReadRows();
            WriteRows(_table, new List<FeatureRow>());
            return rows.Select(r => new OidAndGlobalId { oid = r.ObjectId, globalId = r.GlobalId }).ToList();
        }

        /// <summary>Takes away the features whose object id no row of the layer carries any more.</summary>
        public List<OidAndGlobalId> DeleteOrphanedObjectIds()
        {
            var present = new ObjectIdHelper(_layer).GetAllObjectIds();
            var rows = ReadRows();
            var orphans = rows.Where(r => !present.Contains(r.ObjectId)).ToList();
            if (orphans.Count > 0)
                WriteRows(_table, rows.Except(orphans).ToList());
            return orphans.Select(r => new OidAndGlobalId { oid = r.ObjectId, globalId = r.GlobalId }).ToList();
        }

        /// <summary>The object id column of the table (header included).</summary>
        public Range GetObjectIdColumn()
        {
            return _table == null ? null : _table.ListColumns[OBJECTID].Range;
        }

        public string GetGlobalIdFromObjectId(Range objectIdColumn, int objectId)
        {
            var row = ReadRows().FirstOrDefault(r => r.ObjectId == objectId);
            return row == null || string.IsNullOrEmpty(row.GlobalId) ? null : row.GlobalId;
        }

        private static string Hash(object[,] values, int row)
        {
            var text = new StringBuilder();
            for (int c = values.GetLowerBound(1); c <= values.GetUpperBound(1); c++)
                text.Append(Convert.ToString(values[row, c], CultureInfo.InvariantCulture)).Append('\u001f');
            using (var sha = SHA1.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text.ToString())));
        }

        private static ListObject FindTable(string esriWorkbookId, string name)
        {
            var sheet = ExcelHelper.GetHiddenFeaturesWorksheet(esriWorkbookId);
            return sheet == null ? null : ExcelHelper.GetTableByName(sheet, name);
        }

        /// <summary>A new table with the four columns, to the right of the sheet's other tables.</summary>
        private static ListObject CreateTable(Workbook workbook, string name)
        {
            var sheet = ExcelHelper.GetHiddenFeaturesWorksheet(workbook) ??
                ExcelHelper.CreatEsriWorksheet(workbook, "ESRI_FEATURES_SHEET", false);
            int column = 1;
            foreach (ListObject existing in sheet.ListObjects)
                column = Math.Max(column, existing.Range.Column + existing.Range.Columns.Count + 1);
            Range header = sheet.Cells[1, column];
            header = header.Resize[2, ColumnNames.Length];
            var headerValues = new object[1, ColumnNames.Length];
            for (int i = 0; i < ColumnNames.Length; i++)
                headerValues[0, i] = ColumnNames[i];
            ((Range)header.Rows[1]).Value2 = headerValues;
            var table = sheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, header, Type.Missing, XlYesNoGuess.xlYes, Type.Missing);
            table.Name = name;
            return table;
        }

        private sealed class FeatureRow
        {
            public int ObjectId;
            public string GlobalId;
            public string Hash;
            public string Shape;
        }

        private List<FeatureRow> ReadRows()
        {
            var rows = new List<FeatureRow>();
            if (_table == null || _table.DataBodyRange == null)
                return rows;
            var values = _table.DataBodyRange.Value2 as object[,];
            if (values == null)
                return rows;
            for (int r = values.GetLowerBound(0); r <= values.GetUpperBound(0); r++)
            {
                object oid = values[r, values.GetLowerBound(1)];
                if (oid == null)
                    continue;
                rows.Add(new FeatureRow
                {
                    ObjectId = Convert.ToInt32(oid, CultureInfo.InvariantCulture),
                    GlobalId = values[r, values.GetLowerBound(1) + 1] as string,
                    Hash = values[r, values.GetLowerBound(1) + 2] as string,
                    Shape = values[r, values.GetLowerBound(1) + 3] as string
                });
            }
            return rows;
        }

        private void AppendRow(FeatureRow row)
        {
            var rows = ReadRows();
            rows.Add(row);
            WriteRows(_table, rows);
        }

        /// <summary>Writes the rows into the table's body, growing it as needed and clearing rows no longer used.</summary>
        private static void WriteRows(ListObject table, List<FeatureRow> rows)
        {
            if (table == null)
                return;
            int have = table.DataBodyRange == null ? 0 : table.DataBodyRange.Rows.Count;
            while (have < Math.Max(1, rows.Count))
            {
                table.ListRows.Add();
                have++;
            }
            var values = new object[have, ColumnNames.Length];
            for (int i = 0; i < rows.Count; i++)
            {
                values[i, 0] = rows[i].ObjectId;
                values[i, 1] = rows[i].GlobalId;
                values[i, 2] = rows[i].Hash;
                values[i, 3] = rows[i].Shape;
            }
            table.DataBodyRange.Value2 = values;
        }
    }
}
