/*
 * Reads and writes Excel cell comments through Office interop, and pairs object ids with row ids.
 * GlobalIdHelper fetches a features table's object-id column once, in its constructor, and only
 * when the layer has GlobalIDs. It then answers global-id lookups against that cached range until
 * Dispose releases the COM range.
 */
using System;
using System.Windows.Forms;
using System.Windows;
using Microsoft.Office.Core;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class CommentHelper
    {
        /// <summary>
        /// Returns the comment's full text, read from its shape's text frame with both Characters
        /// arguments omitted; returns null when the cell or its comment is missing.
        /// </summary>
        public static string ReadComment(Microsoft.Office.Interop.Excel.Range cell)
        {
            if (cell != null && cell.Comment != null)
            {
                Microsoft.Office.Interop.Excel.Characters chars = cell.Comment.Shape.TextFrame.Characters(Type.Missing, Type.Missing);
                if (chars != null)
                {
                    return chars.Text;
                }
            }
            return null;
        }

        /// <summary>
        /// When a comment already exists, overwrite false leaves it untouched; otherwise the old
        /// comment is deleted first, and the new one is added once the cell has none.
        /// </summary>
        public static void WriteComment(Microsoft.Office.Interop.Excel.Range cell, string text, bool overwrite = true)
        {
            if (cell.Comment != null)
            {
                if (!overwrite)
                    return;
                cell.Comment.Delete();
            }
            cell.AddComment(text);
        }
    }

    public class ObjectIdAndRowId
    {
        public ObjectIdAndRowId(int objectId, int rowId)
        {
            ObjectId = objectId;
            RowId = rowId;
        }

        public int ObjectId
        {
            get;
            set;
        }

        public int RowId
        {
            get;
            set;
        }
    }

    public class GlobalIdHelper : IDisposable
    {
        /// <summary>
        /// Both fields stay null unless the layer had GlobalIDs, and every lookup reuses the same
        /// cached column range.
        /// </summary>
        private FeaturesTable featuresTable = null;
        private Microsoft.Office.Interop.Excel.Range range = null;
        
        /// <summary>
        /// Constructor reads the ObjectId column for layers that have GlobalIDs
        /// </summary>
        public GlobalIdHelper(EMFLayerBase layer)
        {
            if (layer != null && layer.FeaturesTable != null && layer.FeaturesTable.HasGlobalIds)
            {
                featuresTable = layer.FeaturesTable;
                range = featuresTable.GetObjectIdColumn();                
            }
        }

        /// <summary>
        /// Returns null when the constructor skipped the layer, so callers must handle a missing
        /// global id.
        /// </summary>
        internal string GetGlobalIdFromObjectId(int objectId)
        {            
            if(range!=null)
            {
                return featuresTable.GetGlobalIdFromObjectId(range, objectId);
            }

            return null;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            ExcelHelper.ReleaseComObject(range);
        }        
    }
}
