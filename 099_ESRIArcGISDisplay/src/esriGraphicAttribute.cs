using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// esriGraphicAttribute
  /// </summary>
  [Guid("621A2CE5-5333-4A5E-98F2-9E2FD91883BA")]
  public enum esriGraphicAttribute
  {
    /// <summary>
    /// esriGAVisibility
    /// </summary>
    esriGAVisibility = 0,
    /// <summary>
    /// esriGAMarker
    /// </summary>
    esriGAMarker = 1,
    /// <summary>
    /// esriGAMarkerSize
    /// </summary>
    esriGAMarkerSize = 2,
    /// <summary>
    /// esriGAMarkerAngle
    /// </summary>
    esriGAMarkerAngle = 3,
    /// <summary>
    /// esriGAMarkerRotateClockwise
    /// </summary>
    esriGAMarkerRotateClockwise = 4,
    /// <summary>
    /// esriGAStrokeWidth
    /// </summary>
    esriGAStrokeWidth = 0,
    /// <summary>
    /// esriGAStrokeCaps
    /// </summary>
    esriGAStrokeCaps = 1,
    /// <summary>
    /// esriGAStrokeJoins
    /// </summary>
    esriGAStrokeJoins = 2,
    /// <summary>
    /// esriGAStrokeColor
    /// </summary>
    esriGAStrokeColor = 3,
    /// <summary>
    /// esriGASolidColorPatternColor
    /// </summary>
    esriGASolidColorPatternColor = 0,
    /// <summary>
    /// esriGALinePatternColor
    /// </summary>
    esriGALinePatternColor = 0,
    /// <summary>
    /// esriGALinePatternWidth
    /// </summary>
    esriGALinePatternWidth = 1,
    /// <summary>
    /// esriGALinePatternAngle
    /// </summary>
    esriGALinePatternAngle = 2,
    /// <summary>
    /// esriGALinePatternStep
    /// </summary>
    esriGALinePatternStep = 3,
    /// <summary>
    /// esriGALinePatternOffset
    /// </summary>
    esriGALinePatternOffset = 4,
    /// <summary>
    /// esriGAGradientPatternColor1
    /// </summary>
    esriGAGradientPatternColor1 = 0,
    /// <summary>
    /// esriGAGradientPatternColor2
    /// </summary>
    esriGAGradientPatternColor2 = 1,
    /// <summary>
    /// esriGAGradientPatternStyle
    /// </summary>
    esriGAGradientPatternStyle = 2,
    /// <summary>
    /// esriGAGradientPatternInterval
    /// </summary>
    esriGAGradientPatternInterval = 3,
    /// <summary>
    /// esriGAGradientPatternPercent
    /// </summary>
    esriGAGradientPatternPercent = 4,
    /// <summary>
    /// esriGAGradientPatternAlgorithm
    /// </summary>
    esriGAGradientPatternAlgorithm = 5,
    /// <summary>
    /// esriGAGradientPatternAngle
    /// </summary>
    esriGAGradientPatternAngle = 6
  }
}
