/*
 * Holds the formatting of a graphics layer: title and contents templates, a normal and a highlight
 * renderer, a field collection, and flags for default templates, returned geometries and callouts.
 * The format round-trips as JSON through ToJson and FromJson, and three other forms wrap that
 * JSON. ToString and the string constructor use a single-quoted form, and WriteXml and ReadXml
 * store it as element text. The static GetDefault overloads build a format from a field
 * collection, a DataTable or a FeatureGraphicsLayer, and pick default renderers by feature type.
 * Apply pushes fields, templates, the callout flag and the renderers onto a table or layer, and
 * UpdateFields reconciles the fields with a newer default list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Text;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.DataSources;
using System.ComponentModel;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using System.Drawing;
using System.Data;
using System.IO;
using System.Collections;
using System.Xml.Schema;
using System.Web;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// The Renderer and HighlightRenderer setters accept only IJsonSerializable renderers, so ToJson
  /// can embed their JSON directly.
  /// </summary>
  [Serializable]
  [TypeConverter(typeof(LayerFormatConverter))]
  public class LayerFormat : IJsonSerializable, ICloneable, IXmlSerializable
  {
    private string title;
    private string contents;
    private IRenderer renderer;
    private IRenderer highlightRenderer;
    private FieldInfoCollection fields;
    /// <summary>
    /// While true, ToJson writes empty title and contents, and MapTipsFields selects fields by
    /// display field or visibility instead of by template placeholders.
    /// </summary>
    private bool useDefaultTitleAndContents = true;
    private bool returnsGeometries = true;
    private bool enableCallout = true;

    public LayerFormat()
    {
    }

    /// <summary>
    /// Expects the single-quoted text produced by ToString; a null or empty string leaves every
    /// default in place.
    /// </summary>
    public LayerFormat(string serialized)
    {
      deserialize(serialized);
    }

    public override string ToString()
    {
      string jsonString = ToJson();
      // Every double quote becomes a single quote, so {"title":"A"} is returned as {'title':'A'};
      // deserialize swaps them back before parsing.
      return jsonString.Replace("\"", "'");
    }

    private void deserialize(string serialized)
    {
      if (string.IsNullOrEmpty(serialized))
          return;

      string str = serialized.Replace("'", "\"");
      JavaScriptSerializer jss = new JavaScriptSerializer();
      // If the parsed text is not a JSON object, the as-cast yields null and FromJson returns
      // without changing anything.
      IDictionary<string, object> valuesJson = jss.DeserializeObject(str) as IDictionary<string, object>;
      FromJson(valuesJson);

    }

    /// <summary>
    /// This member is reserved for internal use and is not intended to be called directly from your code.
    /// </summary>
    public IRenderer Renderer
    {
      get
      {
        return this.renderer;
      }
      set
      {
        // Null is allowed and clears the renderer, which ToJson then omits; any other renderer
        // must support IJsonSerializable because ToJson casts to it.
        if (value != null && !(value is IJsonSerializable))
          throw new NotSupportedException(string.Format(ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("IJsonSerializableNotSupported"), value.GetType().Name));
        this.renderer = value;
      }
    }

    /// <summary>
    /// This member is reserved for internal use and is not intended to be called directly from your code.
    /// </summary>
    public IRenderer HighlightRenderer
    {
      get
      {
        return this.highlightRenderer;
      }
      set
      {
        if (value != null && !(value is IJsonSerializable))
          throw new NotSupportedException(string.Format(ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("IJsonSerializableNotSupported"), value.GetType().Name));
        this.highlightRenderer = value;
      }
    }

    public FieldInfoCollection Fields
    {
      get
      {
        return this.fields;
      }
      set
      {
        this.fields = value;
      }
    }

    public string Contents
    {
      get { return this.contents; }
      set { this.contents = value; }
    }

    public string Title
    {
      get { return this.title; }
      set { this.title = value; }
    }

    public bool EnableCallout
    {
      get { return this.enableCallout; }
      set { this.enableCallout = value; }
    }

    public bool UseDefaultTitleAndContents
    {
      get { return this.useDefaultTitleAndContents; }
      set
      {
        this.useDefaultTitleAndContents = value;
        // Switching default mode on discards any custom title and contents; switching it off
        // leaves them null until they are set again.
        if (this.useDefaultTitleAndContents)
        {
          this.title = null;
          this.contents = null;
        }
      }
    }

    public bool ReturnsGeometries
    {
      get { return this.returnsGeometries; }
      set { this.returnsGeometries = value; }
    }

    internal List<String> MapTipsFields
    {
        get
        {
            // Example: in custom mode with Title "{NAME} - {TYPE}" and fields NAME, TYPE and ID,
            // the result is NAME and TYPE.
            List<String> fieldsToPopulate = new List<string>();
            string fieldAsTemplate;
            foreach (FieldInfo info in this.Fields)
            {
                fieldAsTemplate = "{" + info.Name + "}";
                // In default mode a field is included if it is the display field or visible. In
                // custom mode it is included only if "{Name}" appears in Title or Contents; a
                // null Title or Contents matches nothing.
                if ((this.UseDefaultTitleAndContents && (info.Name == this.Fields.DisplayField || info.Visible)) || (!this.UseDefaultTitleAndContents && ((this.Title != null && this.Title.Contains(fieldAsTemplate)) || (this.Contents != null && this.Contents.Contains(fieldAsTemplate)))))
                {
                    fieldsToPopulate.Add(info.Name);
                }
            }
            return fieldsToPopulate;
        }
    }

    /// <summary>
    /// This member is reserved for internal use and is not intended to be called directly from your code.
    /// </summary>
    public string ToJson()
    {
      ESRI.ArcGIS.ADF.Web.Display.JsonSerializer serializer = new ESRI.ArcGIS.ADF.Web.Display.JsonSerializer(true);
      serializer.StartObject();

      // A separator is written before each later property, including each optional one, so no
      // trailing comma is produced when a renderer or the fields are absent.
      serializer.WriteProperty("useDefaultTitleAndContents", this.UseDefaultTitleAndContents);
      serializer.AddSeparator();
      // In default mode, empty strings are written here, so reading the JSON back sets Title and
      // Contents to empty strings rather than null.
      serializer.WriteProperty("title", this.UseDefaultTitleAndContents ? string.Empty : this.Title);
      serializer.AddSeparator();
      serializer.WriteProperty("contents", this.UseDefaultTitleAndContents ? string.Empty : this.Contents);
      serializer.AddSeparator();
      serializer.WriteProperty("returnsGeometries", this.ReturnsGeometries);
      serializer.AddSeparator();
      serializer.WriteProperty("enableCallout", this.EnableCallout);
      if (this.Renderer != null)
      {
        serializer.AddSeparator();
        serializer.StartProperty("renderer");
        // The renderer's own JSON is appended raw as the property value.
        serializer.Append(((IJsonSerializable)this.Renderer).ToJson());
      }
      if (this.HighlightRenderer != null)
      {
        serializer.AddSeparator();
        serializer.StartProperty("highlightRenderer");
        serializer.Append(((IJsonSerializable)this.HighlightRenderer).ToJson());
      }
      if (this.Fields != null)
      {
        serializer.AddSeparator();
        serializer.StartProperty("fields");
        serializer.Append(this.Fields.ToJson());
      }
      serializer.EndObject();

      return  serializer.ToString(); 
    }

    /// <summary>
    /// This member is reserved for internal use and is not intended to be called directly from your code.
    /// </summary>
    public void FromJson(IDictionary<string, object> deserializedJson)
    {
      // Keys that are missing leave the current values unchanged, so this can also update a format
      // in part.
      if (deserializedJson == null)
        return;

      if (deserializedJson.ContainsKey("useDefaultTitleAndContents"))
      {
        // Read before title and contents because this setter clears them when true; in the other
        // order, the custom values just read would be wiped.
        this.UseDefaultTitleAndContents = Convert.ToBoolean(deserializedJson["useDefaultTitleAndContents"]);
      }
      if (deserializedJson.ContainsKey("title"))
      {
        this.Title = deserializedJson["title"] as string;
      }
      if (deserializedJson.ContainsKey("contents"))
      {
        this.Contents = deserializedJson["contents"] as string;
      }
      if (deserializedJson.ContainsKey("returnsGeometries"))
      {
        this.ReturnsGeometries = Convert.ToBoolean(deserializedJson["returnsGeometries"]);
      }

      if (deserializedJson.Keys.Contains("renderer"))
      {
        Dictionary<string, object> rendererJSON = deserializedJson["renderer"] as Dictionary<string, object>;
        // The renderer is rebuilt by Renderer.CreateFromJson and assigned through the property
        // setter, which rejects a result that does not support IJsonSerializable.
        this.Renderer = ESRI.ArcGIS.ADF.Web.Display.Renderer.Renderer.CreateFromJson(rendererJSON);
      }
      if (deserializedJson.Keys.Contains("highlightRenderer"))
      {
        Dictionary<string, object> rendererJSON = deserializedJson["highlightRenderer"] as Dictionary<string, object>;
        this.HighlightRenderer = ESRI.ArcGIS.ADF.Web.Display.Renderer.Renderer.CreateFromJson(rendererJSON);
      }

      if (deserializedJson.Keys.Contains("fields"))
      {
        Dictionary<string, object> fieldsJson = deserializedJson["fields"] as Dictionary<string, object>;
        // A fresh collection replaces any existing one; fields are not merged.
        this.Fields = new FieldInfoCollection();
        this.Fields.FromJson(fieldsJson);
      }
      if (deserializedJson.Keys.Contains("enableCallout"))
      {
          // Unlike the other flags, this one is cast directly rather than converted, so it must
          // arrive as a JSON boolean; a string such as "true" makes the cast throw.
          this.EnableCallout = (bool)deserializedJson["enableCallout"];
      }
    }

    /// <summary>
    /// Works on a clone of the given collection. The fields are set directly, so
    /// UseDefaultTitleAndContents stays true even though a title is set; ToJson then writes an
    /// empty title, while Apply uses it. Contents stays null, so Apply falls back to the
    /// collection's default contents.
    /// </summary>
    public static LayerFormat GetDefault(FieldInfoCollection fields, FeatureType featureType)
    {
        return new LayerFormat()
        {
            fields = fields.Clone(),
            title = fields.GetDefaultTitle(true),
            contents = null,
            renderer = GetDefaultRenderer(featureType),
            highlightRenderer = GetDefaultHighlightRenderer(featureType)
        };
    }

    /// <summary>
    /// Each column whose type name does not contain "Geometry" becomes a visible field. Its name
    /// comes from ColumnName, its alias from Caption, and its type is the .NET type name, such as
    /// "Int32". No renderers are set, so both stay null.
    /// </summary>
    public static LayerFormat GetDefault(DataTable table)
    {
        LayerFormat format = new LayerFormat();

        format.fields = new FieldInfoCollection();
        FieldInfo field;
        foreach (DataColumn col in table.Columns)
        {
            if (!col.DataType.Name.Contains("Geometry"))
            {
                field = new FieldInfo();
                field.Name = col.ColumnName;
                field.Alias = col.Caption;
                field.Type = col.DataType.Name;
                field.Visible = true;
                format.fields.Add(field);
            }
        }
        format.title = format.fields.GetDefaultTitle(true);
        format.contents = null;

        return format;
    }

    public static LayerFormat GetDefault(FeatureGraphicsLayer layer)
    {
        LayerFormat format = new LayerFormat();
    
        format.fields = new FieldInfoCollection();
        FieldInfo field;
        foreach (DataColumn col in layer.Columns)
        {
            // Also skips the layer's geometry column by name, its graphics ID column and its
            // selection column, which are layer bookkeeping rather than attributes.
            if (col.ColumnName != layer.GeometryColumnName && col != layer.GraphicsIDColumn && col != layer.IsSelectedColumn && !col.DataType.Name.Contains("Geometry"))
            {
                field = new FieldInfo();
                field.Name = col.ColumnName;
                field.Alias = col.Caption;
                field.Type = col.DataType.Name;
                field.Visible = true;
                format.fields.Add(field);
            }
        }
        format.title = format.fields.GetDefaultTitle(true);
        format.contents = null;
        format.renderer = GetDefaultRenderer(layer.FeatureType);
        format.highlightRenderer = GetDefaultHighlightRenderer(layer.FeatureType);

        return format;
    }

    public static LayerFormat FromMapResourceManager(Page page, string mapResourceManager, string mapResource, string layerID)
    {
        // Returns null when the manager ID is empty or there is no page. A control found under
        // that ID that is not a MapResourceManager becomes null through the as-cast, and that null
        // is passed on.
        if (string.IsNullOrEmpty(mapResourceManager) || page == null)
          return null;
        MapResourceManager mrm = Utility.FindControl(mapResourceManager, page) as MapResourceManager;
        return FromMapResourceManager(mrm, mapResource, layerID);
    }

    public static LayerFormat FromMapResourceManager(MapResourceManager manager, string mapResource, string layerID)
    {
      LayerDefinition layerDef = LayerDefinition.FromMapResourceManager(manager,  mapResource, layerID);
      // Null when no layer definition is found or the definition carries no format.
      if (layerDef != null && layerDef.LayerFormat != null)
        return layerDef.LayerFormat;
      return null;
    }

    /// <summary>
    /// Points get a raster marker symbol from the marker directory. Outside a file-system web site,
    /// that directory is mapped to a physical path, through Server.MapPath during a request or
    /// DesignUtil otherwise. The image URL uses the placeholder with trailing slashes trimmed.
    /// Other feature types get an aqua FeatureSymbol.
    /// </summary>
    public static IRenderer GetDefaultRenderer(FeatureType featureType)
    {
        if (featureType == FeatureType.Point)
        {
            string markerSymbolDir = RasterMarkerSymbol.GetMarkerSymbolDir();
            if (!ESRI.ArcGIS.ADF.Web.Utility.IsFileSystemWebSite())
            {
                if (HttpContext.Current != null)
                    markerSymbolDir = HttpContext.Current.Server.MapPath(markerSymbolDir);
                else
                    markerSymbolDir = DesignUtil.GetPhysicalLocation(markerSymbolDir);
            }
            string markerSymbolDirUrl = RasterMarkerSymbol.MarkerSymbolDirPlaceHolder.TrimEnd(new char[] { '/', '\\' });
            RasterMarkerSymbol rs = RasterMarkerSymbol.GetDefaultSymbol(markerSymbolDir, markerSymbolDirUrl);
            // GetDefaultSymbol may return null; the renderer is then built around the null symbol.
            if (rs != null)
                rs.EncodeImageUrl();

            return new SimpleRenderer(rs);
        }
        else
        {
            FeatureSymbol symbol = FeatureSymbol.Create(featureType, Color.Aqua, featureType == FeatureType.Line ? 0 : 50) as FeatureSymbol;
            return new SimpleRenderer(symbol);
        }
    }

    /// <summary>
    /// Mirrors GetDefaultRenderer, but uses the highlight marker symbol for points and red for
    /// other feature types.
    /// </summary>
    public static IRenderer GetDefaultHighlightRenderer(FeatureType featureType)
    {
        if (featureType == FeatureType.Point)
        {
            string markerSymbolDir = RasterMarkerSymbol.GetMarkerSymbolDir();
            if (!ESRI.ArcGIS.ADF.Web.Utility.IsFileSystemWebSite())
            {
                if (HttpContext.Current != null)
                    markerSymbolDir = HttpContext.Current.Server.MapPath(markerSymbolDir);
                else
                    markerSymbolDir = DesignUtil.GetPhysicalLocation(markerSymbolDir);
            }
            string markerSymbolDirUrl = RasterMarkerSymbol.MarkerSymbolDirPlaceHolder.TrimEnd(new char[] { '/', '\\' });
            RasterMarkerSymbol rs = RasterMarkerSymbol.GetDefaultHightlightSymbol(markerSymbolDir, markerSymbolDirUrl);
            if (rs != null)
                rs.EncodeImageUrl();

            return new SimpleRenderer(rs);
        }
        else
        {
            FeatureSymbol symbol = FeatureSymbol.Create(featureType, Color.Red, featureType == FeatureType.Line ? 0 : 50) as FeatureSymbol;
            return new SimpleRenderer(symbol);
        }
    }

    public void Apply(GraphicsLayer graphicsLayer)
    {
      // Fields are applied first, before the title, contents and template-field list are set on
      // the table.
      if (this.Fields != null)
      {
        this.Fields.Apply((DataTable)graphicsLayer);
      }
      GraphicsLayer.ApplyTitleTemplate((DataTable)graphicsLayer, this.Title);
      string contents = this.Contents;
      // Empty or null custom contents fall back to the fields' default contents, and no fields
      // means the empty value is passed as is.
      if (string.IsNullOrEmpty(contents) && this.Fields != null)
          contents = this.Fields.GetDefaultContents(true);
      GraphicsLayer.ApplyContentsTemplate((DataTable)graphicsLayer, contents);
      GraphicsLayer.ApplyTemplateFields((DataTable)graphicsLayer, getTemplateFields());
      graphicsLayer.EnableCallout = this.EnableCallout;

      FeatureGraphicsLayer fgl = graphicsLayer as FeatureGraphicsLayer;
      if (fgl != null)
      {
          // Only feature graphics layers take renderers; the first argument is passed as null.
          fgl.ApplyRenderers(null, this.Renderer, this.HighlightRenderer);
      }
    }

    /// <summary>
    /// Same steps as the layer overload without the renderers; the callout flag is set only when
    /// the table is actually a GraphicsLayer.
    /// </summary>
    public void Apply(DataTable table)
    {
        if (this.Fields != null)
        {
            this.Fields.Apply(table);
        }
        GraphicsLayer.ApplyTitleTemplate(table, this.Title);
        string contents = this.Contents;
        if (string.IsNullOrEmpty(contents) && this.Fields != null)
            contents = this.Fields.GetDefaultContents(true);

        if (table is GraphicsLayer)
            ((GraphicsLayer)table).EnableCallout = this.EnableCallout;

        GraphicsLayer.ApplyContentsTemplate(table, contents);
        GraphicsLayer.ApplyTemplateFields(table, getTemplateFields());
    }

    /// <summary>
    /// Comma-joined field names, for example NAME and TYPE give "NAME,TYPE". The result is null
    /// when Fields is null and an empty string for an empty collection.
    /// </summary>
    private string getTemplateFields()
    {
        string fields = null;
        if (this.Fields != null)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < this.Fields.Count; i++)
            {
                if (i != 0)
                    builder.Append(",");
                builder.Append(this.Fields[i].Name);
            }
            fields = builder.ToString();
        }
        return fields;
    }

    public void Apply(GraphicsLayer graphicsLayer, bool selectAll)
    {
      // Marks every row's selection column true before the format is applied.
      if (selectAll)
      {
        foreach (DataRow row in ((DataTable)graphicsLayer).Rows)
        {
          row[graphicsLayer.IsSelectedColumn] = true;
        }
      }
      Apply(graphicsLayer);
    }

    #region ICloneable Members

    public object Clone()
    {
      LayerFormat o = new LayerFormat();
      // Copies this instance's state into a fresh instance through Converter.DeepCopy.
      Converter.DeepCopy(this, o);
      return o;
    }

    #endregion

    public void UpdateFields(LayerFormat defaultLayerFormat)
    {
        List<string> newFieldNames, removedFieldNames;

        // update runs only when the comparison reports that the names differ and a list of removed
        // names is returned.
        if (!defaultLayerFormat.Fields.CompareFieldNames(this.Fields, out newFieldNames, out removedFieldNames))
        {
            if (removedFieldNames != null)
                update(defaultLayerFormat.Fields, removedFieldNames);
        }
    }

    /// <summary>
    /// Strips the "{name}" placeholders of removed fields from the custom title and contents; for
    /// example, with B removed, "{A} {B}" becomes "{A} ". It then carries each current field's
    /// non-empty alias and its visibility onto the same-named entry in newFields. Finally it adopts
    /// newFields, dropping any current field not listed there.
    /// </summary>
    internal void update(FieldInfoCollection newFields, List<string> fieldsNoLongerAvailable)
    {
        string asTemplate;
        if (fieldsNoLongerAvailable != null)
        {
            foreach (string removedField in fieldsNoLongerAvailable)
            {
                asTemplate = "{" + removedField + "}";
                if (!this.UseDefaultTitleAndContents && this.Contents != null && this.Contents.Contains(asTemplate))
                    this.Contents = this.Contents.Replace(asTemplate, string.Empty);
                if (!this.UseDefaultTitleAndContents && this.Title != null && this.Title.Contains(asTemplate))
                    this.Title = this.Title.Replace(asTemplate, string.Empty);
            }
        }

        FieldInfo field;
        foreach (FieldInfo currentField in this.Fields)
        {
            field = newFields.Find(currentField.Name);
            if (field != null)
            {
                if (!string.IsNullOrEmpty(currentField.Alias))
                    field.Alias = currentField.Alias;
                field.Visible = currentField.Visible;
            }
        }

        this.Fields = newFields;
    }

    #region IXmlSerializable Members

    public System.Xml.Schema.XmlSchema GetSchema()
    {
      return null;
    }

    public void ReadXml(System.Xml.XmlReader reader)
    {
      // An empty element holds no JSON, so the reader is only advanced past it.
      if (!reader.IsEmptyElement)
      {
        string jsonString = reader.ReadElementContentAsString();
        Dictionary<string, object> jsonObj = null;

        if (!string.IsNullOrEmpty(jsonString))
        {
          JavaScriptSerializer serializer = new JavaScriptSerializer();
          try
          {
            // Parse errors and a non-object result are swallowed in the catch, leaving the format
            // unchanged.
            jsonObj = (Dictionary<string, object>)serializer.DeserializeObject(jsonString);
          }
          catch
          {
          }

          if (jsonObj != null)
            this.FromJson(jsonObj);
        }
      }
      else
      {
        reader.Read();
      }
    }

    public void WriteXml(System.Xml.XmlWriter writer)
    {
        // The whole format is written as the element's text content in the form ReadXml expects.
        writer.WriteString(ToJson());
    }

    #endregion

  }
}
