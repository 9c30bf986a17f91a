using System;
using System.IO;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.WebMap.Utils
{
  /// <summary>
  /// The JSON writer of the web map objects: the map API's writer, which can also indent its output.
  /// The JSON is built in memory and handed to the target writer, as written or indented, when the
  /// writer is disposed.
  /// </summary>
  internal class JsonWriter : ArcGISJsonWriter, IDisposable
  {
    private readonly TextWriter target;
    private readonly StringBuilder buffer;

    public JsonWriter(TextWriter writer)
      : this(writer, new StringBuilder())
    {
    }

    private JsonWriter(TextWriter writer, StringBuilder buffer)
      : base(new StringWriter(buffer))
    {
      this.target = writer;
      this.buffer = buffer;
    }

    /// <summary>
    /// Gets or sets whether the JSON is written indented, one member or item a line.
    /// </summary>
    public bool Pretty { get; set; }

    void IDisposable.Dispose()
    {
      base.Dispose();
      string json = buffer.ToString();
      target.Write(Pretty ? Indent(json) : json);
      target.Flush();
      target.Close();
    }

    /// <summary>
    /// Indents compact JSON two spaces a level; text inside strings is left as it is.
    /// </summary>
    internal static string Indent(string json)
    {
      var sb = new StringBuilder();
      int level = 0;
      bool inString = false;
      for (int i = 0; i < json.Length; i++)
      {
        char c = json[i];
        if (inString)
        {
          sb.Append(c);
          if (c == '\\' && i + 1 < json.Length)
            sb.Append(json[++i]);
          else if (c == '"')
            inString = false;
          continue;
        }
        switch (c)
        {
          case '"':
            inString = true;
            sb.Append(c);
            break;
          case '{':
          case '[':
            // An empty object or array stays on one line.
            if (i + 1 < json.Length && (json[i + 1] == '}' || json[i + 1] == ']'))
            {
              sb.Append(c).Append(json[++i]);
              break;
            }
            sb.Append(c).AppendLine().Append(' ', ++level * 2);
            break;
          case '}':
          case ']':
            sb.AppendLine().Append(' ', --level * 2).Append(c);
            break;
          case ',':
            sb.Append(c).AppendLine().Append(' ', level * 2);
            break;
          case ':':
            sb.Append(": ");
            break;
          default:
            if (!char.IsWhiteSpace(c))
              sb.Append(c);
            break;
        }
      }
      return sb.ToString();
    }
  }
}
