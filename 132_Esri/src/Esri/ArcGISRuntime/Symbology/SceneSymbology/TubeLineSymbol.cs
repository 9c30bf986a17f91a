using System;
using RuntimeCoreNet = Esri.ArcGISRuntime.RuntimeCore;

namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
  /// <summary>
  /// A 3D Tube-shaped symbol.
  /// </summary>
  public sealed class TubeLineSymbol : SceneLineSymbol
  {
    /// <summary>
    /// Defaults are width 5, 25 segments, black, unlike the red markers.
    /// </summary>
    double m_width = 5;
    int m_segmentCount = 25;
    Color m_color = Colors.Black;

    RuntimeCoreNet.CoreTubeSymbol m_coreSymbol;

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
        // Width is narrowed to float for the native symbol; segment count and color are passed as
        // they are.
        m_coreSymbol = new RuntimeCoreNet.CoreTubeSymbol((float)m_width, m_segmentCount, Internal.GraphicUtils.FromColorToCore(m_color));
      }
      return m_coreSymbol;
    }

    internal TubeLineSymbol(RuntimeCoreNet.CoreTubeSymbol coreSymbol)
    {
      m_coreSymbol = coreSymbol;
      // Width comes back as a float and is widened into the double field.
      m_coreSymbol.GetInfo(out float width, out m_segmentCount, out uint col);
      m_width = width;
      m_color = Internal.GraphicUtils.FromCoreToColor(col);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TubeLineSymbol"/> class.
    /// </summary>
    public TubeLineSymbol() : base() { }
    #region Public API Properties

    /// <summary>
    /// Gets or sets the width.
    /// </summary>
    /// <value>
    /// The width.
    /// </value>
    public override double Width
    {
      get { return m_width; }
      set
      {
        // Equals treats NaN as equal to NaN, so assigning NaN again raises nothing.
        if (!m_width.Equals(value))
        {
          m_width = value;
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
        if (m_segmentCount != value)
        {
          m_segmentCount = value;
          SymbolChanged();
        }
      }
    }
    #endregion
  }
}
