using System.Runtime.CompilerServices;
using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// A 3D Cone-shaped symbol.
  /// </summary>
  public sealed class ConeMarkerSymbol : SceneMarkerSymbol
  {
    double m_radius_top;
    /// <summary>
    /// Defaults give a pointed cone: top radius 0, bottom radius 10, height 10, 25 segments, red.
    /// </summary>
    double m_height = 10;
    int m_segmentCount = 25;
    Color m_color = Colors.Red;
    double m_heading;
    double m_pitch;
    double m_roll;
    SceneSymbolAnchorPosition m_position;
    double m_radius_bottom = 10;
    RuntimeCoreNet.CoreConeSymbol m_coreSymbol;

    /// <summary>
    /// Every change discards the cached native symbol, so the next GetCoreSymbol call rebuilds it
    /// from the current fields. CallerMemberName supplies the name of the property that changed.
    /// </summary>
    void SymbolChanged([CallerMemberName] string propertyName = null)
    {
      m_coreSymbol = null;
      RaiseChanged(propertyName);
    }

    /// <summary>
    /// Passes no property name. The cache is still cleared and a change is still raised.
    /// </summary>
    internal void ChildSymbolChanged()
    {
      SymbolChanged(null);
    }

    /// <summary>
    /// Built lazily and reused until a property changes. Arguments go in the native order: top
    /// radius, bottom radius, height, segments, color, heading, pitch, roll, position.
    /// </summary>
    internal override RuntimeCoreNet.ICoreSymbol GetCoreSymbol()
    {
      if (m_coreSymbol == null)
      {
        m_coreSymbol = new RuntimeCoreNet.CoreConeSymbol(m_radius_top,
                                                         m_radius_bottom,
                                                         m_height,
                                                         m_segmentCount,
                                                         Internal.GraphicUtils.FromColorToCore(m_color),
                                                         m_heading,
                                                         m_pitch,
                                                         m_roll,
                                                         (RuntimeCoreNet.CoreSymbol3DPosition)m_position);
      }
      return m_coreSymbol;
    }

    /// <summary>
    /// Wraps an existing native symbol. The cache is set first, so GetCoreSymbol returns this same
    /// instance until a property changes.
    /// </summary>
    internal ConeMarkerSymbol(RuntimeCoreNet.CoreConeSymbol coreSymbol)
    {
      m_coreSymbol = coreSymbol;
      // The native call returns color as a packed uint and position as the native enum; both are
      // converted below.
      m_coreSymbol.GetInfo(out m_radius_top, out m_radius_bottom, out m_height, out m_segmentCount, out uint col, out m_heading, out m_pitch, out m_roll, out RuntimeCoreNet.CoreSymbol3DPosition pos);
      m_color = Internal.GraphicUtils.FromCoreToColor(col);
      m_position = (SceneSymbolAnchorPosition)pos;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ConeMarkerSymbol"/> class.
    /// </summary>
    public ConeMarkerSymbol()
            : base()
    { }
    #region Public API Properties

    /// <summary>
    /// Gets or sets the radius top.
    /// </summary>
    /// <value>
    /// The RadiusTop.
    /// </value>
    public double RadiusTop
    {
      get { return m_radius_top; }
      set
      {
        // The guard means that assigning the current value keeps the cache and raises nothing. NaN
        // != NaN, so assigning NaN always counts as a change.
        if (m_radius_top != value)
        {
          m_radius_top = value;
          SymbolChanged();
        }
      }
    }

    /// <summary>
    /// Gets or sets the radius bottom.
    /// </summary>
    /// <value>
    /// The RadiusBottom.
    /// </value>
    public double RadiusBottom
    {
      get { return m_radius_bottom; }
      set
      {
        if (m_radius_bottom != value)
        {
          m_radius_bottom = value;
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
    /// Gets or sets the number of segments.
    /// </summary>
    /// <value>
    /// The segments
    /// </value>
    public int SegmentCount
    {
      get
      {
        return m_segmentCount;
      }
      set
      {
        // This is the same no-change guard, written as an early return.
        if (m_segmentCount == value)
          return;
        m_segmentCount = value;
        SymbolChanged();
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
      get { return m_position; }
      set
      {
        if (m_position == value)
          return;
        m_position = value;
        SymbolChanged();
      }
    }

    #endregion
  }
}
