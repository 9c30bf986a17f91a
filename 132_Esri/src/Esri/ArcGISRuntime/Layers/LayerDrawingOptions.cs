namespace Esri.ArcGISRuntime.Layers
{
  using System;
  using System.Collections.ObjectModel;
  using System.IO;
  using System.Linq;
  using System.Text;
  using Esri.ArcGISRuntime.Internal;
  using Esri.ArcGISRuntime.Symbology;

  /// <summary>
  /// Class defining drawing options for a layer in ArcGIS services.
  /// </summary>
  public sealed class LayerDrawingOptions
  {
    /// <summary>
    /// Constructor for the LayerDrawingOptions class.
    /// </summary>
    public LayerDrawingOptions()
    {
      this.Opacity = 1.0;
      this.LabelingInfos = new ObservableCollection<DynamicLabelingInfo>();
    }

    /// <summary>
    /// Gets or sets the ID of the sublayer on which the drawing options are to be applied.
    /// </summary>
    public int LayerID { get; set; }

    private Renderer m_Renderer;

    /// <summary>
    /// Gets or sets the renderer instance defining how to draw the service.
    /// </summary>
    public Renderer Renderer
    {
        get
        {
            return m_Renderer;
        }

        // Only simple, unique-value and class-breaks renderers are accepted. A new null value
        // throws, yet a null renderer left unset keeps null.
        set
        {
            if (m_Renderer != value)
            {
                if (value is SimpleRenderer || value is UniqueValueRenderer || value is ClassBreaksRenderer)
                {
                    m_Renderer = value;
                }
                else
                {
                    // Setting a different renderer of another type throws; setting the same
                    // instance again is skipped.
                    throw new NotSupportedException(string.Format("Renderer of type '{0}' is not supported.", value == null ? "Unknown" : value.GetType().ToString()));
                }
            }
        }
    }

    /// <summary>
    /// Gets or sets the opacity (i.e. transparency) value to be assigned for this layer in the service.
    /// </summary>
    public double Opacity { get; set; }

    /// <summary>
    /// Gets or sets the flags indicating whether symbols can be scale-dependent.
    /// </summary>
    public bool ScaleSymbols { get; set; }

    /// <summary>
    /// Gets or sets the flag indicating whether labels are or aren't to be shown for this layer.
    /// </summary>
    public bool ShowLabels { get; set; }

    /// <summary>
    /// Gets or sets the dynamic labeling info to be displayed on features.
    /// </summary>
    public ObservableCollection<DynamicLabelingInfo> LabelingInfos { get; set; }

    internal string ToJson()
    {
        var sb = new StringBuilder();
        using (var sw = new StringWriter(sb))
        {
            using (var jw = new JsonWriter(sw))
            {
                jw.StartObject();

                if (this.Renderer != null)
                {
                    jw.StartProperty("renderer");
                    jw.WriteJsonValue(this.Renderer.ToJson());
                }

                // Opacity runs from 0 to 1 and transparency from 0 to 100, so an opacity of 0.25
                // becomes transparency 75.
                jw.WriteProperty("transparency", 100 - this.Opacity * 100);
                jw.WriteProperty("scaleSymbols", this.ScaleSymbols);
                jw.WriteProperty("showLabels", this.ShowLabels);

                // "labelingInfo" is written only when there is at least one entry; a null entry
                // would throw.
                if (this.LabelingInfos != null && this.LabelingInfos.Any())
                {
                    jw.StartProperty("labelingInfo");
                    jw.WriteJsonArrayValue(this.LabelingInfos.Select(l => l.ToJson()));
                }

                jw.EndObject();
            }
        }

        return sb.ToString();
    }
}
}
