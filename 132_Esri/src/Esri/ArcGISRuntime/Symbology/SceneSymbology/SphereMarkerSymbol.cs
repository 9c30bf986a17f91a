using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology {
  /// <summary>
  /// A 3D Sphere-shaped symbol.
  /// </summary>
  public sealed class SphereMarkerSymbol : SceneMarkerSymbol {
    /// <summary>
    /// Defaults are radius 10, 25 segments, red, no rotation.
    /// </summary>
    double m_radius = 10;
    Color m_color = Colors.Red;
    int m_segmentCount = 25;
    SceneSymbolAnchorPosition m_spherePos;
    double m_heading;
    double m_pitch;
    double m_roll;

    RuntimeCoreNet.CoreSphereSymbol m_coreSymbol;

    /// <summary>
    /// Passes no property name, but still clears the cache.
    /// </summary>
    internal void ChildSymbolChanged() {
      SymbolChanged(null);
    }

    /// <summary>
    /// Clears the cache so the next GetCoreSymbol call rebuilds from the fields, then raises the
    /// change.
    /// </summary>
    void SymbolChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
      m_coreSymbol = null;
      RaiseChanged(propertyName);
    }

    internal override RuntimeCoreNet.ICoreSymbol GetCoreSymbol() {
      if (m_coreSymbol == null) {
        // SegmentCount fills both native segment arguments, so the native symbol always gets equal
        // counts. Position comes before the angles here.
        m_coreSymbol = new RuntimeCoreNet.CoreSphereSymbol(m_radius,
                                                           m_segmentCount,
                                                           m_segmentCount,
                                                           Internal.GraphicUtils.FromColorToCore(m_color),
                                                           (RuntimeCoreNet.CoreSymbol3DPosition)m_spherePos,
                                                           m_heading,
                                                           m_pitch,
                                                           m_roll);
      }
      return m_coreSymbol;
    }

    internal SphereMarkerSymbol(RuntimeCoreNet.CoreSphereSymbol coreSymbol) {
      m_coreSymbol = coreSymbol;
      // Both segment outputs write to the same field. If the two native counts differ, only one
      // survives, and a later rebuild uses it for both.
      m_coreSymbol.GetInfo(out m_radius,
                           out m_segmentCount,
                           out m_segmentCount,
                           out uint col,
                           out RuntimeCoreNet.CoreSymbol3DPosition pos,
                           out m_heading,
                           out m_pitch,
                           out m_roll);
      m_color = Internal.GraphicUtils.FromCoreToColor(col);
      m_spherePos = (SceneSymbolAnchorPosition)pos;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SphereMarkerSymbol"/> class.
    /// </summary>
    public SphereMarkerSymbol() : base() { }
    #region Public API Properties

    /// <summary>
    /// Gets or sets the radius.
    /// </summary>
    /// <value>
    /// The radius.
    /// </value>
    public double Radius {
      get { return m_radius; }
      set {
        // Assigning the current radius keeps the cache and raises nothing.
        if (m_radius != value) {
          m_radius = value;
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
    public override Color Color {
      get { return m_color; }
      set {
        if (m_color != value) {
          m_color = value;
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
    public int SegmentCount {
      get {
        return m_segmentCount;
      }
      set {
        if (m_segmentCount == value)
          return;
        m_segmentCount = value;
        SymbolChanged();
      }
    }

    /// <summary>
    /// Gets or sets how the Point is positioned relative to the geometry.
    /// </summary>
    /// <value>
    /// The AnchorPosition.
    /// </value>
    public override SceneSymbolAnchorPosition AnchorPosition {
      get { return m_spherePos; }
      set {
        if (m_spherePos == value)
          return;
        m_spherePos = value;
        SymbolChanged();
      }
    }

    /// <summary>
    /// Gets or sets the rotation angle in degrees around the Vertical axis.
    /// </summary>
    /// <value>
    /// The heading.
    /// </value>
    public override double Heading {
      get { return m_heading; }
      set {
        if (m_heading != value) {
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
    public override double Pitch {
      get { return m_pitch; }
      set {
        if (m_pitch != value) {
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
    public override double Roll {
      get { return m_roll; }
      set {
        if (m_roll != value) {
          m_roll = value;
          SymbolChanged();
        }
      }
    }
    #endregion
  }
}
