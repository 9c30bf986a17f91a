using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web.Display.Swatch;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
  using Graphics = System.Drawing.Graphics;
  /// <summary>
  /// GroupRenderer is used to group multiple IRenderers together and
  /// store them as a GroupRenderer.
  /// </summary>
  [Serializable]
  public class GroupRenderer : IRenderer, IJsonSerializable
  {
    RendererCollection renderers;

    /// <summary>
    /// Constructs an empty instance of a GroupRenderer.
    /// </summary>
    public GroupRenderer()
    {
      renderers = new RendererCollection();
    }

    /// <summary>
    /// Gets all the renderers in the group.
    /// </summary>
    public RendererCollection Renderers
    {
      get { return renderers; }      
    }

    /// <summary>
    /// Renders given graphics of type in given datarow.
    /// </summary>
    /// <param name="row">Row to gather data from.</param>
    /// <param name="graphics">Graphics to apply symbology to.</param>
    /// <param name="geometryColumn">Specifies relationship to geometry.</param>
    public void Render(DataRow row, Graphics graphics, DataColumn geometryColumn)
    {
      // A null collection throws, but a null row, graphics or column is silently ignored.
      if (renderers == null)
      {
        throw (new NullReferenceException(ResourceUtility.GetResourceString("ScaleDependentRendererExceptionRendererCannotBeNull")));
      }
      if ((row == null) || (graphics == null) || (geometryColumn == null)) 
        return;
      foreach (IRenderer ren in renderers)
      {
        ren.Render(row, graphics, geometryColumn);
      }
    }

    /// <summary>
    /// Returns a list of all symbols used in the renderers in the group renderer.
    /// </summary>
    public void GetAllSymbols(List<FeatureSymbol> symbols)
    {
      foreach(IRenderer render in Renderers)
      {
        render.GetAllSymbols(symbols);
      }
    }

    /// <summary>
    /// Returns a clone of this renderer.
    /// </summary>
    /// <returns>A clone of this renderer.</returns>
    public object Clone()
    {
      // The collection is replaced with its own clone so the copy does not share the renderer list
      // with the original.
      GroupRenderer renderer = this.MemberwiseClone() as GroupRenderer;
      if (renderers != null)
        renderer.renderers = renderers.Clone() as RendererCollection;
      return renderer;
    }

    private void addSwatch(ref Dictionary<String, Swatch.Swatch> swatches, 
                           string key, Swatch.Swatch toAdd, SwatchUtility generator)
    {
      // The first swatch under a key is stored as-is. Later ones with the same key are overlaid
      // into that stored swatch's Image.
      if (!swatches.ContainsKey(key))
      {
        swatches.Add(key, toAdd);
      }
      else
      {
        Swatch.Swatch current = swatches[key];
        current.Image = generator.Overlay(toAdd.Image, current.Image);
      }
    }


    /// <summary>
    /// Gets collection of swatches of legend.
    /// </summary>
    /// <param name="swatchInfo">SwatchInfo object to get swatches from.</param>
    /// <param name="fileName">File name to store swatches.</param>
    /// <param name="minScale">Minimum scale to draw swatches for.</param>
    /// <param name="maxScale">Maximum scale to draw swatches for.</param>
    /// <returns>A list of swatches for legend.</returns>
    public SwatchCollection GenerateSwatches(SwatchInfo swatchInfo, String fileName, String minScale, String maxScale)
    {
      // The size is grown to the largest any member renderer needs and written back into
      // swatchInfo. Every renderer below draws at that size, and the caller's object stays changed
      // afterward.
      int width = swatchInfo.Width;
      int height = swatchInfo.Height;

      // Get and set max width and height.
      GetMaxSwatchDimensions(ref width, ref height);
      swatchInfo.Width = width;
      swatchInfo.Height = height;

      SwatchCollection swatches = new SwatchCollection();

      Dictionary<String, Swatch.Swatch> combinedMaps = 
                                      new Dictionary<string, Swatch.Swatch>();

      SwatchUtility swatchUtil = new SwatchUtility(swatchInfo);

      for (int i = 0; i < this.Renderers.Count; i++)
      {
        if (this.Renderers[i] is IOverlayableRenderer)
        {
          IOverlayableRenderer render = 
                           this.Renderers[i] as IOverlayableRenderer;

          // Swatches from overlayable renderers that share a key merge into one image. Two
          // renderers that both return key "A" produce a single swatch.
          Dictionary<string, Swatch.Swatch> toMerge = 
            render.GenerateSwatchDictionary(swatchInfo, fileName, minScale, maxScale);

          foreach (KeyValuePair<string, Swatch.Swatch> toMergeVal in toMerge)
          {
            this.addSwatch(ref combinedMaps, toMergeVal.Key, toMergeVal.Value, swatchUtil);
          }
        }
      }

      // Merged swatches come first, in Dictionary enumeration order, which the framework does not
      // define.
      swatches.AddRange(combinedMaps.Values);

      for (int i = 0; i < this.Renderers.Count; i++)
      {
        if (!(this.Renderers[i] is IOverlayableRenderer))
        {
          // Other renderers are appended after the merged ones. Each gets the file name suffixed
          // with its index in the full list, such as "legend_2", so their files stay apart.
          swatches.AddRange(Renderers[i].GenerateSwatches(swatchInfo, fileName + "_" + i.ToString(), minScale, maxScale));
        }
      }

      return swatches;
    }

    /// <summary>
    /// Gets the max swatch values from all renderers in group.
    /// </summary>
    /// <param name="width">Width.</param>
    /// <param name="height">Height.</param>
    public void GetMaxSwatchDimensions(ref int width, ref int height)
    {
      for (int i = 0; i < Renderers.Count; i++)
      {
        Renderers[i].GetMaxSwatchDimensions(ref width, ref height);
      }
    }

    /// Returns hash code of each IRenderer XOR'd
    public override int GetHashCode()
    {
      // Combining by XOR makes the hash independent of order. An empty group hashes to 0, two
      // equal entries cancel out, and a null entry throws.
      int hash = 0;
      foreach (IRenderer r in this.renderers)
      {
        hash ^= r.GetHashCode();
      }
      return hash;
    }

    #region IJsonSerializable Members

    /// <summary>
    /// Generate Json object from IRenderer object
    /// </summary>
    /// <returns>Json string object</returns>
    public String ToJson()
    {
      JsonSerializer json = new JsonSerializer(true);
      json.StartObject();
      json.WriteProperty("type", "group");
      json.AddSeparator();
      json.StartProperty("items");
      json.StartArray();
      for (int i = 0; i < this.Renderers.Count; ++i)
      {
        if (i != 0)
          json.AddSeparator();
        IRenderer r = this.Renderers[i];
        if (r != null)
        {
          IJsonSerializable js = r as IJsonSerializable;
          if (js != null)
            json.Append(js.ToJson());
          else
          {
            string errorMessage =
              String.Format(ResourceUtility.GetResourceString("IJsonSerializableNotSupported"), 
                            r.GetType().Name);
            // One renderer without JSON support fails the whole group.
            throw new NotSupportedException(errorMessage);
          }
        }
      }
      json.EndArray();
      json.EndObject();

      return json.ToString();
    }

    /// <summary>
    /// Apply values to an IRenderer from a dictionary object.
    /// This operation is not symetric.
    /// </summary>
    /// <param name="deserializedJson">Dictionary object generated by
    /// a JavaScriptSerializer.</param>
    public void FromJson(IDictionary<String, Object> deserializedJson)
    {
      if (deserializedJson == null)
        return;

      if (deserializedJson.Keys.Contains("items"))
      {
        Object[] jsonItems = deserializedJson["items"] as Object[];
        // A missing or empty items array keeps the current renderers. A non-empty one replaces
        // them all.
        if ((jsonItems != null) && (jsonItems.Length > 0))
        {
          // The list is cleared before the new renderers are parsed. If CreateFromJson throws
          // partway through, the group keeps only the items added so far.
          this.Renderers.Clear();

          foreach (Object jsonItem in jsonItems)
          {
            Dictionary<String, Object> renderDictionary = 
              jsonItem as Dictionary<String, Object>;
            IRenderer r = Renderer.CreateFromJson(renderDictionary);
            this.Renderers.Add(r);
          }
        }
      }
    }
    #endregion
  }
}
