/*
 * Maps ArcGIS object ids to Excel rows by storing them in the ID property of the cells in the
 * layer's object-id column. A cell's ID can hold one entry per table, each written as TableId,
 * ':', object id, ';', so an ID of "T1:42;" gives id 42 to the layer whose TableId is T1. The
 * constructor locates the column once, and when none is found every method returns -1 or an empty
 * result, or does nothing. Lookups from id to row use a cache filled by writes and by an
 * incremental scan that resumes where the last search stopped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class ObjectIdHelper
    {
        /// <summary>
        /// First data row of the layer's range: 2 when the first row holds headers, otherwise 1.
        /// </summary>
        private int startRow = -1;

        //Excel column range of object id column
        Microsoft.Office.Interop.Excel.Range oidColumn;

        //cache holds all objectids <-> excelrange mapping. graphicslayer needs O(1) access
        private Dictionary<int, int> cache = new Dictionary<int, int>();

        //last search result of exceldata objectids
        private int lastRowIndexSearched = -1;

        private string ESRI_OBJECTID_PREFIX = ":";
        private string ESRI_OBJECTID_TERMINATOR = ";";
        private EMFLayerBase layer;
        
        public ObjectIdHelper(EMFLayerBase layer)
        {
            this.layer = layer; //hold reference, data may change at runtime :(
            startRow = layer.Range.UseFirstRowAsHeaders ? 2 : 1;
            // The scan in GetRowIndexFromObjectId starts at startRow, which skips a header row;
            // with headers, lastRowIndexSearched is 1 and the first row read is 2.
            lastRowIndexSearched = startRow - 1;
            // i is the 1-based position of the column whose Id equals layer.ObjectIdColumn and
            // picks the same column from the Excel range; if no column matches, oidColumn stays
            // null.
            int i = 1;
            foreach (Column c in layer.Range.Columns)
            {
                if(c.Id == layer.ObjectIdColumn)
                {
                    oidColumn = layer.Range.Rows.Columns[i];
                    break;
                }
                i++;
            }

        }

        public int GetObjectIdForRowIndex(int rowIndex)
        {
            if (oidColumn == null)
                return -1;

            // rowIndex is 1-based within oidColumn, not a sheet row number.
            Microsoft.Office.Interop.Excel.Range oidCell = oidColumn.Cells[rowIndex];
            if (oidCell == null)
                return -1;

            return GetObjectId(oidCell);
        }

        public void SetObjectIdForRowIndex(int rowIndex, int objectId)
        {
            if (oidColumn == null)
                return;

            Microsoft.Office.Interop.Excel.Range oidCell = oidColumn.Cells[rowIndex];
            if (oidCell != null)
            {
                SetObjectId(oidCell, objectId);
                // The cache stores the sheet row (oidCell.Row), which is also what
                // GetRowIndexFromObjectId returns; an id that is already cached is overwritten.
                cache[objectId] = oidCell.Row;
            }
        }

        public int GetRowIndexFromObjectId(int objectId)
        {
            if (oidColumn == null)
                return -1;

            if (cache.ContainsKey(objectId))
                return cache[objectId]; //first look for objectid in cache

            //not in cache, continue searching - pretty expensive operation

            int rowCount = oidColumn.Rows.Count;
            // Continues from the last row read, so repeated misses never rescan rows, and every id
            // found on the way is cached. Once lastRowIndexSearched reaches rowCount, an uncached
            // id returns -1 without reading any cells.
            for (int row = lastRowIndexSearched + 1; row <= rowCount; row++)
            {
                lastRowIndexSearched = row;

                Microsoft.Office.Interop.Excel.Range oidCell = oidColumn.Cells[row];
                int oid = GetObjectId(oidCell);
                int rowIndex = oidCell.Row;

                if(oid != -1)
                    cache[oid] = rowIndex; //keep cache consistent with rest of data

                if (objectId == oid)
                    return rowIndex;          
                
            }

            return -1;
        }

        public void DeleteAllObjectIds() 
        {
            if (oidColumn != null)
            {

                Microsoft.Office.Interop.Excel.Range allOidCells = oidColumn.Cells;
                int count = allOidCells.Count;
                for (int i = 1; i <= count ; i++)
                {
                    // Only the entry for this layer's TableId is removed; entries for other tables
                    // in the same cell remain.
                    DeleteObjectIdFromCell(allOidCells[i]);
                }
            }
        }

        public List<int> GetObjectIdsForRange(Microsoft.Office.Interop.Excel.Range range)
        {
            List<int> objectIds = new List<int>();
            if (range != null && oidColumn != null)
            {
                Microsoft.Office.Interop.Excel.Range oidCells = oidColumn.Cells;

                // Converts the range's sheet row to a 1-based index in oidColumn; a column
                // starting at row 3 and a range starting at row 5 give index 3. Only the rows of
                // the range are used, not its columns.
                int objectIdRowIndexFirst = range.Row - oidColumn.Row + 1;
                int ocCount = range.Rows.Count;
                for (int i = 0; i < ocCount; i++)
                {
                    int oid = GetObjectId(oidCells[objectIdRowIndexFirst + i]);
                    if (oid != -1)
                        objectIds.Add(oid);
                }
            }
            return objectIds;
        }

        public HashSet<int> GetAllObjectIds()
        {
            HashSet<int> objectIds = new HashSet<int>();
            if (oidColumn != null)
            {
                Microsoft.Office.Interop.Excel.Range oidCells = oidColumn.Cells;

                
                int ocCount = oidCells.Count;
                for (int i = 0; i < ocCount; i++)
                {
                    // Cells is 1-based, hence i + 1.
                    int oid = GetObjectId(oidCells[i + 1]);
                    if (oid != -1)
                        objectIds.Add(oid);
                }
            }
            return objectIds;
        }
        private int GetObjectId(Microsoft.Office.Interop.Excel.Range cell)
        {
            string cellText = cell.ID;
            if (string.IsNullOrEmpty(cellText))
                return -1;

            // The prefix is searched for after the end of TableId, and the id is the trimmed text
            // up to the next terminator; a missing part or non-integer text yields -1.
            int indexOfTableId = cellText.IndexOf(layer.TableId);
            if (indexOfTableId == -1)
                return -1;

            int indexOfPrefix = cellText.IndexOf(ESRI_OBJECTID_PREFIX, indexOfTableId + layer.TableId.Length);
            if (indexOfPrefix == -1)
                return -1;

            indexOfPrefix = indexOfPrefix + ESRI_OBJECTID_PREFIX.Length;

            int indexOfEntryEnd = cellText.IndexOf(ESRI_OBJECTID_TERMINATOR, indexOfPrefix);
            if (indexOfEntryEnd == -1)
                return -1;

            string oidStr = cellText.Substring(indexOfPrefix, (indexOfEntryEnd - indexOfPrefix)).Trim();
            int result = -1;
            if (int.TryParse(oidStr, out result))
                return result;

            return -1;
        }

        private void SetObjectId(Microsoft.Office.Interop.Excel.Range cell, int objectId)
        {
            string cellText = cell.ID;

            // There are three cases: an empty ID gets only this layer's entry, an ID without this
            // TableId gets the entry appended, and otherwise the old number is replaced in place.
            string newCellText = "";

            //new ID or empty ID
            if (string.IsNullOrWhiteSpace(cellText))
                newCellText = string.Format("{0}{1}{2}{3}", layer.TableId, ESRI_OBJECTID_PREFIX, objectId, ESRI_OBJECTID_TERMINATOR);
            else
            {
                int indexOfTableId = cellText.IndexOf(layer.TableId); //we are searching for tableid

                //there is no ESRI ID, e.g. new column
                if (indexOfTableId == -1)
                    newCellText = string.Format("{0}{1}{2}{3}{4}", cellText, layer.TableId, ESRI_OBJECTID_PREFIX, objectId, ESRI_OBJECTID_TERMINATOR);
                else
                {
                    // Assumes the prefix directly follows TableId; the text up to the next
                    // terminator is replaced, so "T1:7;" with id 42 becomes "T1:42;".
                    int indexObjectIdStarts = indexOfTableId + layer.TableId.Length + ESRI_OBJECTID_PREFIX.Length;
                    int indexOfEntryEnd = cellText.IndexOf(ESRI_OBJECTID_TERMINATOR, indexObjectIdStarts);

                    StringBuilder sbCellText = new StringBuilder(cellText);
                    sbCellText.Remove(indexObjectIdStarts, indexOfEntryEnd - indexObjectIdStarts);
                    sbCellText.Insert(indexObjectIdStarts, objectId.ToString());

                    newCellText = sbCellText.ToString();
                }
            }

            //this is specific to cell contants with spaces, need to edit one more time :(
            TryRetryWriteCellID(cell, newCellText, 1);

            
        }

        /// <summary>
        /// Only the COM error code checked below is retried, with a 50 ms sleep before each
        /// recursive attempt. Starting from 1, the write is tried up to 201 times before that
        /// exception is rethrown, and any other COM error is rethrown at once.
        /// </summary>
        private void TryRetryWriteCellID(Microsoft.Office.Interop.Excel.Range cell, string text, int attemptNumber)
        {
            try
            {
                cell.ID = text;                
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.ErrorCode != -2146777998 || attemptNumber > 200) //InformationsUnterzureichend - can be hit due to timing, we need to adjust editing content
                    throw ex;
                else
                {
                    //Excel needs 15-40 ms to edit cell content
                    System.Threading.Thread.Sleep(50);
                    TryRetryWriteCellID(cell, text, attemptNumber = attemptNumber + 1);                    
                }
            }
        }

        private void DeleteObjectIdFromCell(Microsoft.Office.Interop.Excel.Range cell)
        {
            string cellText = cell.ID;
            // Removes everything from the start of TableId through its terminator, then trims the
            // rest; an ID left empty is set to null.
            int indexOfSpace = cellText.IndexOf(layer.TableId);
            if (indexOfSpace != -1)
            {
                int indexOfFragmentEnd = cellText.IndexOf(ESRI_OBJECTID_TERMINATOR, indexOfSpace);
                if (indexOfFragmentEnd != -1)
                {
                    cellText = cellText.Remove(indexOfSpace, indexOfFragmentEnd - indexOfSpace + ESRI_OBJECTID_TERMINATOR.Length).Trim();
                }
            }

            if (string.IsNullOrWhiteSpace(cellText))
                cell.ID = null;
            else
                cell.ID = cellText;
        }

        /// <summary>
        /// Appends an entry under destLayer's TableId with the same object id, so each cell keeps
        /// this layer's entry and gains one for the destination.
        /// </summary>
        internal void CopyObjectIdsToLayer(EMFLayerBase destLayer)
        {
            if (oidColumn != null)
            {
                Microsoft.Office.Interop.Excel.Range allOidCells = oidColumn.Cells;
                int count = allOidCells.Count;
                for (int i = 1; i <= count; i++)
                {
                    Microsoft.Office.Interop.Excel.Range cell = allOidCells[i];
                    int oid = GetObjectId(cell);
                    if (oid != -1)
                        cell.ID = cell.ID + string.Format("{0}{1}{2}{3}", destLayer.TableId, ESRI_OBJECTID_PREFIX, oid, ESRI_OBJECTID_TERMINATOR);
                    
                    // Each cell's COM wrapper is released inside the loop, and the Cells range is
                    // released after the loop.
                    ExcelHelper.ReleaseComObject(cell);
                    
                }

                ExcelHelper.ReleaseComObject(allOidCells);
            }
        }
    }
}
