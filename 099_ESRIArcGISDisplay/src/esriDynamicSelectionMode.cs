using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Identifies whether the selected features can be drawn as dynamic.
  /// The modes can be combined: esriDSMNone, esriDSMLayers, esriDSMBeforeDynamicDraw, esriDSMAfterDynamicDraw, esriDSMDynamicDrawing.
  /// </summary>
  [Guid("A46270B5-1722-49D9-9116-D68811FFF715")]
  public enum esriDynamicSelectionMode
  {
    /// <summary>
    /// No mode. 
    /// </summary>
    esriDSMNone = 0x0000,
    /// <summary>
    /// Classic mode using the symbol assigned to the selection phase.
    /// </summary>
    esriDSMLayers = 0x0001,
    /// <summary>
    /// Draw the selection before the dynamic drawing.
    /// </summary>
    esriDSMBeforeDynamicDraw = 0x0010,
    /// <summary>
    /// Draw the selection after the dynamic drawing.
    /// </summary>
    esriDSMAfterDynamicDraw = 0x0100,
    /// <summary>
    /// Dynamic drawing of the selection.
    /// </summary>
    esriDSMDynamicDrawing = 0x1000
  }
}
