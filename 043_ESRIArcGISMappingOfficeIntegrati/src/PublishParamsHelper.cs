using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Threading;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  /// <summary>
  /// Helper class for building publish parameters
  /// </summary>
  public static class PublishParamsHelper
  {
    /// <summary>
    /// Gets the base LayerPublishParameters.
    /// </summary>
    /// <returns></returns>
    private static PublishParameters GetLayerPublishParameters(Layer layer)
    {
      // Base settings shared by polygon and point layers: a CSV upload with no record limit (-1),
      // projected to WKID 102100. The renderer and the fields both come from the range behind the
      // layer, if it has one.
      PublishParameters publishParameters = new PublishParameters();

      publishParameters.Type = PublishFileType.csv;
      publishParameters.Name = "ExcelLayer";
      publishParameters.MaxRecordCount = -1;
      publishParameters.ColumnDelimiter = ",";
      publishParameters.TargetSpatialReference = new SpatialReference(102100);
      publishParameters.LayerInfo = new PublishLayerInfo();
      publishParameters.LayerInfo.Type = "Feature Layer";
      publishParameters.LayerInfo.DrawingInfo = new DrawingInfo();
      publishParameters.LayerInfo.DrawingInfo.Renderer = GeneratePublishRenderer(layer as GraphicsLayer);

      publishParameters.LayerInfo.PublishFields = GetPublishFields(layer);
      publishParameters.LayerInfo.Capabilities = "Query";

      return publishParameters;
    }

    private static PublishField[] GetPublishFields(Layer layer)
    {
      // A layer that is not an IRangeLayer yields an empty field array rather than null, so
      // callers can always Concat onto it.
      IEnumerable<Column> columns = layer is IRangeLayer ? ((IRangeLayer)layer).GetRange().Columns : null;
      return columns != null ? columns.Select(p => new PublishField { Alias = p.Alias, Name = p.Name, GraphicAttributeName = p.Id, Type = p.FieldType.ToFieldType() }).ToArray() : new PublishField[0];
    }

    /// <summary>
    /// Gets the Excel publish parameters for a polygon graphics layer.
    /// </summary>
    /// <param name="layer">graphics layer to publish parameters on.</param>
    /// <returns></returns>
    public static PublishParameters GetPolygonLayerPublishParameters(GraphicsLayer layer)
    {
      PublishParameters publishParameters = GetLayerPublishParameters(layer);
      if (publishParameters != null)
      {
        // The first publish field is taken as the state-name column. If the layer has no range,
        // PublishFields is empty and no lookup field is set.
        publishParameters.LayerInfo.GeometryType = GeometryType.Polygon;
        publishParameters.LocationType = LocationType.NameLookup;
        publishParameters.LookupType = "USStates";
        if (publishParameters.LayerInfo.PublishFields.Length > 0)
          publishParameters.LookupFields = new Dictionary<string, string>() { { "State", publishParameters.LayerInfo.PublishFields[0].Name } };
        publishParameters.AllowLookupLocationType = true;
      }

      return publishParameters;
    }

    /// <summary>
    /// Generates the Excel publish parameters for a point layer.
    /// </summary>
    /// <param name="layer">Point layer</param>
    /// <param name="sourceSpatialReference">The source spatial reference.</param>
    /// <param name="latitudeFieldId">The latitude field id.</param>
    /// <param name="longitudeFieldId">The longitude field id.</param>
    public static PublishParameters GeneratePointLayerPublishParams(Layer layer, SpatialReference sourceSpatialReference, string latitudeFieldId, string longitudeFieldId)
    {
      IEnumerable<Column> columns = layer is IRangeLayer ? ((IRangeLayer)layer).GetRange().Columns : null;
      PublishParameters publishParameters = GetLayerPublishParameters(layer);
      if (publishParameters != null)
      {
        publishParameters.SourceSpatialReference = sourceSpatialReference;
        publishParameters.LayerInfo.GeometryType = GeometryType.Point;
        publishParameters.LocationType = LocationType.Coordinate;

        // A coordinate column is matched by Id, not by Name. A blank id or a missing range means
        // no match, and a generated column is used in its place.
        Column latColumn = columns != null && !string.IsNullOrWhiteSpace(latitudeFieldId) ? columns.FirstOrDefault(c => c.Id == latitudeFieldId) : null;
        Column lonColumn = columns != null && !string.IsNullOrWhiteSpace(longitudeFieldId) ? columns.FirstOrDefault(c => c.Id == longitudeFieldId) : null;
        // A matched column is used only as one of a matched pair; otherwise both coordinate
        // columns are generated, so no field is listed twice.
        if (latColumn == null || lonColumn == null)
          latColumn = lonColumn = null;

        string latitudeFieldName = latColumn != null ? latColumn.Name : GenerateUniqueCoordinateColumnName("EXCEL_POINT_Y", columns ?? Enumerable.Empty<Column>());
        string longitudeFieldName = lonColumn != null ? lonColumn.Name : GenerateUniqueCoordinateColumnName("EXCEL_POINT_X", columns ?? Enumerable.Empty<Column>());
        publishParameters.LatitudeFieldName = PublishField.GetSafeFieldName(latitudeFieldName);
        publishParameters.LongitudeFieldName = PublishField.GetSafeFieldName(longitudeFieldName);
        // When either coordinate column is missing, both generated names are appended as Double
        // coordinate fields, which the CSV fills with each point's Y and X.
        if (latColumn == null || lonColumn == null)
        {
          // The unmodified names go into the field list, while LatitudeFieldName and
          // LongitudeFieldName hold the GetSafeFieldName forms.
          publishParameters.LayerInfo.PublishFields = publishParameters.LayerInfo.PublishFields.Concat(new[] { 
            new PublishField{Name = latitudeFieldName, Alias = latitudeFieldName, Type = FieldType.Double, IsCoordinateField = true},
            new PublishField{Name = longitudeFieldName, Alias = longitudeFieldName, Type = FieldType.Double, IsCoordinateField = true}
          }).ToArray();
        }
      }

      return publishParameters;
    }

    /// <summary>
    /// This returns baseName if it is free, else the first free baseName plus counter. For example,
    /// if EXCEL_POINT_Y and EXCEL_POINT_Y1 are both taken, it gives EXCEL_POINT_Y2. The columns
    /// argument must not be null.
    /// </summary>
    private static string GenerateUniqueCoordinateColumnName(string baseName, IEnumerable<Column> columns)
    {
      if (columns.FirstOrDefault(c => c.Name == baseName) == null)
      {
        return baseName;
      }

      int counter = 1;
      while (true)
      {
        string colName = baseName + counter;
        if (columns.FirstOrDefault(c => c.Name == colName) == null)
        {
          return colName;
        }
        counter++;
      }
    }

    /// <summary>
    /// Gets the Excel publish parameters for generating features.
    /// </summary>
    /// <param name="locationProviderInfo">LocationProviderInfo to build parameters from.</param>
    /// <param name="mappedFields">Fields to publish as. Dictionary key is a location from the Location Provider's Location Fields and the value is a column ID.</param>
    /// <returns></returns>
    public static PublishParameters GetGenerateFeaturesParameters(LocationProviderInfo locationProviderInfo, IDictionary<string, string> mappedFields)
    {
      // Every mapped column id becomes a field, so both branches below share the same field list,
      // followed by EXCEL_ROW_INDEX.
      PublishParameters publishParameters = GetBaseGenerateParameters(mappedFields.Values);

      GenerateAddressesInfo generateAddressesInfo = locationProviderInfo as GenerateAddressesInfo;
      if (generateAddressesInfo != null)
      {
        publishParameters.LocationType = LocationType.Address;
        publishParameters.GeocodeServiceUrl = locationProviderInfo.GeocoderUrl;
        publishParameters.SourceCountry = generateAddressesInfo.SourceCountry;
        publishParameters.AddressFields = new Dictionary<string, string>();
        // Add throws on a duplicate key, but the keys come from an IDictionary and so are already
        // distinct.
        foreach (KeyValuePair<string, string> kv in mappedFields)
        {
          publishParameters.AddressFields.Add(kv.Key, kv.Value);
        }

        return publishParameters;
      }

      // If not a GenerateAddressesInfo, then it should be a PlaceNameLookupInfo
      PlaceNameLookupInfo placeNameLookupInfo = locationProviderInfo as PlaceNameLookupInfo;
      if (placeNameLookupInfo != null)
      {
        publishParameters.LocationType = LocationType.NameLookup;
        publishParameters.AllowLookupLocationType = true;
        publishParameters.LookupFields = mappedFields.ToDictionary(k => k.Key, v => v.Value);
        publishParameters.LookupType = placeNameLookupInfo.Source;

        return publishParameters;
      }

      // Any provider that is neither of the two handled kinds is rejected.
      throw new ArgumentException("locationProviderInfo");

    }

    private static PublishParameters GetBaseGenerateParameters(IEnumerable<string> columnIds)
    {
      PublishParameters publishParameters = new PublishParameters();

      publishParameters.Type = PublishFileType.csv;
      publishParameters.Name = "ExcelLayer";
      // Generation is capped at 1000 records and published as a "Table", unlike the layer
      // settings, which use -1 and "Feature Layer".
      publishParameters.MaxRecordCount = 1000;
      publishParameters.ColumnDelimiter = ",";
      publishParameters.TargetSpatialReference = new SpatialReference(102100);
      publishParameters.LayerInfo = new PublishLayerInfo();
      publishParameters.LayerInfo.Type = "Table";
      publishParameters.LayerInfo.DrawingInfo = new DrawingInfo();

      // With null column ids, PublishFields stays unset, and EXCEL_ROW_INDEX is not added either.
      if (columnIds != null)
      {
        var fields = new List<PublishField>();
        foreach (string col in columnIds)
        {
          var field = new PublishField();
          field.Name = col;
          fields.Add(field);
        }
        // EXCEL_ROW_INDEX is always the last field, so each generated result row can be traced
        // back to its sheet row.
        var rowIndexField = new PublishField();
        rowIndexField.Alias = "EXCEL_ROW_INDEX";
        rowIndexField.Name = "EXCEL_ROW_INDEX";
        rowIndexField.Type = FieldType.Integer;
        fields.Add(rowIndexField);
        publishParameters.LayerInfo.PublishFields = fields.ToArray();
      }

      return publishParameters;
    }

    /// <summary>
    /// Generates an equivalent JSON object that can be used in a Publish call from the given IRenderer.
    /// </summary>
    /// <param name="columns">The columns usually from IRangeLayer.GetRange().</param>
    /// <param name="renderer">IRenderer to build from.</param>
    /// <returns>
    /// Equivalent JSON object that can be passed to a Publish call.
    /// </returns>
    public static Dictionary<string, object> GeneratePublishRenderer(IEnumerable<Column> columns, IRenderer renderer)
    {
      Dictionary<string, object> publishRenderer = null;

      // Every failure, including one from the dispatcher invoke, is swallowed and the result is
      // null. Callers must treat null as "no renderer".
      try
      {
        var jss = new JavaScriptSerializer();
        SimpleRenderer simpleRenderer = renderer as SimpleRenderer;
        if (simpleRenderer != null)
        {
          SimpleRenderer cloneOfSimpleRenderer = null;
          // Renderers are dispatcher objects, so the clone and ToJson run on the renderer's own
          // thread. The caller's renderer is never modified; only the clone is changed.
          simpleRenderer.Dispatcher.Invoke(new Action(() =>
          {
            cloneOfSimpleRenderer = SymbolUtils.CloneRenderer(simpleRenderer) as SimpleRenderer;
            if (cloneOfSimpleRenderer != null)
            {
              // The JSON is parsed back into a dictionary so it can be embedded in the publish
              // request as an object rather than as a string.
              publishRenderer = jss.DeserializeObject(cloneOfSimpleRenderer.ToJson()) as Dictionary<string, object>; ;
            }
          }));
        }
        else
        {
          ClassBreaksRenderer classBreaksRenderer = renderer as ClassBreaksRenderer;
          if (classBreaksRenderer != null && classBreaksRenderer.Classes != null)
          {
            string fieldName = GetPublishFieldName(classBreaksRenderer.Field, columns);
            // A class-breaks field with no matching column cannot be published, so there is no
            // renderer at all.
            if (fieldName == null)
            {
              return null;
            }
            ClassBreaksRenderer cloneOfClassBreaksRenderer = null;
            classBreaksRenderer.Dispatcher.Invoke(new Action(() =>
            {
              cloneOfClassBreaksRenderer = SymbolUtils.CloneRenderer(classBreaksRenderer) as ClassBreaksRenderer;
              if (cloneOfClassBreaksRenderer != null)
              {
                // The clone is pointed at the published column name, because the renderer's field
                // holds a column Id.
                cloneOfClassBreaksRenderer.Field = fieldName;
                publishRenderer = jss.DeserializeObject(cloneOfClassBreaksRenderer.ToJson()) as Dictionary<string, object>; ;
              }
            }));
          }
          else
          {
            UniqueValueRenderer uniqueValueRenderer = renderer as UniqueValueRenderer;
            if (uniqueValueRenderer != null)
            {
              string fieldName = GetPublishFieldName(uniqueValueRenderer.Field, columns);
              if (fieldName == null)
              {
                return null;
              }

              Field.FieldType fieldType = Field.FieldType.Unknown;

              // The field type is found by the column Id. Without a match it stays Unknown, and
              // the values keep their original form.
              Column column = columns != null ? columns.FirstOrDefault(p => p.Id == uniqueValueRenderer.Field) : null;
              if (column != null)
              {
                fieldType = column.FieldType;
              }

              UniqueValueRenderer cloneOfUniqueValueRenderer = null;
              uniqueValueRenderer.Dispatcher.Invoke(new Action(() =>
              {
                cloneOfUniqueValueRenderer = SymbolUtils.CloneRenderer(uniqueValueRenderer) as UniqueValueRenderer;
                if (cloneOfUniqueValueRenderer != null)
                {
                  cloneOfUniqueValueRenderer.Field = fieldName;

                  foreach (var value in cloneOfUniqueValueRenderer.Infos)
                  {
                    // Each unique value is converted to the column's type and written with
                    // invariant culture, so it matches the published data whatever the locale. If
                    // conversion returns null, the raw value is stringified instead.
                    object convertedValue = DataTypeHelper.GetValueAsType(value.Value, fieldType);
                    value.Value = convertedValue != null ? Convert.ToString(convertedValue, CultureInfo.InvariantCulture) : Convert.ToString(value.Value, CultureInfo.InvariantCulture);
                  }
                  publishRenderer = jss.DeserializeObject(cloneOfUniqueValueRenderer.ToJson()) as Dictionary<string, object>; ;
                }
              }));
            }
          }
        }
      }
      catch
      {

      }
      return publishRenderer;
    }

    /// <summary>
    /// Generates an equivalent JSON object that can be used in a Publish call from the given GraphicsLayer.
    /// </summary>
    /// <param name="layer">graphics layer to build from.</param>
    /// <returns>
    /// Equivalent JSON object that can be passed to a Publish call.
    /// </returns>
    public static Dictionary<string, object> GeneratePublishRenderer(GraphicsLayer layer)
    {
      if (layer == null || layer.Renderer == null)
        return null;

      return GeneratePublishRenderer(layer is IRangeLayer ? ((IRangeLayer)layer).GetRange().Columns : null, layer.Renderer);
    }

    /// <summary>
    /// Gets the mapped field's name.  Null if the field is not mapped.
    /// </summary>
    /// <param name="fieldName">Name of the field.</param>
    /// <param name="columns">The columns usually from  IRangeLayer.GetRange().Columns</param>
    /// <returns>Name of field</returns>
    public static string GetPublishFieldName(string fieldName, IEnumerable<Column> columns)
    {
      // With no columns the name passes through unchanged. With columns, an Id that matches
      // nothing gives null.
      if (columns != null)
      {
        var column = columns.FirstOrDefault(p => p.Id == fieldName);
        if (column != null)
          return column.PublishSafeFieldName;

        return null; //unmapped should return null
      }
      return fieldName;
    }
  }
}
