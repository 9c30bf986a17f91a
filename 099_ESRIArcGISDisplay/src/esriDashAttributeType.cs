using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Attribute stipulation for the ILineSymbol SetDashAttribute method.
  /// </summary>
  [Guid("DAE1B488-BBB1-4927-BB8D-F9CEFDC920CE")]
  public enum esriDashAttributeType
  {
    /// <summary>
    /// Fills and gaps.
    /// </summary>
    esriDashAttributeTypeFillsAndGaps = 0,

    /// <summary>
    /// Override the line draw pattern to only have gaps.
    /// </summary>
    esriDashAttributeTypeOnlyGaps = 1
  }
}
