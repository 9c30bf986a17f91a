/*
 * Turns a DataTable into a dictionary that JavaScriptSerializer writes out as a JSON object. The
 * object holds the table name, a "rows" list with one column-name-to-value dictionary per row, and
 * comma-joined strings of column names, captions and full type names. Only serialization is
 * supported, because Deserialize throws. SupportedTypes limits the converter to DataTable.
 */
using System;using System.Collections.Generic;using System.Data;using System.Linq;using System.Text;using System.Web.Script.Serialization;
namespace ESRI.ArcGIS.ADF.Tasks {
  internal class JavaScriptDataTableConverter : JavaScriptConverter {
    public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
    {
      throw new NotImplementedException("Deserialize is not implemented.");
    }

    public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
    {
      // Anything that is not a DataTable falls through to an empty dictionary, so the JSON output
      // is {}.
      var table = obj as DataTable;
      var serialized = new Dictionary<string, object>();
      if (table != null)
      {
        serialized["tablename"] = table.TableName;

        // The "rows" key is left out entirely for a table with no rows, while the column metadata
        // keys are still written.
        if (table.Rows.Count > 0)
        {
          var rows = new List<object>();
          foreach (DataRow r in table.Rows)
          {
            var row = new Dictionary<string, object>();
            foreach (DataColumn c in table.Columns)
              row.Add(c.ColumnName, r[c] != null && r[c].ToString() == String.Empty ? null : r[c]);
            rows.Add(row);
          }
          serialized["rows"] = rows;
        }

        var columnNames = new StringBuilder();
        var columnCaptions = new StringBuilder();
        var columnTypes = new StringBuilder();

        foreach (DataColumn c in table.Columns)
        {
          // A comma is written before every entry except the first, so three columns give "A,B,C".
          if (columnNames.Length > 0) columnNames.Append(",");
          if (columnCaptions.Length > 0) columnCaptions.Append(",");
          if (columnTypes.Length > 0) columnTypes.Append(",");

          columnNames.Append(c.ColumnName);
          columnCaptions.Append(c.Caption);
          columnTypes.Append(c.DataType.FullName);
        }

        serialized["columnNames"] = columnNames.ToString();
        serialized["columnCaptions"] = columnCaptions.ToString();
        serialized["columnDataTypes"] = columnTypes.ToString();
      }
      return serialized;
    }
    public override IEnumerable<Type> SupportedTypes {
      get {
        return new List<Type>(new[] { typeof(DataTable) }).AsReadOnly();
      }
    }
  }
}
