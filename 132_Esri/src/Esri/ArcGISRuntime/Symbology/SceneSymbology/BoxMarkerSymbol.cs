using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// A 3D Box-shaped symbol.
  /// </summary>
  public sealed class BoxMarkerSymbol : SceneMarkerSymbol
  {
    double m_heading;
    double m_pitch;
    double m_roll;
    SceneSymbolAnchorPosition m_boxPos;
    /// <summary>
    /// Defaults give a red cube with 10-unit sides and no rotation.
    /// </summary>
    double m_width = 10;
    double m_height = 10;
    double m_depth = 10;
    Color m_color = Colors.Red;

    RuntimeCoreNet.CoreBoxSymbol m_coreSymbol;

    /// <summary>
    /// Clears the cache so the next GetCoreSymbol call rebuilds from the fields, then raises the
    /// change under the caller's property name.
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
    /// Built lazily and reused until a property changes. Native order: width, height, depth, color,
    /// heading, pitch, roll, position.
    /// </summary>
    internal override RuntimeCoreNet.ICoreSymbol GetCoreSymbol()
    {
      if (m_coreSymbol == null)
      {
        m_coreSymbol = new RuntimeCoreNet.CoreBoxSymbol(m_width,
                                                        m_height,
                                                        m_depth,
                                                        Internal.GraphicUtils.FromColorToCore(m_color),
                                                         m_heading,
                                                         m_pitch,
                                                         m_roll,
                                                         (RuntimeCoreNet.CoreSymbol3DPosition)m_boxPos);
      }
      return m_coreSymbol;
    }

    /// <summary>
    /// Wraps an existing native symbol and reads its values back. GetCoreSymbol returns that same
    /// instance until a property changes.
    /// </summary>
    internal BoxMarkerSymbol(RuntimeCoreNet.CoreBoxSymbol coreSymbol)
    {
      m_coreSymbol = coreSymbol;
      m_coreSymbol.GetInfo(out m_width, out m_height, out m_depth, out uint col, out m_heading, out m_pitch, out m_roll, out RuntimeCoreNet.CoreSymbol3DPosition pos);
      m_color = Internal.GraphicUtils.FromCoreToColor(col);
      m_boxPos = (SceneSymbolAnchorPosition)pos;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BoxMarkerSymbol"/> class.
    /// </summary>
    public BoxMarkerSymbol()
            : base()
    { }
    #region Public API Properties

    /// <summary>
    /// Gets or sets the width.
    /// </summary>
    /// <value>
    /// The width.
    /// </value>
    public double Width
    {
      get { return m_width; }
      set
      {
        // Assigning the current value keeps the cache and raises nothing. Because NaN != NaN,
        // assigning NaN always counts as a change.
        if (m_width != value)
        {
          m_width = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the height.
    /// </summary>
    /// <value>
    /// The Height.
    /// </value>
    public double Height
    {
      get { return m_height; }
      set
      {
        if (m_height != value)
        {
          m_height = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the depth.
    /// </summary>
    /// <value>
    /// The Depth.
    /// </value>
    public double Depth
    {
      get { return m_depth; }
      set
      {
        if (m_depth != value)
        {
          m_depth = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the color.
    /// </summary>
    /// <value>
    /// The color.
    /// </value>
    public override Color Color
    {
      get { return m_color; }
      set
      {
        if (m_color != value)
        {
          m_color = value;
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
      get { return m_boxPos; }
      set
      {
        if (m_boxPos == value)
          return;
        m_boxPos = value;
        SymbolChanged();
      }
    }
    #endregion
  }
}
