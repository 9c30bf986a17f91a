using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.AdvancedSymbology
{
  /// <summary>
  /// Instances of this class are returned by the MessageLayer class. They should not be created directly.
  /// </summary>
  public class DictionaryRenderer : Renderer
  {
    private readonly Dictionary<string, object> m_properties;

    internal DictionaryRenderer(IDictionary<string, object> properties)
    {
      // The properties are copied into a new dictionary, so later changes to the caller's
      // dictionary do not reach this renderer, and setters here do not write back to it.
      m_properties = new Dictionary<string, object>(properties);
    }

    /// <summary>
    /// Gets or sets a value indicating whether labels are visible.
    /// </summary>
    public bool LabelsVisible
    {
      // Throws KeyNotFoundException if the properties lack "labelsVisible", and
      // InvalidCastException if the stored value is not a boxed bool.
      get { return (bool)m_properties["labelsVisible"]; }
      set
      {
        // Setting the current value again raises no change notification.
        if (LabelsVisible == value)
          return;
        m_properties["labelsVisible"] = value;
        OnPropertyChanged("LabelsVisible");
      }
    }

    /// <summary>
    /// Expressed as a ratio relative to a Dictionary symbol.
    /// For example, in Mil2525C symbols are defined in a 100x100 unit. If a value of 200 is used, the symbols would be displayed at twice their base size (or approximately 200x200 units). 
    /// The default value is 100 which results in a scale factor of 1.
    /// A smaller value (relatively) shrinks symbols while a larger value expands them.
    /// </summary>
    public double SymbolScaleFactor
    {
      get { return Convert.ToDouble(m_properties["symbolScaleFactor"]); }
    }

    /// <summary>
    /// The point at which labels are displayed.
    /// </summary>
    public double MinLabelScale
    {
      get { return Convert.ToDouble(m_properties["minLabelScale"]); }
      set
      {
        // Exact double comparison: only a bit-identical value skips the notification.
        if (MinLabelScale == value)
          return;
        m_properties["minLabelScale"] = value;
        OnPropertyChanged("MinLabelScale");
      }
    }

    /// <summary>
    /// The point at which labels are hidden (for example, when zoomed in to too high a level).
    /// </summary>
    public double MaxLabelScale
    {
      get { return Convert.ToDouble(m_properties["maxLabelScale"]); }
      set
      {
        if (MaxLabelScale == value)
          return;
        m_properties["maxLabelScale"] = value;
        OnPropertyChanged("MaxLabelScale");
      }
    }
  }
}
