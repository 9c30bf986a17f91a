/*
 * Links worksheet rows to layer object IDs by writing tags into the ID property of cells in the
 * layer's object ID column. Each tag is the layer's TableId, a colon, the number and a semicolon,
 * and one cell can hold tags for several layers side by side. The constructor finds the column
 * once, and the public methods then read, write, strip or copy tags through GetObjectId,
 * SetObjectId and DeleteObjectIdFromCell. Lookups from ID to row use a cache that an incremental
 * scan fills, resuming where the previous search stopped.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class ObjectIdHelper
    {
        private EMFLayerBase layer;
        private Microsoft.Office.Interop.Excel.Range oidColumn;
        private int startRow = -1;
        /// <summary>
        /// Maps an object ID to the absolute worksheet row (cell.Row), not to the 1-based index
        /// within the column.
        /// </summary>
        private Dictionary<int, int> cache = new Dictionary<int, int>();
        private int lastRowIndexSearched = -1;

        private string ESRI_OBJECTID_PREFIX = ":";

        private string ESRI_OBJECTID_TERMINATOR = ";";

        public ObjectIdHelper(EMFLayerBase layer)
        {
            this.layer = layer;
            this.startRow = (layer.Range.UseFirstRowAsHeaders ? 2 : 1);
            // With headers, startRow is 2 and lastRowIndexSearched is 1, so the first search
            // starts below the header cell.
            this.lastRowIndexSearched = (this.startRow - 1);
            int num = 1;
            // num is the 1-based column position within the range. If no column Id matches
            // ObjectIdColumn, oidColumn stays null and the methods return -1, an empty result or
            // do nothing.
            foreach (Column current in layer.Range.Columns)
            {
                if (current.Id == layer.ObjectIdColumn)
                {
                    this.oidColumn = layer.Range.Rows.Columns[(object)num, Type.Missing];
                    break;
                }
                checked
                {
                    num++;
                }
            }
        }

        /// <summary>
        /// rowIndex is 1-based within the column, so index 1 is the range's first row, including a
        /// header row.
        /// </summary>
        public int GetObjectIdForRowIndex(int rowIndex)
        {
            if (this.oidColumn == null)
            {
                return -1;
            }
            Microsoft.Office.Interop.Excel.Range cell = this.oidColumn.Cells[rowIndex, Type.Missing];
            if (cell == null)
            {
                return -1;
            }
            return this.GetObjectId(cell);
        }

        public void SetObjectIdForRowIndex(int rowIndex, int objectId)
        {
            if (this.oidColumn == null)
            {
                return;
            }
            Microsoft.Office.Interop.Excel.Range cell = this.oidColumn.Cells[rowIndex, Type.Missing];
            if (cell != null)
            {
                // The old ID is read before overwriting. Its cache entry is dropped only if it
                // still points at this row, so another row's mapping for that ID survives.
                int oldId = this.GetObjectId(cell);
                this.SetObjectId(cell, objectId);
                int row = cell.Row;
                if (oldId != -1 && oldId != objectId && cache.ContainsKey(oldId) && cache[oldId] == row)
                {
                    cache.Remove(oldId);
                }
                cache[objectId] = row;
            }
        }

        public int GetRowIndexFromObjectId(int objectId)
        {
            if (this.oidColumn == null)
            {
                return -1;
            }
            // Rows already scanned or tagged through SetObjectIdForRowIndex are served from the
            // cache. The cache is never cleared, so a row that moves, or is re-tagged in another
            // way, after it was cached still returns its old row number.
            if (cache.ContainsKey(objectId))
            {
                return cache[objectId];
            }

            int last = this.oidColumn.Rows.Count;
            // The scan resumes after lastRowIndexSearched, so each cell is read at most once over
            // the helper's life. After the scan reaches the end, an ID that is not cached returns
            // -1 at once.
            for (int i = lastRowIndexSearched + 1; i <= last; i++)
            {
                lastRowIndexSearched = i;
                Microsoft.Office.Interop.Excel.Range range = this.oidColumn.Cells[i, Type.Missing];
                int objid = this.GetObjectId(range);
                int row = range.Row;
                // Every tagged cell passed over is cached, not only the target, so later lookups
                // can skip the scan. If an ID repeats, the later row overwrites the earlier one.
                if (objid != -1)
                    cache[objid] = row;
                if (objectId == objid)
                    return row;
            }
            return -1;
        }

        public void DeleteAllObjectIds()
        {
            if (this.oidColumn != null)
            {
                Microsoft.Office.Interop.Excel.Range cells = this.oidColumn.Cells;
                int count = cells.Count;
                for (int i = 1; i <= count; i++)
                {
                    DeleteObjectIdFromCell(cells[i, Type.Missing]);
                }
            }
        }

        public List<int> GetObjectIdsForRange(Microsoft.Office.Interop.Excel.Range range)
        {
            List<int> list = new List<int>();
            if (range != null && this.oidColumn != null)
            {
                Microsoft.Office.Interop.Excel.Range cells = this.oidColumn.Cells;
                // Converts a worksheet row to a 1-based index in the column. For example, if the
                // column starts at row 5 and the range starts at row 7, num is 3.
                int num = range.Row - this.oidColumn.Row + 1;
                int rows = range.Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    int objectId = GetObjectId(cells[(object)(num + i), Type.Missing]);
                    if (objectId != -1)
                    {
                        list.Add(objectId);
                    }
                }
            }
            return list;
        }

        public HashSet<int> GetAllObjectIds()
        {
            // A HashSet collapses IDs that appear on more than one row.
            HashSet<int> list = new HashSet<int>();
            if (this.oidColumn != null)
            {
                Microsoft.Office.Interop.Excel.Range cells = this.oidColumn.Cells;
                int count = cells.Count;
                for (int i = 0; i < count; i++)
                {
                    int objectId = GetObjectId(cells[i + 1, Type.Missing]);
                    if (objectId != -1)
                    {
                        list.Add(objectId);
                    }
                }
            }
            return list;
        }

        private int GetObjectId(Microsoft.Office.Interop.Excel.Range cell)
        {
            string id = cell.ID;
            if (string.IsNullOrEmpty(id))
            {
                return -1;
            }
            // Example: with ID "T1:42;T2:7;" and TableId "T2", the match is at 6, the colon at 8,
            // the number starts at 9 and the semicolon is at 10, so the result is 7.
            int num = id.IndexOf(layer.TableId);
            if (num == -1)
            {
                return -1;
            }
            num = id.IndexOf(ESRI_OBJECTID_PREFIX, num + layer.TableId.Length);
            if (num == -1)
            {
                return -1;
            }
            num += ESRI_OBJECTID_PREFIX.Length;
            int num2 = id.IndexOf(ESRI_OBJECTID_TERMINATOR, num);
            if (num2 == -1)
            {
                return -1;
            }
            // Trim lets padded numbers such as " 7 " still parse. Non-numeric text yields -1.
            string s = id.Substring(num, num2 - num).Trim();
            int result;
            if (int.TryParse(s, out result))
            {
                return result;
            }
            return -1;
        }

        private void SetObjectId(Microsoft.Office.Interop.Excel.Range cell, int objectId)
        {
            string text = cell.ID;
            string newID = "";
            // There are three cases: an empty ID gets a fresh tag, an ID without this table gets
            // the tag appended, and an ID with this table has only its number replaced.
            if (string.IsNullOrWhiteSpace(text))
            {
                newID = String.Format("{0}{1}{2}{3}", layer.TableId, ESRI_OBJECTID_PREFIX,
                    objectId, ESRI_OBJECTID_TERMINATOR);
            }
            else
            {
                int id = text.IndexOf(layer.TableId);
                if (id == -1)
                {
                    newID = String.Format("{0}{1}{2}{3}{4}", text,
                        layer.TableId, ESRI_OBJECTID_PREFIX, objectId, ESRI_OBJECTID_TERMINATOR);
                }
                else
                {
                    // This assumes the colon directly follows TableId. For example, "T2:7;" set to
                    // 42 becomes "T2:42;", and other tables' tags are kept.
                    int start = id + layer.TableId.Length + ESRI_OBJECTID_PREFIX.Length;
                    int end = text.IndexOf(ESRI_OBJECTID_TERMINATOR, start);
                    System.Text.StringBuilder builder = new System.Text.StringBuilder(text);
                    builder.Remove(start, end - start);
                    builder.Insert(start, objectId.ToString());
                    newID = builder.ToString();
                }
            }

            TryRetryWriteCellID(cell, newID, 1);
            
        }

        private void TryRetryWriteCellID(Microsoft.Office.Interop.Excel.Range cell, string text, int attemptNumber)
        {
            try
            {
                cell.ID = text;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Only this one COM error code is retried. Attempts 1 to 200 each sleep 50 ms and
                // retry recursively, so up to 201 writes are made before the exception is
                // rethrown.
                if (ex.ErrorCode != unchecked((int)0x800AC472) || attemptNumber > 200)
                {
                    throw ex;
                }

                System.Threading.Thread.Sleep(50);
                TryRetryWriteCellID(cell, text, ++attemptNumber);
            }
        }

        private void DeleteObjectIdFromCell(Microsoft.Office.Interop.Excel.Range cell)
        {
            string id = cell.ID;
            int num = id.IndexOf(layer.TableId);
            if (num != -1)
            {
                int num2 = id.IndexOf(ESRI_OBJECTID_TERMINATOR, num);
                if (num2 != -1)
                {
                    // Removes the whole segment from TableId through the semicolon. For example,
                    // "T1:42;T2:7;" without T2 becomes "T1:42;".
                    id = id.Remove(num, num2 - num + ESRI_OBJECTID_TERMINATOR.Length).Trim();
                }
            }
            // When no other table's tag is left, the ID is cleared to null rather than left as
            // blank text.
            if (string.IsNullOrWhiteSpace(id))
            {
                cell.ID = null;
                return;
            }
            cell.ID = id;
        }

        internal void CopyObjectIdsToLayer(EMFLayerBase destLayer)
        {
            if (this.oidColumn != null)
            {
                Microsoft.Office.Interop.Excel.Range cells = this.oidColumn.Cells;
                int count = cells.Count;
                for (int i = 1; i <= count; i++)
                {
                    Microsoft.Office.Interop.Excel.Range cell = cells[i, Type.Missing];
                    int objectId = GetObjectId(cell);
                    if (objectId != -1)
                    {
                        // Appends a tag for the destination table with the same number, so the
                        // cell is recognised by both layers.
                        cell.ID += String.Format("{0}{1}{2}{3}", destLayer.TableId, ESRI_OBJECTID_PREFIX,
                            objectId, ESRI_OBJECTID_TERMINATOR);
                    }
                    // Each cell wrapper is released inside the loop so COM references do not pile
                    // up on large columns.
                    CoreUtility.ReleaseComObject(cell);
                }
                CoreUtility.ReleaseComObject(cells);
            }
        }
    }
}
