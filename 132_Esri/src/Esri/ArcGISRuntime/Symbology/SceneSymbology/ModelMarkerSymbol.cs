using System;
using System.Linq;
using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// A 3D Model that represents a point.
  /// </summary>
  public sealed class ModelMarkerSymbol : SceneMarkerSymbol
  {
    double m_heading;
    double m_pitch;
    double m_roll;
    SceneSymbolAnchorPosition m_modelPos;
    /// <summary>
    /// Default scale is 1 and color is red, with no rotation.
    /// </summary>
    double m_scale = 1;
    /// <summary>
    /// Starts as an empty string, not null. The setter also accepts null and passes it to the
    /// native symbol as it is.
    /// </summary>
    string m_uri = String.Empty;
    Color m_color = Colors.Red;

    RuntimeCoreNet.CoreModelSymbol m_coreSymbol;

    /// <summary>
    /// Clears the cache so the model symbol is rebuilt with current values, then raises the change.
    /// </summary>
    void SymbolChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
      m_coreSymbol = null;
      RaiseChanged(propertyName);
    }

    /// <summary>
    /// Passes no property name, but still clears the cache.
    /// </summary>
    internal void ChildSymbolChanged()
    {
      SymbolChanged(null);
    }

    /// <summary>
    /// Native order here puts color last: scale, uri, heading, pitch, roll, position, color.
    /// GetInfo returns the values in the same order.
    /// </summary>
    internal override RuntimeCoreNet.ICoreSymbol GetCoreSymbol()
    {
      if (m_coreSymbol == null)
      {
        m_coreSymbol = new RuntimeCoreNet.CoreModelSymbol(m_scale,
                                                          m_uri,
                                                          m_heading,
                                                          m_pitch,
                                                          m_roll,
                                                          (RuntimeCoreNet.CoreSymbol3DPosition)m_modelPos,
                                                          Internal.GraphicUtils.FromColorToCore(m_color));
      }
      return m_coreSymbol;
    }

    /// <summary>
    /// Wraps an existing native symbol. The cache is set first, so GetCoreSymbol returns this
    /// instance until a property changes.
    /// </summary>
    internal ModelMarkerSymbol(RuntimeCoreNet.CoreModelSymbol coreSymbol)
    {
      m_coreSymbol = coreSymbol;
      m_coreSymbol.GetInfo(out m_scale, out m_uri, out m_heading, out m_pitch, out m_roll, out RuntimeCoreNet.CoreSymbol3DPosition pos, out uint col);
      m_modelPos = (SceneSymbolAnchorPosition)pos;
      m_color = Internal.GraphicUtils.FromCoreToColor(col);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ModelMarkerSymbol"/> class.
    /// </summary>
    public ModelMarkerSymbol()
            : base()
    { }
    #region Public API Properties
    /// <summary>
    /// Gets or sets the Scale.
    /// </summary>
    /// <value>
    /// The Scale.
    /// </value>
    public double Scale
    {
      get { return m_scale; }
      set
      {
        // Assigning the current scale keeps the cache and raises nothing.
        if (m_scale != value)
        {
          m_scale = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the .DAE model source URI.
    /// Supports URLs, local and network file paths that point to an external .DAE model.
    /// Image file formats apart from .jpg, .gif, and .png are not supported. 
    /// </summary>
    /// <value>
    /// The SourceUri.
    /// </value>
    public string SourceUri
    {
      get { return m_uri; }
      set
      {
        // String != compares values, so assigning an equal string from a different instance does
        // not rebuild the native symbol.
        if (m_uri != value)
        {
          m_uri = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the rotation angle in degrees around the Vertical axis.
    /// </summary>
    /// <value>
    /// The heading.
    /// </value>
    public override double Heading
    {
      get { return m_heading; }
      set
      {
        if (m_heading != value)
        {
          m_heading = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the rotation angle in degrees around the Lateral axis.
    /// </summary>
    /// <value>
    /// The pitch.
    /// </value>
    public override double Pitch
    {
      get { return m_pitch; }
      set
      {
        if (m_pitch != value)
        {
          m_pitch = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the rotation angle in degrees around the Longitudinal axis.
    /// </summary>
    /// <value>
    /// The roll.
    /// </value>
    public override double Roll
    {
      get { return m_roll; }
      set
      {
        if (m_roll != value)
        {
          m_roll = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets how the Point is positioned relative to the geometry.
    /// </summary>
    /// <value>
    /// The AnchorPosition.
    /// </value>
    public override SceneSymbolAnchorPosition AnchorPosition
    {
      get { return m_modelPos; }
      set
      {
        if (m_modelPos == value)
          return;
        m_modelPos = value;
        SymbolChanged();
      }
    }

    /// <summary>
    /// Gets or sets the color.
    /// </summary>
    /// <value>
    /// The color.
    /// </value>
    /// <remarks>The Color property has no effect unless a style sheet is provided in the SourceUri file (see http://collada.org/mediawiki/index.php/Creating_a_plain_colour_for_a_binding_node for an example of how to make your model color-able).</remarks>
    public override Color Color
    {
      get { return m_color; }
      set
      {
        // Color is always sent to the native symbol, whether or not the model can use it.
        if (m_color != value)
        {
          m_color = value;
          SymbolChanged();
        }
      }
    }
    #endregion
  }
}
