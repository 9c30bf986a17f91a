/*
 * Serves as the common base for every geoprocessing parameter. Each subclass writes its own JSON
 * text through ToJson, and GPInputParameter.GetParameters stores that text under the parameter's
 * Name. In the other direction, the static FromJsonDictionary turns one server result entry
 * (paramName, dataType, value) into a typed parameter for GPExecuteResult. Data types with the
 * "GPMultiValue:" prefix convert each array element through the private overload, using the type
 * name without the prefix, and wrap the results in a GPMultiValue of that element type.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines an abstract base class for all types of geoprocessing input and output parameters.
  /// </summary>
  public abstract class GPParameter
  {
    /// <summary>
    /// Converts a geoprocessing parameter to a JSON string to be passed
    /// into the Execute operation on the GPTask.
    /// </summary>
    /// <returns>The JSON string of the geoprocessing parameter to be submitted.</returns>
    internal abstract string ToJson();

    /// <summary>
    /// Because the only constructor is internal, only types in this assembly can derive from
    /// GPParameter. Name is set once here and cannot change afterwards, since its setter is
    /// private.
    /// </summary>
    internal GPParameter(string name)
    {
      Name = name;
    }

    /// <summary>
    /// Gets the name of the geoprocessing parameter.
    /// </summary>
    public string Name { get; private set; }

    /// <summary>
    /// Returns null when the dictionary is null or lacks any of the three keys. GPExecuteResult
    /// adds that null to OutParameters as is.
    /// </summary>
    internal static GPParameter FromJsonDictionary(IDictionary<string, object> jsonDictionary)
    {
      if (jsonDictionary == null || !jsonDictionary.ContainsKey("paramName") ||
          !jsonDictionary.ContainsKey("dataType") || !jsonDictionary.ContainsKey("value"))
      {
        return null;
      }

      string paramName = jsonDictionary["paramName"] as string;
      string dataType = jsonDictionary["dataType"] as string;
      // Strips the multivalue prefix, so "GPMultiValue:GPDouble" becomes "GPDouble", while a plain
      // "GPLong" stays unchanged.
      string actualDataType = dataType.Replace("GPMultiValue:", string.Empty);
      object value = jsonDictionary["value"];

      // The switch uses the full dataType, so prefixed names match their multivalue case. An
      // unlisted prefixed name falls to default, and the private overload then throws
      // NotSupportedException for its stripped name.
      switch (dataType)
      {
        case "GPMultiValue:GPBoolean":
          // Every multivalue case needs an enumerable value, that is, a JSON array; anything else
          // throws NotSupportedException.
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var boolValues = new List<GPBoolean>();
          foreach (var item in value as IEnumerable)
          {
            // Elements are converted one at a time and kept in order. An element for which the
            // overload returns null stays in the list as null, and GPMultiValue.ToJson writes it
            // back as "null".
            boolValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPBoolean);
          }

          return new GPMultiValue<GPBoolean>(paramName, boolValues);
        case "GPMultiValue:GPDouble":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var doubleValues = new List<GPDouble>();
          foreach (var item in value as IEnumerable)
          {
            doubleValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPDouble);
          }

          return new GPMultiValue<GPDouble>(paramName, doubleValues);
        case "GPMultiValue:GPLong":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var longValues = new List<GPLong>();
          foreach (var item in value as IEnumerable)
          {
            longValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPLong);
          }

          return new GPMultiValue<GPLong>(paramName, longValues);
        case "GPMultiValue:GPString":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var stringValues = new List<GPString>();
          foreach (var item in value as IEnumerable)
          {
            stringValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPString);
          }

          return new GPMultiValue<GPString>(paramName, stringValues);
        case "GPMultiValue:GPDate":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var dateValues = new List<GPDate>();
          foreach (var item in value as IEnumerable)
          {
            dateValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPDate);
          }

          return new GPMultiValue<GPDate>(paramName, dateValues);
        case "GPMultiValue:GPLinearUnit":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var unitValues = new List<GPLinearUnit>();
          foreach (var item in value as IEnumerable)
          {
            unitValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPLinearUnit);
          }

          return new GPMultiValue<GPLinearUnit>(paramName, unitValues);
        case "GPMultiValue:GPDataFile":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var fileValues = new List<GPDataFile>();
          foreach (var item in value as IEnumerable)
          {
            fileValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPDataFile);
          }

          return new GPMultiValue<GPDataFile>(paramName, fileValues);
        case "GPMultiValue:GPRasterData":
        // Both raster names share one list of GPRasterData, because the overload builds a
        // GPRasterData for either name.
        case "GPMultiValue:GPRasterDataLayer":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var rasterValues = new List<GPRasterData>();
          foreach (var item in value as IEnumerable)
          {
            rasterValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPRasterData);
          }

          return new GPMultiValue<GPRasterData>(paramName, rasterValues);
        case "GPMultiValue:GPRecordSet":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var recordsetValues = new List<GPRecordSet>();
          foreach (var item in value as IEnumerable)
          {
            recordsetValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPRecordSet);
          }

          return new GPMultiValue<GPRecordSet>(paramName, recordsetValues);
        case "GPMultiValue:GPFeatureRecordSetLayer":
          if (!(value is IEnumerable))
          {
            throw new NotSupportedException();
          }

          var recordsetLayerValues = new List<GPFeatureRecordSetLayer>();
          foreach (var item in value as IEnumerable)
          {
            recordsetLayerValues.Add(FromJsonDictionary(actualDataType, paramName, item) as GPFeatureRecordSetLayer);
          }

          return new GPMultiValue<GPFeatureRecordSetLayer>(paramName, recordsetLayerValues);
        default:
          return FromJsonDictionary(actualDataType, paramName, value);
      }
    }

    /// <summary>
    /// Converts a single value whose type name no longer carries the multivalue prefix.
    /// </summary>
    private static GPParameter FromJsonDictionary(string dataType, string paramName, object value)
    {
      switch (dataType)
      {
        case "GPBoolean":
          return new GPBoolean(paramName, Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture));
        case "GPDouble":
          return new GPDouble(paramName, Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
        case "GPLong":
          return new GPLong(paramName, Convert.ToInt64(value, System.Globalization.CultureInfo.InvariantCulture));
        case "GPString":
					// A JSON object value is stored as its re-serialized JSON text rather than as
					// the result of Convert.ToString.
					if (value is JsonDictionary)
					{
						return new GPString(paramName, (value as JsonDictionary).Stringify());
					} 
          return new GPString(paramName, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        case "GPDate":
          // The value is read as a 64-bit count of milliseconds and converted with
          // FromMillisecondsSinceEpoch. This is the inverse form of what GPDate.ToJson writes
          // through ToStringMillisecondsSinceEpoch.
          var millSecs = Convert.ToInt64(value, System.Globalization.CultureInfo.InvariantCulture);
          return new GPDate(paramName, millSecs.FromMillisecondsSinceEpoch());
        case "GPLinearUnit":
          // A value that is not a dictionary reaches these factories as null. Each of them then
          // returns null instead of throwing.
          return GPLinearUnit.FromJsonDictionary(paramName, value as IDictionary<string, object>);
        case "GPDataFile":
          return GPDataFile.FromJsonDictionary(paramName, value as IDictionary<string, object>);
        case "GPRasterData":
        case "GPRasterDataLayer":
          return GPRasterData.FromJsonDictionary(paramName, value as IDictionary<string, object>);
        case "GPRecordSet":
        case "GPFeatureRecordSetLayer":
					var jsonD = value as JsonDictionary;
					// A value that is not a JsonDictionary, or one holding a "mapImage" key,
					// yields null text. GPRecordSet.FromJson then returns a recordset with a null
					// FeatureSet instead of parsing features.
					string param = jsonD == null ? null : (jsonD.ContainsKey("mapImage") ? null : jsonD.Stringify()); 
          var recordset = GPRecordSet.FromJson(paramName, param);
          // For GPFeatureRecordSetLayer, the name and features of the parsed recordset are copied
          // into a new layer instance through its FeatureSet constructor.
          return dataType == "GPRecordSet" ? recordset : new GPFeatureRecordSetLayer(recordset.Name, recordset.FeatureSet);
      }

      // Any type name without a case above ends here.
      throw new NotSupportedException();
    }
  }
}
