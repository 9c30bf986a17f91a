using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The grid that previews the first rows of a delimited text file the way the Add Text File
    /// wizard will read it. The pages of the wizard share one preview; ColumnNames starts with the
    /// object ID column the imported table gets, followed by the file's columns.
    /// </summary>
    internal class DataPreviewControl : Globalization.UserControl
    {
        /// <summary>
        /// How many rows of the file the preview shows.
        /// </summary>
        private const int PreviewRows = 50;

        private const string ObjectIdColumn = "OBJECTID";

        private readonly DataGridView _grid;
        private List<string> _columnNames = new List<string>();

        public DataPreviewControl()
        {
            _grid = new DataGridView()
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false
            };
            Controls.Add(_grid);
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The object ID column followed by the columns of the file as last read.
        /// </summary>
        public List<string> ColumnNames
        {
            get { return _columnNames; }
        }

        /// <summary>
        /// Reads the first rows of the file with the given delimiter settings and shows them. The
        /// columns are named by the first line when it holds the field names, else Field1,
        /// Field2, ...
        /// </summary>
        public void LoadFile(string filePath, string delimiter, string qualifier, bool firstLineFields, bool consecutiveDelimiters)
        {
            List<string[]> rows = new List<string[]>();
            using (StreamReader reader = new StreamReader(filePath, Encoding.Default, true))
            {
                string line;
                while (rows.Count < PreviewRows + 1 && (line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0)
                        continue;
                    rows.Add(SplitLine(line, delimiter, qualifier, consecutiveDelimiters));
                }
            }

            int columns = 0;
            foreach (string[] row in rows)
                columns = Math.Max(columns, row.Length);

            _columnNames = new List<string>();
            _columnNames.Add(ObjectIdColumn);
            for (int i = 0; i < columns; i++)
            {
                string name = (firstLineFields && rows.Count > 0 && i < rows[0].Length && rows[0][i].Trim().Length > 0) ? rows[0][i].Trim() : "Field" + (i + 1);
                _columnNames.Add(name);
            }
            if (firstLineFields && rows.Count > 0)
                rows.RemoveAt(0);

            _grid.SuspendLayout();
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            for (int i = 1; i < _columnNames.Count; i++)
                _grid.Columns.Add("c" + i, _columnNames[i]);
            foreach (string[] row in rows)
            {
                object[] cells = new object[columns];
                for (int i = 0; i < columns; i++)
                    cells[i] = i < row.Length ? row[i] : "";
                if (columns > 0)
                    _grid.Rows.Add(cells);
            }
            _grid.ResumeLayout();
        }

        /// <summary>
        /// Splits one line at the delimiter; text between qualifiers is kept whole (a doubled
        /// qualifier inside stands for one), and with consecutive delimiters a run of delimiters
        /// counts as one.
        /// </summary>
        internal static string[] SplitLine(string line, string delimiter, string qualifier, bool consecutiveDelimiters)
        {
            List<string> fields = new List<string>();
            if (String.IsNullOrEmpty(delimiter))
            {
                fields.Add(line);
                return fields.ToArray();
            }
            bool hasQualifier = !String.IsNullOrEmpty(qualifier);
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            int i = 0;
            while (i < line.Length)
            {
                if (hasQualifier && String.CompareOrdinal(line, i, qualifier, 0, qualifier.Length) == 0)
                {
                    if (quoted && String.CompareOrdinal(line, i + qualifier.Length, qualifier, 0, qualifier.Length) == 0)
                    {
                        field.Append(qualifier);
                        i += 2 * qualifier.Length;
                        continue;
                    }
                    quoted = !quoted;
                    i += qualifier.Length;
                    continue;
                }
                if (!quoted && String.CompareOrdinal(line, i, delimiter, 0, delimiter.Length) == 0)
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                    i += delimiter.Length;
                    if (consecutiveDelimiters)
                    {
                        while (String.CompareOrdinal(line, i, delimiter, 0, delimiter.Length) == 0)
                            i += delimiter.Length;
                    }
                    continue;
                }
                field.Append(line[i]);
                i++;
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }

        /// <summary>
        /// Grows or shrinks the preview by the change of the page's panel size.
        /// </summary>
        public void ResizeDataPreview(int widthDelta, int heightDelta)
        {
            if (Dock == DockStyle.Fill)
                return;
            Width = Math.Max(0, Width + widthDelta);
            Height = Math.Max(0, Height + heightDelta);
        }
    }
}
