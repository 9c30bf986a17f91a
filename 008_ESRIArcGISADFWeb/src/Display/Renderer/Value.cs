using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
  [Serializable()]
  public abstract class Value<T> : ICloneable, IJsonSerializable where T : IComparable<T>
  {
    private string symbolLabel = String.Empty;

    /// <summary>
    /// Construct a Value
    /// </summary>
    protected Value()
    {
    }

    /// <summary>
    /// Determines if the value maps to the property value.
    /// </summary>
    /// <param name="value">The value to evaluate</param>
    /// <returns>bool</returns>
    public abstract bool MapsToValue(T value);

    /// <summary>
    /// Clones the Value.
    /// </summary>
    /// <returns>Cloned Value</returns>
    public abstract object Clone();

    /// <summary>
    /// Identity string built from the fields that decide mapping, so two values with equal keys map
    /// the same inputs.
    /// </summary>
    internal abstract string Key
    {
      get;
    }

    /// <summary>
    /// The label of the symbol to display when the value maps
    /// </summary>
    public string SymbolLabel
    {
      get { return this.symbolLabel; }
      set { this.symbolLabel = value; }
    }

    private FeatureSymbol symbol = null;
    /// <summary>
    /// Gets or sets the symbol that should be drawn when a value of type T maps
    /// </summary>
    public FeatureSymbol Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }

    /// <summary>
    /// Get the JSON representation of the object
    /// </summary>
    /// <returns>String containing the JSON</returns>
    public abstract string ToJson();

    /// <summary>
    /// Populates the object with it's representation in JSON.
    /// </summary>
    /// <param name="deserializedJson">The deserialized JSON to populate the object with.</param>
    public abstract void FromJson(IDictionary<string, object> deserializedJson);

    /// <summary>
    /// Adds the common properties common to all Values to the dictionary passed in
    /// </summary>
    /// <param name="json">The dictionary to add the common Value properties to.</param>
    internal void toJson(JsonSerializer json)
    {
      // Only symbols that implement IClientSymbol can be written to JSON; any other symbol makes
      // serialization throw.
      if (this.Symbol != null)
      {
        IClientSymbol symbol = this.Symbol as IClientSymbol;
        if (symbol != null)
        {
          // The separator goes only after the symbol, so "symbolLabel" always ends the common part
          // with no trailing comma.
          json.WriteJSONProperty("symbol", symbol.ToJson(true));
          json.AddSeparator();
        }
        else
          throw new NotSupportedException(String.Format(ResourceUtility.GetResourceString("IClientSymbolNotSupported"), this.Symbol.GetType().Name));
      }
      json.WriteProperty("symbolLabel", this.SymbolLabel);
    }

    /// <summary>
    /// Populates the properties of the object with the values found in the passed in dictionary.
    /// </summary>
    /// <param name="deserializedJson">The dictionary to populate the object with.</param>
    internal void fromJson(IDictionary<string, object> deserializedJson)
    {
      if (deserializedJson == null)
        return;

      if (deserializedJson.Keys.Contains("symbol"))
      {
        Dictionary<string, object> symbolJson = deserializedJson["symbol"] as Dictionary<string, object>;
        // A missing or non-object "symbol" entry, or a symbol that is not a FeatureSymbol, leaves
        // Symbol null.
        this.Symbol = ESRI.ArcGIS.ADF.Web.Display.Symbol.Symbol.CreateFromJson(symbolJson as IDictionary<string, object>) as FeatureSymbol;
      }

      if (deserializedJson.Keys.Contains("symbolLabel"))
        this.SymbolLabel = deserializedJson["symbolLabel"] as string;
    }

    /// <summary>
    /// An out of the box deserializer that will create the proper type of value.
    /// </summary>
    /// <param name="json">the json to deserialize</param>
    /// <returns>a value object</returns>
    public static Value<T> CreateFromJson(string json)
    {
      JavaScriptSerializer js = new JavaScriptSerializer();
      IDictionary<string, object> deserializedJSON = js.DeserializeObject(json) as IDictionary<string, object>;

      return CreateFromJson(deserializedJSON);
    }

    /// <summary>
    /// An out of the box deserializer that will create the proper type of value.
    /// </summary>
    /// <param name="deserializedJson">the json to deserialize</param>
    /// <returns>a value object</returns>
    public static Value<T> CreateFromJson(IDictionary<string, object> deserializedJson)
    {
      // The "type" key picks the subclass; a missing key, an unknown type or a null dictionary
      // throws.
      if (deserializedJson == null || !deserializedJson.ContainsKey("type"))
        throw new NotSupportedException(ResourceUtility.GetResourceString("CannotDeserializeWithoutType"));

      string type = deserializedJson["type"] as string;
      switch (type)
      {
        case "valueRange":
          ValueRange<T> valueRange = new ValueRange<T>();
          valueRange.FromJson(deserializedJson);
          return valueRange;
        case "stringValue":
          StringValue stringValue = new StringValue();
          stringValue.FromJson(deserializedJson);
          // "stringValue" gives a result only when T is String; for any other T the "as" cast
          // returns null and no exception is raised.
          return stringValue as Value<T>;
        case "uniqueValue":
          UniqueValue<T> uniqueValue = new UniqueValue<T>();
          uniqueValue.FromJson(deserializedJson);
          return uniqueValue;
        default:
          throw new NotSupportedException(String.Format(ResourceUtility.GetResourceString("DeserializationNotSupported"), type));
      }
    }
  }

  [Serializable()]
  public class StringValue : Value<String>
  {
    private string comparisonString;
    private ComparisonMethod comparisonMethod = ComparisonMethod.IsExact;

    /// <summary>
    /// Constructs a StringValue.
    /// </summary>
    /// <param name="comparisonString">The string that should be compared to the value to determine if this value maps or not.</param>
    public StringValue(string comparisonString)
    {
      this.comparisonString = comparisonString;
    }

    /// <summary>
    /// Constructs a new instance of <see cref="StringValue"/>.
    /// </summary>
    public StringValue()
    {
    }

    /// <summary>
    /// Gets or sets the comparison method that should be used when determining the mapping of the values.
    /// </summary>
    public ComparisonMethod ComparisonMethod
    {
      get { return comparisonMethod; }
      set { comparisonMethod = value; }
    }

    /// <summary>
    /// The string to compare to the value.
    /// </summary>
    public string ComparisonString
    {
      get { return comparisonString; }
      set { comparisonString = value; }
    }

    /// <summary>
    /// Compares the internal state to the passed in value to
    /// determine if the value maps or not.
    /// </summary>
    /// <param name="value">The value to compare.</param>
    /// <returns>True if the value maps, false otherwise</returns>
    public override bool MapsToValue(string value)
    {
      // Both comparison modes need a comparison string. A null input value throws in the substring
      // mode, while exact mode simply returns false.
      if (comparisonString == null)
        throw new NullReferenceException(ResourceUtility.GetResourceString("SimpleRendererExceptionValueCannotBeNull"));

      if (comparisonMethod == ComparisonMethod.IsExact)
        return value == comparisonString;
      else
        return (value.IndexOf(comparisonString) != -1);
    }

    /// <summary>
    /// Clones the object
    /// </summary>
    /// <returns>The cloned object</returns>
    public override object Clone()
    {
      // MemberwiseClone shares the reference fields, so the symbol is cloned separately; without
      // this the clone and the original would edit one symbol.
      StringValue clone = MemberwiseClone() as StringValue;
      if (this.Symbol != null)
        clone.Symbol = this.Symbol.Clone() as FeatureSymbol;
      return clone;
    }

    internal override string Key
    {
      get { return String.Format("{0},{1}", this.ComparisonString, this.ComparisonMethod); }
    }

    /// <summary>
    /// Get the JSON representation of the object
    /// </summary>
    /// <returns>JSON representation of the object</returns>
    public override string ToJson()
    {
      JsonSerializer json = new JsonSerializer(true);
      json.StartObject();
      json.WriteProperty("type", "stringValue");
      json.AddSeparator();
      json.WriteProperty("comparisonString", this.ComparisonString);
      json.AddSeparator();
      json.WriteProperty("comparisonMethod", this.ComparisonMethod.ToString());
      json.AddSeparator();
      toJson(json);
      json.EndObject();
      return json.ToString();
    }

    /// <summary>
    /// Populates the object with the values in the deserialized json object.
    /// </summary>
    /// <param name="deserializedJson">a dictionary of the deserialized json</param>
    public override void FromJson(IDictionary<string, object> deserializedJson)
    {
      if (deserializedJson == null)
        return;

      if (deserializedJson.ContainsKey("comparisonMethod"))
      {
        // Parsing is case-insensitive, and an unrecognized name throws ArgumentException.
        this.ComparisonMethod = (ComparisonMethod)Enum.Parse(typeof(ComparisonMethod), (deserializedJson["comparisonMethod"] as string), true);
      }

      if (deserializedJson.ContainsKey("comparisonString"))
        this.ComparisonString = deserializedJson["comparisonString"] as string;

      fromJson(deserializedJson);
    }
  }
}
