/*
 * Describes a ramp of size, color and opacity from start to end values, and builds the matching
 * core CoreRampInterpolator on demand. The core object is cached in m_CoreRampInterpolator. A
 * setter that changes a value clears that cache through InterpolatorChanged and then raises the
 * events inherited from SymbolInterpolator. The next GetCoreSymbolInterpolator call then rebuilds
 * the core object from the current fields. The internal constructor starts from an existing core
 * object and copies its values into the fields.
 */
using Esri.ArcGISRuntime.Internal;
using System.Windows.Media;
using RuntimeCoreNet;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Symbology
{
  public class RampInterpolator : SymbolInterpolator
  {
    private CoreRampInterpolator m_CoreRampInterpolator;
    internal override ICoreSymbolInterpolator GetCoreSymbolInterpolator()
    {
      // The core object is built only when the cache is empty. Sizes are narrowed to float, and
      // opacities are converted to bytes by GraphicUtils.
      if (m_CoreRampInterpolator == null)
      {
        uint coreStartColor = GraphicUtils.FromColorToCore(m_StartColor);
        uint coreEndColor = GraphicUtils.FromColorToCore(m_EndColor);
        byte startOpacity = GraphicUtils.DoubleOpacityToByte(m_StartOpacity);
        byte endOpacity = GraphicUtils.DoubleOpacityToByte(m_EndOpacity);
        m_CoreRampInterpolator = new CoreRampInterpolator((float)m_StartSize, (float)m_EndSize, coreStartColor, coreEndColor, startOpacity, endOpacity);
      }
      return m_CoreRampInterpolator;
    }

    private void InterpolatorChanged([CallerMemberName] string propertyName = null)
    {
      // The cache is cleared before notifying, so a listener that fetches the core interpolator in
      // response gets one built from the new value.
      m_CoreRampInterpolator = null;
      RaiseChanged(propertyName);
    }
    
    /// <summary>
    /// Sizes and opacities default to NaN, and colors to all-zero ARGB, until they are set or
    /// copied from a core object.
    /// </summary>
    private double m_StartSize = double.NaN;
    private double m_EndSize = double.NaN;
    private double m_StartOpacity = double.NaN;
    private double m_EndOpacity = double.NaN;

    private Color m_StartColor = Color.FromArgb(0, 0, 0, 0);
    private Color m_EndColor = Color.FromArgb(0, 0, 0, 0);

    /// <summary>
    /// The supplied core object becomes the cache, so GetCoreSymbolInterpolator returns it
    /// unchanged until a property changes.
    /// </summary>
    internal RampInterpolator(CoreRampInterpolator coreRampInterpolator)
    {
      m_CoreRampInterpolator = coreRampInterpolator;

      uint coreStartColor, coreEndColor;
      float interpolatorStartSize, interpolatorEndSize;
      double startOpacity, endOpacity;
      m_CoreRampInterpolator.GetInfo(out interpolatorStartSize, out interpolatorEndSize, out coreStartColor, out coreEndColor, out startOpacity, out endOpacity);
      m_StartColor = GraphicUtils.FromCoreToColor(coreStartColor);
      m_EndColor = GraphicUtils.FromCoreToColor(coreEndColor);
      m_StartSize = interpolatorStartSize;
      m_EndSize = interpolatorEndSize;
      m_StartOpacity = startOpacity;
      m_EndOpacity = endOpacity;
    }

    public RampInterpolator()
    {

    }

    public double StartSize
    {
      get
      {
        return m_StartSize;
      }
      set
      {
        // Assigning the same value skips the cache reset and the events. Because NaN != NaN is
        // true, assigning NaN over NaN still counts as a change.
        if (m_StartSize != value)
        {
          m_StartSize = value;
          InterpolatorChanged();
        }
      }
    }

    public double EndSize
    {
      get
      {
        return m_EndSize;
      }
      set
      {
        if (m_EndSize != value)
        {
          m_EndSize = value;
          InterpolatorChanged();
        }
      }
    }

    public Color StartColor
    {
      get
      {
        return m_StartColor;
      }
      set
      {
        if (m_StartColor != value)
        {
          m_StartColor = value;
          InterpolatorChanged();
        }
      }
    }

    public Color EndColor
    {
      get
      {
        return m_EndColor;
      }
      set
      {
        if (m_EndColor != value)
        {
          m_EndColor = value;
          InterpolatorChanged();
        }
      }
    }


    public double StartOpacity
    {
      get { return m_StartOpacity; }
      set
      {
        if (m_StartOpacity != value)
        {
          m_StartOpacity = value;
          InterpolatorChanged();
        }
      }
    }

    public double EndOpacity
    {
      get { return m_EndOpacity; }
      set
      {
        if (m_EndOpacity != value)
        {
          m_EndOpacity = value;
          InterpolatorChanged();
        }
      }
    }
  }
}
