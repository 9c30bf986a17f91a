using System;
using System.Text;

namespace ESRI.ArcGIS.ADF.Web
{
  /// <summary>
  /// Simple container for script tag options.
  /// </summary>
  [Serializable()]
  public class ScriptTag
  {
    string language;
    string src;
    string content;
    string type;
    string id;
    string defer;
    string charset;

    public ScriptTag()
    {
    }

    public ScriptTag(string id, string language, string src, string content, string type, string defer, string charset)
    {
      this.id = id;
      this.language = language;
      this.src = src;
      this.content = content;
      this.type = type;
      this.defer = defer;
      this.charset = charset;
    }

    public string Language
    {
      get { return language; }
    }

    public string Src
    {
      get { return src; }
    }

    public string Content
    {
      get { return content; }
    }

    public string Type
    {
      get { return type; }
    }

    public string ID
    {
      get { return id; }
    }

    public string Defer
    {
      get { return defer; }
    }

    public string CharSet
    {
      get { return charset; }
    }

    /// <summary>
    /// Attribute values are put inside single quotes and are not escaped. Null or empty attributes
    /// are left out, as in "&lt;script type='text/javascript' src='a.js'&gt;&lt;/script&gt;".
    /// </summary>
    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();

      builder.AppendFormat("<script{0}{1}{2}{3}{4}{5}>{6}</script>",
          formatAttribute("id", id),
          formatAttribute("type", type),
          formatAttribute("language", language),
          formatAttribute("src", src),
          formatAttribute("defer", defer),
          formatAttribute("charset", charset),
          content
      );

      return builder.ToString();
    }

    /// <summary>
    /// Gets the script code for use in AutoPage integration.
    /// </summary>
    /// <returns>JavaScript code to add this tag to the page automatically</returns>
    public string GetAddToPageScript()
    {
      StringBuilder builder = new StringBuilder();

      builder.AppendFormat("addScriptTag({0}, {1}, {2}, {3}, {4}, {5}, {6});",
          formatArgument(id),
          formatArgument(type),
          formatArgument(language),
          formatArgument(src),
          formatArgument(defer),
          formatArgument(charset),
          formatArgument(content)
      );

      return builder.ToString();
    }

    /// <summary>
    /// Formats an argument value so that it can be used in JS call.
    /// </summary>
    /// <param name="value">The value to format.</param>
    /// <returns>Formatted value, or "null" if the passed in value is null or empty.</returns>
    private string formatArgument(string value)
    {
      if (!string.IsNullOrEmpty(value))
      {
        // Backslashes are escaped first so that the backslashes added for quotes and newlines are
        // not doubled. For example, a"b becomes "a\"b".
        string val = value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r");
        return string.Format("\"{0}\"", val);
      }

      // An empty string is passed as JS null, just like a null one.
      return "null";
    }

    /// <summary>
    /// Formats an attribute correctly for a script tag attribute.
    /// </summary>
    /// <param name="name">The name of the attribute</param>
    /// <param name="value">The value of the attribute</param>
    /// <returns>Formatted attribute (e.g. " id='xyz'")</returns>
    private string formatAttribute(string name, string value)
    {
      if (!string.IsNullOrEmpty(value))
      {
        return string.Format(" {0}='{1}'", name, value);
      }

      return string.Empty;
    }
  }
}
