using System;
using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// A 3D pyramid-shaped symbol.
  /// </summary>
  public sealed class TetrahedronMarkerSymbol : SceneMarkerSymbol
  {
    /// <summary>
    /// Defaults are width 10, height 10, red, no rotation.
    /// </summary>
    double m_width = 10;
    double m_height = 10;
    Color m_color = Colors.Red;
    double m_heading;
    double m_pitch;
    double m_roll;
    SceneSymbolAnchorPosition m_anchorPosition;

    RuntimeCoreNet.CoreTetrahedronSymbol m_coreSymbol;

    internal void ChildSymbolChanged()
    {
      SymbolChanged(null);
    }

    /// <summary>
    /// Clears the cache so the next GetCoreSymbol call rebuilds from the fields, then raises the
    /// change.
    /// </summary>
    void SymbolChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
      m_coreSymbol = null;
      RaiseChanged(propertyName);
    }

    internal override RuntimeCoreNet.ICoreSymbol GetCoreSymbol()
    {
      if (m_coreSymbol == null)
      {
        // The native symbol takes floats, so sizes and angles are narrowed. For example, 0.1
        // reaches it as about 0.100000001490116.
        m_coreSymbol = new RuntimeCoreNet.CoreTetrahedronSymbol((float)m_width,
                                                                (float)m_height,
                                                                Internal.GraphicUtils.FromColorToCore(m_color),
                                                                (float)m_heading,
                                                                (float)m_pitch,
                                                                (float)m_roll,
                                                                (RuntimeCoreNet.CoreSymbol3DPosition)m_anchorPosition);
      }
      return m_coreSymbol;
    }

    internal TetrahedronMarkerSymbol(RuntimeCoreNet.CoreTetrahedronSymbol coreSymbol)
    {
      m_coreSymbol = coreSymbol;
      // Values come back as floats and are widened, so a wrapped symbol can report slightly
      // different numbers from those first set.
      m_coreSymbol.GetInfo(out float width, out float height, out uint color, out float heading, out float pitch, out float roll, out RuntimeCoreNet.CoreSymbol3DPosition anchorPosition);
      m_width = width;
      m_height = height;
      m_heading = heading;
      m_pitch = pitch;
      m_roll = roll;
      m_color = Internal.GraphicUtils.FromCoreToColor(color);
      m_anchorPosition = (SceneSymbolAnchorPosition)anchorPosition;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TetrahedronMarkerSymbol"/> class.
    /// </summary>
    public TetrahedronMarkerSymbol()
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
        // Equals treats NaN as equal to NaN, so assigning NaN twice raises only one change.
        if (!m_width.Equals(value))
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
        if (!m_height.Equals(value))
        {
          m_height = value;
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
        if (!m_heading.Equals(value))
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
        if (!m_pitch.Equals(value))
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
        if (!m_roll.Equals(value))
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
      get { return m_anchorPosition; }
      set
      {
        if (m_anchorPosition == value)
          return;
        m_anchorPosition = value;
        SymbolChanged();
      }
    }

    #endregion
  }
}
