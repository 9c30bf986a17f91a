/*
 * Keeps one object id per data row for one layer, stored in the Excel comment of that row's cell
 * in the layer's object-id column. The id sits in a tagged block such as <ESRI>T1:12;T2:7;</ESRI>,
 * which can hold one entry per layer table id. The constructor finds the column once. When no
 * column matches, every public method returns -1, returns an empty collection or does nothing.
 * Reads and writes go through private parse, write and delete routines that change only this
 * layer's entry and keep other entries and any other comment text. The cell's ID property caches
 * the comment text so repeated reads skip the comment lookup.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using System;
using System.Collections.Generic;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    // This class is responsible for auto creating/syncing objectIds to existing data
    // Stores objectIds in the Excel cell comment
    public class ObjectIdHelperOld
    {
        /// <summary>
        /// Its TableId is the key of this helper's entry inside each tagged block.
        /// </summary>
        private EMFLayerBase layer;
        /// <summary>
        /// Stays null when no column of the layer range carries the layer's ObjectIdColumn id.
        /// </summary>
        private Range oidColumn;

        /// <summary>
        /// First data row: 2 when the first row holds headers, otherwise 1. Only the reverse lookup
        /// uses it; the other scans start at the column's top cell.
        /// </summary>
        private int startRow = -1;

        /// <summary>
        /// All entries, for every layer, sit between this opening tag and the closing tag.
        /// </summary>
        private string ESRI_COMMENT_START  = "<ESRI>";
        private string ESRI_COMMENT_END    = "</ESRI>";
        /// <summary>
        /// Each entry is the table id, this prefix, the digits, then the terminator, for example
        /// T1:12;
        /// </summary>
        private string ESRI_OBJECTID_PREFIX = ":";
        private string ESRI_OBJECTID_TERMINATOR = ";";

        public ObjectIdHelperOld(EMFLayerBase layer)
        {
            this.layer = layer;

            // The number of the row that data begins at
            startRow = layer.Range.UseFirstRowAsHeaders ? 2 : 1;

            // Search through the columns to find which column corresponds
            // to this layers objectId
            int index = 1;
            // The count starts at 1 to match Excel's 1-based Columns indexer, so the n-th layer
            // column maps to the n-th column of the range.
            foreach (ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column column in layer.Range.Columns)
            {
                if (column.Id == layer.ObjectIdColumn)
                {
                    this.oidColumn = layer.Range.Rows.Columns[index];
                    break;
                }
                index++;
            }
        }

        /// <summary>
        /// Returns the ObjectId corresponding to a particular row index
        /// </summary>
        /// <param name="rowIndex">Index of a row i.e "5" corresponds to "F5"</param>
        /// <returns>The objectId, or -1 if none was found.</returns>
        public int GetObjectIdForRowIndex(int rowIndex)
        {
            if (oidColumn == null)
            {
                return -1;
            }

            // Cells is 1-based and counted from the column's own top cell, so rowIndex counts from
            // there.
            Range oidCell = oidColumn.Cells[rowIndex];
            if (oidCell == null)
            {
                return -1;
            }
            return GetObjectId(oidCell);
        }

        public void SetObjectIdForRowIndex(int rowIndex, int objectId)
        {
            if (oidColumn == null)
            {
                return;
            }

            // Writes only into an existing cell. A missing column makes the call a silent no-op.
            Range cell = oidColumn.Cells[rowIndex];
            if (cell != null)
            {
                SetObjectId(cell, objectId);
            }
        }

        /// <summary>
        /// Returns the row index corresponding to a particular ObjectId
        /// </summary>
        /// <param name="objectId">The ObjectId</param>
        /// <returns>The row index of the row in Excel with the particular objectId. Returns -1 if not found.</returns>
        public int GetRowIndexFromObjectId(int objectId)
        {
            if (oidColumn == null)
            {
                return -1;
            }

            int lastRow = oidColumn.Rows.Count;

            // Scans from the first data row to the column's last cell, so a header cell is never
            // matched. When ids repeat, the first matching row wins.
            for (int i = startRow; i <= lastRow; i++)
            {
                Range range = oidColumn.Cells[i];

                int oid = GetObjectId(range);
                
                // Asking for -1 matches the first data row that has no entry, because -1 is also
                // the value returned for "none".
                if (objectId == oid)
                {
                    // Found it
                    return range.Row;
                }
            }
            return -1;
        }

        public void DeleteAllObjectIds()
        {
            if (oidColumn != null)
            {
                Range allFeatures = oidColumn.Cells;

                int count = allFeatures.Count;

                // Visits every cell of the column, the header included, and removes only this
                // layer's entry from each.
                for (int i = 1; i <= count; i++)
                {
                    DeleteObjectIdFromCell(allFeatures[i]);
                }
            }
        }

        public List<int> GetObjectIdsForRange(Range range)
        {
            List<int> objectIds = new List<int>();
            if (range != null && oidColumn != null)
            {
                // Compute the offset of a row
                Range cells = oidColumn.Cells;
                // Turns the sheet row of range into a 1-based position inside the column. A column
                // starting at row 3 and a range at row 5 give offset 3, and cells[3] is sheet row
                // 5.
                int offset = range.Row - oidColumn.Row + 1;
                int totalRows = range.Rows.Count;
                for (int i = 0; i < totalRows; i++)
                {
                    // add 1 as row numbers don't have a zero index
                    int objectId = GetObjectId(cells[offset+i]);
                    // Rows without an entry are skipped. The list can therefore be shorter than
                    // the range, and it keeps duplicates in row order.
                    if (objectId != -1)
                    {
                        objectIds.Add(objectId);
                    }
                }
            }
            return objectIds;
        }

        public HashSet<int> GetAllObjectIds()
        {
            // A set, so an id that repeats across rows appears once.
            HashSet<int> objectIds = new HashSet<int>();
            if (oidColumn != null)
            {
                Range cells = oidColumn.Cells;
                int totalRows = cells.Count;
                for (int i = 0; i < totalRows; i++)
                {
                    // add 1 as row numbers don't have a zero index
                    int objectId = GetObjectId(cells[i + 1]);
                    if (objectId != -1)
                    {
                        objectIds.Add(objectId);
                    }
                }
            }
            return objectIds;
        }

        #region private methods

        private int GetObjectId(Excel.Range cell)
        {
            // The cached ID text is tried first. The comment is read only when the cache is empty,
            // and the result is then stored back into ID.
            string noteText = cell.ID;
            if (string.IsNullOrEmpty(noteText))
            {
                noteText = CommentHelper.ReadComment(cell);
                if (string.IsNullOrEmpty(noteText))
                {
                    return -1;
                }
                cell.ID = noteText;
            }

            int startIndex = noteText.IndexOf(ESRI_COMMENT_START);
            if (startIndex == -1)
            {
                // no ESRI_COMMENT Part.
                return -1;
            }
            startIndex += ESRI_COMMENT_START.Length;
                
            // Looks for the table id anywhere in the note text and takes its first occurrence.
            int layerIndex = noteText.IndexOf(layer.TableId);
            if (layerIndex == -1)
            {
                return -1;
            }

            // The prefix is searched only after the table id. In <ESRI>T1:12;</ESRI>, the text
            // between ':' and ';' gives 12.
            int objectIdIndex = noteText.IndexOf(ESRI_OBJECTID_PREFIX, layerIndex + layer.TableId.Length);
            if (objectIdIndex == -1)
            {
                return -1;
            }
            objectIdIndex += ESRI_OBJECTID_PREFIX.Length;

            int endIndex = noteText.IndexOf(ESRI_OBJECTID_TERMINATOR, objectIdIndex);
            if (endIndex == -1)
            {
                return -1;
            }

            string objectIdStr = noteText.Substring(objectIdIndex, endIndex - objectIdIndex).Trim();

            int returnValue = -1;
            // Non-numeric text between the prefix and the terminator yields -1 instead of an
            // exception.
            if (Int32.TryParse(objectIdStr, out returnValue))
            {
                return returnValue;
            }
            return -1;
        }

        private void SetObjectId(Excel.Range cell, int objectId)
        {
            // Reads the cache first, then the comment, like GetObjectId, but does not fill the
            // cache here. The cache is replaced once the new text is written.
            string noteText = cell.ID;
            if (string.IsNullOrEmpty(noteText))
            {
                noteText = CommentHelper.ReadComment(cell);
            }
            
            // try to find a starting location
            int startIndex = -1;
            int endIndex = -1;
            // After this block, startIndex points just past the opening tag and endIndex at the
            // closing tag, or either one stays -1.
            if (!string.IsNullOrEmpty(noteText))
            {
                startIndex = noteText.IndexOf(ESRI_COMMENT_START);
                if (startIndex != -1)
                {
                    startIndex += ESRI_COMMENT_START.Length;
                    endIndex = noteText.IndexOf(ESRI_COMMENT_END, startIndex);
                }
            }

            // if the specified position is invalid then append at the end of whatever is available
            StringBuilder noteBuilder = new StringBuilder(noteText);

            string newText = "";

            // if we don't have a startIndex, we will just append to the bottom of onto the end of the string
            if (startIndex == -1)
            {
                // With no block yet, a full block is appended after any existing note text, so
                // "note" becomes "note<ESRI>T1:12;</ESRI>".
                startIndex = noteBuilder.Length;
                newText = string.Format("{0}{1}{2}{3}{4}{5}", ESRI_COMMENT_START, layer.TableId, ESRI_OBJECTID_PREFIX, objectId,ESRI_OBJECTID_TERMINATOR, ESRI_COMMENT_END);
            }
            
            else if (endIndex != -1)
            {
                // Takes the trimmed text between the tags. The whole span is replaced later, so
                // whitespace next to the tags is dropped from the note.
                string existingValueString = noteText.Substring(startIndex, endIndex - startIndex).Trim();

                // Check whether it exists already
                int idx = existingValueString.IndexOf(layer.TableId);
                // not found, add it to the end
                if (idx == -1)
                {
                    // Ensures a separator comes before the new entry. Inner text "A:3;" with table
                    // B and id 9 becomes "A:3;B:9;", giving <ESRI>A:3;B:9;</ESRI>.
                    if (!existingValueString.EndsWith(ESRI_OBJECTID_TERMINATOR)) 
                    {
                        existingValueString += ESRI_OBJECTID_TERMINATOR;
                    }
                    newText = string.Format("{0}{1}{2}{3}{4}", existingValueString, layer.TableId, ESRI_OBJECTID_PREFIX,objectId,ESRI_OBJECTID_TERMINATOR);
                } 
                // found - replace it
                else
                {
                    // Skips the table id and the prefix to reach the first digit. In "A:3;" for
                    // table A, the start is 2 and the terminator is at 3, so one character is
                    // swapped for "42", giving "A:42;".
                    int objectIdTagStartIndex = idx + layer.TableId.Length + ESRI_OBJECTID_PREFIX.Length;

                    int objectIdEndIndex = existingValueString.IndexOf(ESRI_OBJECTID_TERMINATOR, objectIdTagStartIndex);

                    StringBuilder builder = new StringBuilder(existingValueString);
                    builder.Remove(objectIdTagStartIndex, objectIdEndIndex - objectIdTagStartIndex);
                    builder.Insert(objectIdTagStartIndex, objectId.ToString());
                    
                    newText = builder.ToString();
                }
            } else 
            {
                // When the opening tag exists but the closing tag does not, the entry and a
                // closing tag go right after the opening tag.
                newText = string.Format("{0}{1}{2}{3}{4}", layer.TableId, ESRI_OBJECTID_PREFIX, objectId, ESRI_OBJECTID_TERMINATOR, ESRI_COMMENT_END);
            }

            // Only the two-tag case removes the old span. In the other cases endIndex is -1, so
            // newText is only inserted.
            if (endIndex > startIndex)
            {
                noteBuilder.Remove(startIndex, endIndex - startIndex);
            }
            noteBuilder.Insert(startIndex, newText);

            string noteTextToWrite = noteBuilder.ToString();

            CommentHelper.WriteComment(cell, noteTextToWrite, true);
            // Keeps the cache equal to the text just written, so the next read sees the new id.
            cell.ID = noteTextToWrite;
        }

        private void DeleteObjectIdFromCell(Excel.Range cell)
        {
            // Reads the comment directly and ignores the cache.
            string noteText = CommentHelper.ReadComment(cell);
            if (noteText == null)
            {
                return;
            }

            int startIndex = noteText.IndexOf(ESRI_COMMENT_START);
            if (startIndex == -1)
            {
                return;
            }

            int endIndex = noteText.IndexOf(ESRI_COMMENT_END, startIndex);
            if (endIndex == -1)
            {
                return;
            }

            if (endIndex > startIndex)
            {
                // get rid of this layers objectId
                string existingValueString = noteText.Substring(startIndex + ESRI_COMMENT_START.Length, endIndex - startIndex - ESRI_COMMENT_START.Length).Trim();

                // Check whether it exists already
                int idx = existingValueString.IndexOf(layer.TableId);
                if (idx != -1)
                {
                    // Cuts from the table id through its terminator, so "A:3;B:9;" without B
                    // leaves "A:3;". An entry with no terminator is left as it is.
                    int endIdx = existingValueString.IndexOf(ESRI_OBJECTID_TERMINATOR, idx);
                    if (endIdx != -1)
                    {
                        existingValueString = existingValueString.Remove(idx,
                            (endIdx - idx) + ESRI_OBJECTID_TERMINATOR.Length).Trim();
                    }
                }

                string newText;

                // No tags left, delete everything
                if (String.IsNullOrWhiteSpace(existingValueString))
                {
                    // With no entries left, the whole block is cut, tags included. If nothing else
                    // remains, the comment itself is deleted.
                    newText = noteText.Remove(startIndex, endIndex - startIndex + ESRI_COMMENT_END.Length).Trim();
                    if (String.IsNullOrWhiteSpace(newText))
                    {
                        DeleteComment(cell);
                    }
                    else
                    {
                        CommentHelper.WriteComment(cell, newText, true);
                        // Clears the cache so the next read goes back to the rewritten comment.
                        cell.ID = null;
                    }
                }
                else
                {
                    StringBuilder noteTextBuilder = new StringBuilder(noteText);

                    // Only the text between the tags is replaced, which keeps both tags and any
                    // text around them.
                    int replaceIndex = startIndex + ESRI_COMMENT_START.Length;
                    noteTextBuilder.Remove(replaceIndex, endIndex - replaceIndex);
                    noteTextBuilder.Insert(replaceIndex, existingValueString);

                    newText = noteTextBuilder.ToString();

                    CommentHelper.WriteComment(cell, newText, true);
                    cell.ID = newText;
                }
            }
        }

        private void DeleteComment(Excel.Range cell)
        {
            // A cell without a comment is left alone, and its cache is not cleared.
            if (cell.Comment != null) 
            {
                cell.Comment.Delete();
                cell.ID = null;
            }
        }

        #endregion
    }
}
