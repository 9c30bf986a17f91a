using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Internal
{
  /// <summary>Class used to consistently serialize to json.</summary>
  /// <remarks>
  /// This class is used in situations where microsoft's ScriptSerializer class can not be used
  /// because it would remove precision from the value, or not be able to handle nulls that need
  /// to be processed, etc.
  /// </remarks>
  /// <exclude/>
  class JsonWriter : IDisposable
  {
    /// <summary>
    /// These counts guard EndObject, EndArray and property calls against unmatched nesting; they
    /// are tracked apart from the stack below.
    /// </summary>
    private int objectCount;
    private int arrayCount;
    private TextWriter writer;

    /// <summary>Initializes a new instance of the JsonWriter class.</summary>
    /// <param name="writer">Text writer to receive the json.</param>
    public JsonWriter(TextWriter writer)
    {
      this.writer = writer;
    }

    /// <summary>Initializes a new instance of the JsonWriter class.</summary>
    public JsonWriter() : this(new StringWriter(new StringBuilder()))
    {
    }

    /// <summary>
    /// One entry per open object or array, remembering whether a comma is due before the next item.
    /// </summary>
    private class CurrentObjectInfo
    {
      public bool IsArray;
      public int ItemCount;
      public ItemType LastItem;

      public CurrentObjectInfo()
      {
      }
    }

    /// <summary>Writes the start of an object.</summary>
    public void StartObject()
    {
      objectCount++;


      // Inside an array, a new object after an earlier item needs a comma first; inside an object
      // the comma comes from StartProperty.
      if (Current != null && Current.IsArray && Current.ItemCount > 0 && Current.LastItem != ItemType.Separator)
        AddSeparator();
      writer.Write("{");
      CurrentObject.Push(new CurrentObjectInfo());
    }

    /// <summary>Writes the start of an object.</summary>
    public void StartAppendObject()
    {
      StartObject();
    }

    /// <summary>Writes the end of an object.</summary>
    public void EndObject()
    {
      // Ending more objects than were started throws before any text is written.
      if (objectCount < 1)
        throw new Exception(String.Format(Properties.Resources.GetString("JsonWriter_EndNoMatchingStart"), "EndObject", "StartObject"));

      objectCount--;
      writer.Write("}");

      CurrentObject.Pop();

      if (Current != null)
      {
        // A closed object or array counts as one finished item of its parent, so the parent's next
        // item gets a comma.
        Current.ItemCount++;
        Current.LastItem = ItemType.PropertyValue;
      }
    }

    /// <summary>Writes the start of an array.</summary>
    public void StartArray()
    {
      arrayCount++;


      if (Current != null && Current.IsArray && Current.ItemCount > 0 && Current.LastItem != ItemType.Separator)
        AddSeparator();
      writer.Write("[");
      CurrentObject.Push(new CurrentObjectInfo() { IsArray = true });
    }

    /// <summary>Writes the end of an array.</summary>
    public void EndArray()
    {
      if (arrayCount < 1)
        throw new Exception(String.Format(Properties.Resources.GetString("JsonWriter_EndNoMatchingStart"), "EndArray", "StartArray"));
      arrayCount--;

      writer.Write("]");
      CurrentObject.Pop();

      if (Current != null)
      {
        Current.ItemCount++;
        Current.LastItem = ItemType.PropertyValue;
      }
    }

    /// <summary>Writes the start of a property.</summary>
    /// <param name="name">Name of the property.</param>
    public void StartProperty(string name)
    {
      if (objectCount < 1)
        throw new Exception(String.Format(Properties.Resources.GetString("JsonWriter_PropertyCalledOutsideObject"), "StartProperty"));      
      
      // From the second property on, a comma goes before the name, which is written without
      // escaping.
      if(Current.ItemCount > 0 && Current.LastItem != ItemType.Separator)
        AddSeparator();

      writer.Write(String.Format("\"{0}\":", name));
      // The item count rises only when the value is written, so a property whose value is never
      // written leaves a dangling key.
      Current.LastItem = ItemType.Property;
    }

    /// <summary>Writes the start of a property.</summary>
    /// <param name="name">Name of the property.</param>
    public void StartAppendProperty(string name)
    {
      StartProperty(name);
    }

    /// <summary>Writes the value of a property.</summary>
    /// <param name="name">
    /// Name of the property.
    /// </param>
    /// <param name="value">
    /// Value of the property.
    /// </param>
    public void WriteProperty(string name, object value)
    {
      WriteProperty(name, value, true);
    }

    /// <summary>Writes the value of a property.</summary>
    /// <param name="name">
    /// Name of the property.
    /// </param>
    /// <param name="value">
    /// Value of the property.
    /// </param>
    /// <param name="useEmptyStringForNullValue">
    /// If <c>true</c> empty string is output for a null value.
    /// </param>
    public void WriteProperty(string name, object value, bool useEmptyStringForNullValue)
    {
      if (objectCount < 1)
        throw new Exception(String.Format(Properties.Resources.GetString("JsonWriter_PropertyCalledOutsideObject"), "WriteProperty"));

      StartProperty(name);
      WriteValue(value, useEmptyStringForNullValue);
    }

    /// <summary>Writes the json value</summary>
    /// <param name="json">json string to write.</param>
    public void WriteJsonValue(string json)
    {
      // If the value is being written directly to an array, make sure that a 
      // comma is sent out to separate it from the previous value
      if (Current != null && Current.IsArray && Current.ItemCount > 0 && Current.LastItem != ItemType.Separator)
        AddSeparator();

      writer.Write(json);
      // Current must be non-null here; calling this with nothing open throws
      // NullReferenceException.
      Current.LastItem = ItemType.PropertyValue;
      Current.ItemCount++;
    }

    /// <summary>Writes a value out in json format.</summary>
    /// <param name="o">Object to write.</param>
    public void WriteValue(object o)
    {
      WriteValue(o, false);
    }

    /// <summary>
    /// WriteProperty passes true, so null property values become "" by default, while WriteValue
    /// and array items write null.
    /// </summary>
    private void WriteValue(object o, bool useEmptyStringForNullValue)
    {
      // No enclosing object was started; treat it as an array:
      if (Current == null)
        CurrentObject.Push(new CurrentObjectInfo() { IsArray = true });

      // If the value is being written directly to an array, make sure that a 
      // comma is sent out to separate it from the previous value
      if (Current.IsArray && Current.ItemCount > 0 && Current.LastItem != ItemType.Separator)
        AddSeparator();

      if (o == null)
      {
        if (useEmptyStringForNullValue)
          writer.Write("\"\"");
        else
          writer.Write("null");
      }
      else if (o is Guid)
        writer.Write(String.Format(CultureInfo.InvariantCulture, "\"{{{0}}}\"", o));
      else if (o is Int32 || o is Double || o is Single || o is Int16 || o is Int64 || o is byte || o is decimal)
        writer.Write(String.Format(CultureInfo.InvariantCulture, "{0}", o));
      else if (o is bool)
      {
        if ((bool)o)
          writer.Write("true");
        else
          writer.Write("false");
      }
      else if (o is DateTime)
      {
        DateTime dt = (DateTime)o;
        // Dates go out as a bare millisecond number, not a quoted string.
        writer.Write(DateUtils.ToStringMillisecondsSinceEpoch(dt));
      }
      else if (o is Array && (o as Array).Rank == 2)
      {
        Array arr = (Array)o;
        StartArray();
        for (int ix0 = 0; ix0 < arr.GetLength(0); ix0++)
        {
          // This comma comes on top of the one the inner StartArray or WriteValue already adds
          // after an item, so rows and cells can carry doubled commas.
          if (ix0 > 0)
            AddSeparator();

          StartArray();
          for (int ix1 = 0; ix1 < arr.GetLength(1); ix1++)
          {
            if (ix1 > 0)
              AddSeparator();

            WriteValue(arr.GetValue(ix0, ix1), false);
          }
          EndArray();
        }
        EndArray();
      }
      else if (o is IDictionary<string, Object>)
        WriteDictionaryValue(o as IDictionary<string, object>);
      else if (!(o is string) && o is IEnumerable)
        WriteArrayValue(o as IEnumerable);
      else if (o is Geometry.Geometry)
        writer.Write(String.Format("{0}", (o as Geometry.Geometry).ToJson()));
      else
        writer.Write(String.Format("\"{0}\"", EncodeString(String.Format(CultureInfo.InvariantCulture, "{0}", o))));
      
      Current.LastItem = ItemType.PropertyValue;
      Current.ItemCount++;
    }

    /// <summary>Writes an array of json values.</summary>
    /// <param name="jsonValues">Enumerable containing json representations of data.</param>
    public void WriteJsonArrayValue(IEnumerable<string> jsonValues)
    {
      WriteArrayValue(jsonValues, true);
    }

    /// <summary>Writes an array of values out in json format.</summary>
    /// <param name="array">Object to write.</param>
    public void WriteArrayValue(IEnumerable array)
    {
      WriteArrayValue(array, false);
    }

    private void WriteArrayValue(IEnumerable array, bool dataIsJsonEncoded)
    {
      StartArray();
      IEnumerator e = array.GetEnumerator();
      while (e.MoveNext())
      {
        WriteArrayItem(e.Current, dataIsJsonEncoded);
      }
      EndArray();
    }
    private void WriteArrayItem(object value, bool dataIsJsonEncoded)
    {
      // The comma is added here so WriteValue and WriteJsonValue see a Separator and do not add a
      // second one.
      if (Current.ItemCount > 0 && Current.LastItem != ItemType.Separator)
        AddSeparator();

      if (dataIsJsonEncoded)
        WriteJsonValue(value as string);
      else
        WriteValue(value, false);
    }

    /// <summary>Writes a dictionary of values out in json format.</summary>
    /// <param name="dictionary">Dictionary to write.</param>
    public void WriteDictionaryValue(IDictionary<string, object> dictionary)
    {
      StartObject();
      foreach (KeyValuePair<string, object> kvp in dictionary)
        WriteProperty(kvp.Key, kvp.Value);
      EndObject();
    }

    /// <summary>Writes the value of a property.</summary>
    /// <param name="name">Name of the property.</param>
    /// <param name="value">Value of the property.</param>
    /// <param name="useEmptyStringForNullValue">
    /// If <c>true</c> empty string is output for a null value.
    /// </param>
    public void AppendProperty(string name, object value, bool useEmptyStringForNullValue = true)
    {
      WriteProperty(name, value, useEmptyStringForNullValue);
    }

    private Stack<CurrentObjectInfo> CurrentObject = new Stack<CurrentObjectInfo>();

    private CurrentObjectInfo Current
    {
      get
      {
        if (CurrentObject.Count == 0)
          return null;
        else
          return CurrentObject.Peek();
      }
    }

    private enum ItemType
    {
      None,
      Property,
      PropertyValue,
      Separator
    };

    private void AddSeparator()
    {
      writer.Write(",");
      Current.LastItem = ItemType.Separator;
    }

    /// <summary>Implementation of IDisposable interface.</summary>
    public void Dispose()
    {
      // Disposing this writer also disposes the TextWriter it was given.
      writer.Flush();
      writer.Dispose();
    }

    internal static string EncodeString(string value)
    {
      StringBuilder builder = null;
      // null shouldn't happen, but it could...
      if (String.IsNullOrEmpty(value))
        return String.Empty;

      int start = 0;
      int count = 0;
      for (int ix = 0; ix < value.Length; ++ix)
      {
        char ch = value[ix];

        // Every character that needs escaping first flushes the plain run before it into the
        // builder.
        if (ch == '\r' || ch == '\t' || ch == '\"' || ch == '\'' || ch == '<' || ch == '>' || ch == '\\' || ch == '\n' || ch == '\b' || ch == '\f' || ch < 0x20)
        {
          if (builder == null)
            builder = new StringBuilder(value.Length + 5);
          if (count > 0)
            builder.Append(value, start, count);
          start = ix + 1;
          count = 0;
        }

        switch (ch)
        {
          case '\\':
            // builder is non-null in every escaping case, since the check above created it for
            // those same characters.
            builder.Append(@"\\");
            break;

          case '\'':
          case '<':
          case '>':
            AppendCharAsUnicode(builder, ch);
            break;

          case '\r':
            builder.Append(@"\r");
            break;

          case '\t':
            builder.Append(@"\t");
            break;

          case '"':
            builder.Append("\\\"");
            break;

          case '\n':
            builder.Append(@"\n");
            break;

          case '\b':
            builder.Append(@"\b");
            break;

          case '\f':
            builder.Append(@"\f");
            break;

          default:
            if (ch < ' ')
              AppendCharAsUnicode(builder, ch);
            else
              count++;
            break;
        }
      }

      if (builder == null)
        return value;

      if (count > 0)
        builder.Append(value, start, count);

      return builder.ToString();
    }

    private static void AppendCharAsUnicode(StringBuilder builder, char c)
    {
      builder.Append("\\u");
      builder.AppendFormat(CultureInfo.InvariantCulture, "{0:x4}", (int)c);
    }

    /// <summary>Provides the json as a string.</summary>
    /// <returns>json string.</returns>
    public override string ToString()
    {
      // Returns the text only when the writer is a StringWriter or similar; other writers give
      // their type name.
      return writer.ToString();
    }
  }
}
