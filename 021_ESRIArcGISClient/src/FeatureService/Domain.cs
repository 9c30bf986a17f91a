using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System.IO;
using System.Text;

namespace ESRI.ArcGIS.Client.FeatureService
{
  /// <summary>
  /// Base class for ArcGIS Server attribute domains
  /// </summary>
  public abstract class Domain
  {
    internal Domain()
    {
    }

    /// <summary>
    /// Gets the name of the domain.
    /// </summary>
    /// <value>The domain name.</value>
    public string Name { get; internal set; }
    /// <summary>
    /// When set, ToJson writes only type "inherited" unless showInheritance is true.
    /// </summary>
    internal bool IsInherited { get; set; }

    /// <summary>
    /// Helper method for creating Domain from a given dictionary
    /// </summary>
    /// <param name="dictionary">The dictionary.</param>
    /// <param name="fieldType">Type of the field the domain is for.</param>
    /// <returns></returns>
    internal static Domain FromDictionary(IDictionary<string, object> dictionary, Field.FieldType fieldType)
    {
      if (dictionary == null)
      {
        return null;
      }
      if (dictionary.ContainsKey("type"))
      {
        string valueString = dictionary["type"] as string;
        if (valueString == "range")
        {
          // Range domains are built as RangeDomain<IComparable>; the values are converted to the
          // field type when they are read.
          return RangeDomain<IComparable>.RangeDomainFromDictionary(dictionary, fieldType);
        }
        else if (valueString == "codedValue")
        {
          return CodedValueDomain.CodedValueDomainFromDictionary(dictionary, fieldType);
        }
      }
      // A missing or unknown type gives null rather than an error.
      return null;
    }

    internal abstract string ToJson(bool showInheritance = false);
  }

  /// <summary>
  /// Predefined range for a field
  /// </summary>
  public class RangeDomain<T> : Domain where T : IComparable
  {
    /// <summary>
    /// Gets the minimum.
    /// </summary>
    /// <value>The minimum.</value>
    public T Minimum
    {
      get;
      private set;
    }

    /// <summary>
    /// Gets the maximum.
    /// </summary>
    /// <value>The maximum.</value>
    public T Maximum
    {
      get;
      private set;
    }

    /// <summary>
    /// Helper method to create a strongly typed range domain from a dictionary
    /// </summary>
    /// <param name="dictionary">The dictionary to create the range domain from.</param>
    /// <param name="fieldType">Type of the field the domain is for.</param>
    /// <returns></returns>
    /// <summary>
    /// Checks a value against the range: a value of another type than the range, or outside
    /// Minimum..Maximum, gives the matching validation exception; a null value or an unset range
    /// passes.
    /// </summary>
    internal Exception Validate(object value, Field.FieldType fieldType)
    {
      if (value == null || Minimum == null || Maximum == null)
        return null;
      var comparable = value as IComparable;
      if (comparable == null || value.GetType() != Minimum.GetType())
        return new ValidationException(ESRI.ArcGIS.Client.Properties.Resources.Validation_InvalidTypeForRangeDomain);
      if (comparable.CompareTo(Minimum) < 0 || comparable.CompareTo(Maximum) > 0)
        return new ValidationException(ESRI.ArcGIS.Client.Properties.Resources.Validation_InvalidRangeDomain);
      return null;
    }

    internal static RangeDomain<T> RangeDomainFromDictionary(IDictionary<string, object> dictionary, Field.FieldType fieldType)
    {
      if (dictionary == null)
      {
        return null;
      }
      RangeDomain<T> rangeDomain = new RangeDomain<T>();

      if (dictionary.ContainsKey("name"))
      {
        rangeDomain.Name = dictionary["name"] as string;
      }

      if (dictionary.ContainsKey("range"))
      {
        IList rangeObj = dictionary["range"] as IList;
        // Fewer than two entries leave Minimum and Maximum at default(T), so ToJson for
        // IComparable writes no range.
        if (rangeObj != null && rangeObj.Count > 1)
        {
          // The first element is the minimum and the second the maximum; the cast throws if the
          // converted value is not a T.
          rangeDomain.Minimum = (T)JavaScriptObjectDeserializer.ConvertToExpectedType(rangeObj[0], fieldType);
          rangeDomain.Maximum = (T)JavaScriptObjectDeserializer.ConvertToExpectedType(rangeObj[1], fieldType);
        }
      }
      return rangeDomain;
    }

    internal override string ToJson(bool showInheritance = false)
    {
      StringBuilder sb = new StringBuilder();
      StringWriter sw = new StringWriter(sb);
      using (JsonWriter writer = new JsonWriter(sw))
      {
        writer.StartObject();
        if (!showInheritance && IsInherited)
          writer.WriteProperty("type", "inherited");
        else
        {
          writer.WriteProperty("type", "range");

          writer.AppendProperty("name", Name, true);

          // The range is written only when both bounds are set; the values are written as strings
          // from ToString, whatever the field type.
          if (Minimum != null && Maximum != null)
          {
            writer.StartAppendProperty("range");
            writer.StartArray();
            writer.WriteString(Minimum.ToString());
            writer.StartAppendArrayValue();
            writer.WriteString(Maximum.ToString());
            writer.EndArray();
          }
        }
          
        writer.EndObject();
      }
      return sb.ToString();
    }
  }

  /// <summary>
  /// Predefined choices for a field
  /// </summary>
  public sealed class CodedValueDomain : Domain
  {
    /// <summary>
    /// Prevents a default instance of the <see cref="CodedValueDomain"/> class from being created.
    /// </summary>
    private CodedValueDomain()
    { }

    /// <summary>
    /// Gets the coded values.
    /// </summary>
    /// <value>The coded values.</value>
    public IDictionary<object, string> CodedValues
    {
      get;
      private set;
    }

    /// <summary>
    /// Helper method for creating CodedValueDomain from a given dictionary.
    /// </summary>
    /// <param name="dictionary">The dictionary.</param>
    /// <param name="fieldType">Type of the field the domain is for.</param>
    /// <returns></returns>
    internal static CodedValueDomain CodedValueDomainFromDictionary(IDictionary<string, object> dictionary, Field.FieldType fieldType)
    {
      if (dictionary == null)
      {
        return null;
      }

      CodedValueDomain codedValueDomain = new CodedValueDomain();
      if (dictionary.ContainsKey("name"))
      {
        codedValueDomain.Name = dictionary["name"] as string;
      }
      if (dictionary.ContainsKey("codedValues"))
      {
        IEnumerable codedValuesEnumerable = dictionary["codedValues"] as IEnumerable;
        if (codedValuesEnumerable != null)
        {
          codedValueDomain.CodedValues = new Dictionary<object, string>();
          // Each entry must be a dictionary, or the cast throws; null entries and entries without
          // both name and code are skipped.
          foreach (IDictionary<string, object> o in codedValuesEnumerable)
          {
            if (o != null && o.ContainsKey("name") && o.ContainsKey("code"))
            {
              var code = JavaScriptObjectDeserializer.ConvertToExpectedType(o["code"], fieldType);
              // When a code is repeated, the first name wins. Codes are converted to the field
              // type first, so 1 and 1.0 count as duplicates when they convert to the same value.
              if (!codedValueDomain.CodedValues.ContainsKey(code))
                codedValueDomain.CodedValues.Add(code, o["name"] as string);
            }
          }
        }
      }
      return codedValueDomain;
    }

    internal override string ToJson(bool showInheritance = false)
    {
      StringBuilder sb = new StringBuilder();
      StringWriter sw = new StringWriter(sb);
      using (JsonWriter writer = new JsonWriter(sw))
      {
        writer.StartObject();
        if (!showInheritance && IsInherited)
          writer.WriteProperty("type", "inherited");
        else
        {
          writer.WriteProperty("type", "codedValue");

          writer.AppendProperty("name", Name, true);

          if (CodedValues != null)
          {
            writer.StartAppendProperty("codedValues");
            writer.StartArray();
            int count = 0;
            foreach (KeyValuePair<object, string> kvp in CodedValues)
            {
              // The first object opens plainly and later ones use StartAppendObject, which keeps
              // the JSON array valid.
              if (count == 0)
              {
                writer.StartObject();
              }
              else
              {
                writer.StartAppendObject();
              }
              
              writer.WriteProperty("name", kvp.Value);
              writer.AppendProperty("code", kvp.Key, true);

              writer.EndObject();
              count++;
            }
            writer.EndArray();
          }
        }
        writer.EndObject();
      }
      return sb.ToString();
    }
  }
}
