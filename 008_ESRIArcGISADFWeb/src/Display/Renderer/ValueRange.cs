using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
  [Serializable()]
  public class ValueRange<T> : Value<T> where T : IComparable<T>
  {
    private T minValue;
    private T maxValue;
    /// <summary>
    /// The default includes the minimum and excludes the maximum, so adjacent ranges such as [0,10)
    /// and [10,20) never both map the value 10.
    /// </summary>
    private RangeBounds bounds = RangeBounds.Lower;

    /// <summary>
    /// Constructs a new instance of <see cref="ValueRange{T}"/> without setting any of the properties.
    /// </summary>
    public ValueRange()
    {
    }

    /// <summary>
    /// Gets or sets the type of bounds this range uses.
    /// </summary>
    public RangeBounds Bounds
    {
      get { return bounds; }
      set { bounds = value; }
    }

    /// <summary>
    /// Gets or sets the minimum bound of the range.
    /// </summary>
    public T MinValue
    {
      get { return minValue; }
      set { minValue = value; }
    }

    /// <summary>
    /// Gets or sets the maximum bound of the range.
    /// </summary>
    public T MaxValue
    {
      get { return maxValue; }
      set { maxValue = value; }
    }

    /// <summary>
    /// Determines if the value maps to the property value.
    /// </summary>
    /// <param name="value">The value to evaluate</param>
    /// <returns>bool</returns>
    public override bool MapsToValue(T value)
    {
      // The value is compared against both bounds, so MinValue and MaxValue must be set before
      // use; for reference types, null bounds depend on how T.CompareTo handles null.
      switch (bounds)
      {
        case RangeBounds.None:
          return value.CompareTo(minValue) > 0 && value.CompareTo(maxValue) < 0;
        case RangeBounds.Lower:
          return value.CompareTo(minValue) >= 0 && value.CompareTo(maxValue) < 0;
        case RangeBounds.Upper:
          return value.CompareTo(minValue) > 0 && value.CompareTo(maxValue) <= 0;
        case RangeBounds.All:
        default:
          // Unknown enum values fall through to the fully inclusive check.
          return value.CompareTo(minValue) >= 0 && value.CompareTo(maxValue) <= 0;
      }
    }

    /// <summary>
    /// Clones the Value.
    /// </summary>
    /// <returns>Cloned Value</returns>
    public override object Clone()
    {
      ValueRange<T> clone = MemberwiseClone() as ValueRange<T>;
      if (this.Symbol != null)
        clone.Symbol = this.Symbol.Clone() as FeatureSymbol;
      return clone;
    }

    internal override string Key
    {
      get { return String.Format("{0},{1},{2}", this.MinValue, this.MaxValue, this.Bounds); }
    }

    /// <summary>
    /// Get the JSON representation of the object
    /// </summary>
    /// <returns>String containing the JSON</returns>
    public override string ToJson()
    {
      JsonSerializer json = new JsonSerializer(true);
      json.StartObject();
      json.WriteProperty("type", "valueRange");
      json.AddSeparator();
      json.WriteProperty("minValue", this.MinValue);
      json.AddSeparator();
      json.WriteProperty("maxValue", this.MaxValue);
      json.AddSeparator();
      json.WriteProperty("bounds", this.Bounds.ToString());
      json.AddSeparator();
      toJson(json);
      json.EndObject();
      return json.ToString();
    }

    /// <summary>
    /// Populates the object with it's representation in JSON.
    /// </summary>
    /// <param name="deserializedJson">The deserialized JSON to populate the object with.</param>
    public override void FromJson(IDictionary<string, object> deserializedJson)
    {
      if (deserializedJson == null)
        return;

      Type type = typeof(T);
      string json;

      if (deserializedJson.ContainsKey("minValue"))
      {
        // The bound is read as a string and then parsed as type T. If the entry was deserialized
        // as a number rather than a string, "as" gives null.
        json = deserializedJson["minValue"] as string;
        this.MinValue = (T)JsonSerializer.Deserialize(json, type);
      }

      if (deserializedJson.ContainsKey("maxValue"))
      {
        json = deserializedJson["maxValue"] as string;
        this.MaxValue = (T)JsonSerializer.Deserialize(json, type);
      }

      if (deserializedJson.ContainsKey("bounds"))
        this.Bounds = (RangeBounds)Enum.Parse(typeof(RangeBounds), deserializedJson["bounds"] as string, true);

      fromJson(deserializedJson);
    }
  }
}
