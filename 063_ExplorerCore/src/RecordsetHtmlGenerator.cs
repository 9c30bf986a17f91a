/*
 * Renders a geoprocessing record set as a single HTML page. The constructor keeps the record set's
 * table, its viewable columns and any subtype information. Render then builds a header row whose
 * cells carry sort CSS classes chosen by column type, plus one table row per record. Header and
 * body are passed, together with a jQuery script resource, to an HTML template. Cell text is
 * HTML-encoded, and each raster value is saved as a 64x64 bitmap in a temp folder for the table
 * and shown through an img tag; the row counter that names those files is reset on each Render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ESRI.ArcGISExplorer.Data;
using System.IO;
using System.Net;

namespace ExplorerCore
{
    /// <summary>
    /// An HTML generator class that generates a single html from a template
    /// with given GPRecordset attribute table. It is to be used in 
    /// displaying results of some GPTasks.
    /// </summary>
    internal class RecordsetHtmlGenerator
    {
        /// <summary>
        /// Stays null when the constructor gets no record set, and then _columns also stays null.
        /// </summary>
        private Table _table = null;
        private List<Column> _columns = null;
        /// <summary>
        /// Filled in lazily by RasterDirectory when the first raster is saved.
        /// </summary>
        private string _rastersDirectory = string.Empty;
        private bool _rasterDirOK = false;
        /// <summary>
        /// Number of the row currently being rendered, starting at 1; it is used only to name
        /// raster image files.
        /// </summary>
        private int _rowCount = 0;
        /// <summary>
        /// Set only for subtyped tables, so that the subtype column's codes can be shown as subtype
        /// names.
        /// </summary>
        private string _subTypeColumnName = string.Empty;
        private Subtypes _subtypes = null;

        /// <summary>
        /// Constructs a new instance of Recordse tHtmlGenerator with
        /// the specified GPRecordset
        /// </summary>
        /// <param name="recordset">The recordset to be dispalyed</param>
        internal RecordsetHtmlGenerator(GPRecordSet recordset)
        {
            if (recordset != null)
            {
                _table = recordset.Table;
            }

            // Runs even without a table, in which case columns and subtypes stay unset.
            InitColumnHeaders();
        }

        /// <summary>
        /// Generates and returns an html text for the given recordset in this instance
        /// </summary>
        /// <returns>The html text with the tabular data of this recordset</returns>
        internal string Render()
        {
            string outStr = string.Empty;

            // Reset on every render so that the raster file names restart at 1 for the first row.
            _rowCount = 0;

            // render the header row
            string tableheader = RenderHeader();
            string tablebody = RenderTableBody();

            // Values handed to the template under these three keys; the jQuery script comes from
            // resources rather than from a link.
            Dictionary<string, string> values = new Dictionary<string, string>() 
            { 
                { "jquery", Properties.Resources.JQueryJs },
                { "tableheader", tableheader }, 
                { "tablebody", tablebody } 
            };

            SimpleTemplate st = new SimpleTemplate(Properties.Resources.RecordsetDisplayHtml);
            outStr = st.Render(values);
                        
            return outStr;
        }

        private void InitColumnHeaders()
        {
            if (_table != null)
            {
                ColumnCollection tableColumns = _table.Columns;

                // GlobalID and GUID columns are dropped here, so the header and every row work
                // from the same filtered and ordered list.
                IEnumerable<Column> cols = from ESRI.ArcGISExplorer.Data.Column curColumn in _table.Columns
                                           where IsViewableColumn(curColumn) == true
                                           select curColumn;

                _columns = new List<Column>(cols);

                if (_table.IsSubtyped)
                {
                    _subtypes = tableColumns.Subtypes;
                    _subTypeColumnName = _subtypes.SubtypeColumnName;
                }
            }
        }

        /// <summary>
        /// Filters from the given set of columns based on type. Some tables include columns
        /// of type GUID and GLOBALID which are not human readable prints. So they can be skipped.
        /// </summary>
        /// <param name="curColumn">the column to check</param>
        /// <returns>true if should keep the column</returns>
        private bool IsViewableColumn(Column curColumn)
        {
            bool result = true;

            switch (curColumn.Type)
            {
                case ColumnType.GlobalID:
                case ColumnType.GUID:
                    result = false;
                    break;                
            }

            return result;
        }

        /// <summary>
        /// Renders the table header row which has the column aliases of the table
        /// </summary>
        /// <returns>The rendered table header</returns>
        private string RenderHeader()
        {
            IEnumerable<string> columnHeaders = from ESRI.ArcGISExplorer.Data.Column curColumn in _columns
                                                select string.Format("<th{0}>{1}</th>\r\n", GetSortStyleCSSClass(curColumn), WebUtility.HtmlEncode(curColumn.AliasName));

            StringBuilder tableHeader = new StringBuilder();
            foreach (string header in columnHeaders)
                tableHeader.Append(header);

            return tableHeader.ToString();
        }

        private string GetSortStyleCSSClass(Column curColumn)
        {
            string cssClass = string.Empty;
            // The subtype column is sorted alphabetically because its cells show names rather than
            // numbers; this only applies when that column also has a domain.
            if (curColumn.HasDomain && 
                _subtypes != null && 
                curColumn.Name == _subTypeColumnName)
            {
                cssClass = " class=\"sort-alpha\"";
            }
            else
            {
                // The class text starts with a space so it fits into "<th{0}>", as in <th
                // class="sort-date">; Blob counts as numeric, and any unlisted type such as Raster
                // gets an empty string and a bare <th>.
                switch (curColumn.Type)
                {
                    case ColumnType.Date:
                        cssClass = " class=\"sort-date\"";
                        break;

                    case ColumnType.Double:
                        cssClass = " class=\"sort-numeric\"";
                        break;

                    case ColumnType.String:
                        cssClass = " class=\"sort-alpha\"";
                        break;

                    case ColumnType.XML:
                        cssClass = " class=\"sort-alpha\"";
                        break;

                    case ColumnType.SmallInteger:
                        cssClass = " class=\"sort-numeric\"";
                        break;

                    case ColumnType.Integer:
                        cssClass = " class=\"sort-numeric\"";
                        break;

                    case ColumnType.Single:
                        cssClass = " class=\"sort-numeric\"";
                        break;

                    case ColumnType.Blob:
                        cssClass = " class=\"sort-numeric\"";
                        break;

                    case ColumnType.Geometry:
                        cssClass = " class=\"sort-alpha\"";
                        break;
                }
            }

            return cssClass;
        }

        /// <summary>
        /// Gets the table rows and iterates over them to render them as HTML
        /// </summary>
        private string RenderTableBody()
        {
            StringBuilder tableBodyContent = new StringBuilder();

            foreach (Row r in _table.GetRows())
            {
                // The counter is incremented before the row renders, so the raster files for the
                // first row end in _1.
                _rowCount++;
                tableBodyContent.Append(string.Format("<tr>{0}</tr>\r\n", RenderRow(r)));
            }

            return tableBodyContent.ToString();
        }

        private string RenderRow(Row curRow)
        {
            StringBuilder row = new StringBuilder();

            foreach (Column curColumn in _columns)
            {
                row.Append(string.Format("<td>{0}</td>", RenderColumnValue(curColumn, curRow)));
            }

            return row.ToString();
        }

        private string RenderColumnValue(Column curColumn, Row curRow)
        {
            string val = string.Empty;

            // A null value renders as an empty cell.
            object columnValue = curRow.Values[curColumn.Name];
            
            // Dates use the short date format of the current culture and rasters become img tags;
            // any other type shows its domain coded name first, otherwise its subtype name,
            // otherwise its plain string form.
            switch (curColumn.Type)
            {
                case ColumnType.Date:
                    if (columnValue == null)
                        break;
                    DateTime dt = (DateTime)columnValue;
                    val = WebUtility.HtmlEncode(dt.ToShortDateString());
                    break;
                case ColumnType.Raster:
                    val = RenderRasterValue(columnValue as Raster, curColumn.Name);
                    break;
                default:
                    if (curColumn.HasDomain)
                    {
                        val = WebUtility.HtmlEncode(curRow.Values.GetCodedName(curColumn.Name));
                    }
                    else if (_subtypes != null && 
                        curColumn.Name == _subTypeColumnName)
                    {
                        // The stored subtype code goes through Convert.ToInt32, so a code of 2
                        // shows as the name that subtype 2 has.
                        val = WebUtility.HtmlEncode(_subtypes.GetSubtypeName(Convert.ToInt32(columnValue)));
                    }
                    else
                    {
                        val = WebUtility.HtmlEncode(Convert.ToString(columnValue));
                    }
                    break;
            }

            return val;
        }

        private string RenderRasterValue(Raster raster, string columnName)
        {
            string rasterVal = string.Empty;

            if (raster != null)
            {
                // Each raster is reduced to a 64 by 64 bitmap and saved as columnName_rowNumber
                // with no extension; a column Photo on row 3 gives Photo_3 inside RasterDirectory.
                System.Drawing.Bitmap bmp = raster.GetBitmap(64, 64);

                string rasterImagePath = Path.Combine(RasterDirectory, 
                    string.Format("{0}_{1}", columnName, _rowCount.ToString()));

                bmp.Save(rasterImagePath);

                // The img src is the local file path, HTML-encoded for the attribute.
                rasterVal = string.Format("<img src=\"{0}\" />", WebUtility.HtmlEncode(rasterImagePath));
            }

            return rasterVal;
        }

        private string RasterDirectory
        {
            get
            {
                // Computed once per instance as RecordsetRasters\<table name> under the system
                // temp folder; CreateDirectory accepts an existing folder, and a failure is
                // swallowed while the path is still returned.
                if (string.IsNullOrEmpty(_rastersDirectory))
                {
                    _rastersDirectory = Path.Combine(Path.GetTempPath(), "RecordsetRasters\\" + _table.Name);

                    try
                    {
                        Directory.CreateDirectory(_rastersDirectory);                        
                        _rasterDirOK = true;
                    }
                    catch
                    {
                    }
                }

                return _rastersDirectory;
            }
        }
    }
}
