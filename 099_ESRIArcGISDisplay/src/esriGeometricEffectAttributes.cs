using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Enumerates the attributes of a geometric effect.
  /// </summary>
  [Guid("536BE548-4015-461F-913F-F5E8F11AFD1C")]
  public enum esriGeometricEffectAttributes
  {
    /// <summary>esriGAControlPointsTolerance</summary>
    esriGAControlPointsTolerance = 0,
    /// <summary>esriGABufferSize</summary>
    esriGABufferSize = 0,
    /// <summary>esriGACutCurveBegin</summary>
    esriGACutCurveBegin = 0,
    /// <summary>esriGACutCurveEnd</summary>
    esriGACutCurveEnd = 1,
    /// <summary>esriGACutCurveInvert</summary>
    esriGACutCurveInvert = 2,
    /// <summary>esriGADashPattern</summary>
    esriGADashPattern = 0,
    /// <summary>esriGADashEndings</summary>
    esriGADashEndings = 1,
    /// <summary>esriGADashPosition</summary>
    esriGADashPosition = 2,
    /// <summary>esriGADashOffsetAtEnd</summary>
    esriGADashOffsetAtEnd = 3,
    /// <summary>esriGADonutWidth</summary>
    esriGADonutWidth = 0,
    /// <summary>esriGADonutSimple</summary>
    esriGADonutSimple = 1,
    /// <summary>esriGADonutMethod</summary>
    esriGADonutMethod = 2,
    /// <summary>esriGAEnclosingPolygonMethod</summary>
    esriGAEnclosingPolygonMethod = 0,
    /// <summary>esriGAOffsetCurveOffset</summary>
    esriGAOffsetCurveOffset = 0,
    /// <summary>esriGAOffsetCurveMethod</summary>
    esriGAOffsetCurveMethod = 1,
    /// <summary>esriGAOffsetCurveSimple</summary>
    esriGAOffsetCurveSimple = 2,
    /// <summary>esriGAOffsetCurveOption</summary>
    esriGAOffsetCurveOption = 3,
    /// <summary>esriGAOffsetCurveCount</summary>
    esriGAOffsetCurveCount = 4,
    /// <summary>esriGARadialAngle</summary>
    esriGARadialAngle = 0,
    /// <summary>esriGARadialLength</summary>
    esriGARadialLength = 1,
    /// <summary>esriGAReverse</summary>
    esriGAReverse = 0,
    /// <summary>esriGASimplifyTolerance</summary>
    esriGASimplifyTolerance = 0,
    /// <summary>esriGASmoothTolerance</summary>
    esriGASmoothTolerance = 0,
    /// <summary>esriGARegularPolygonRadius</summary>
    esriGARegularPolygonRadius = 0,
    /// <summary>esriGARegularPolygonEdges</summary>
    esriGARegularPolygonEdges = 1,
    /// <summary>esriGARegularPolygonAngle</summary>
    esriGARegularPolygonAngle = 2,
    /// <summary>esriGAWavePeriod</summary>
    esriGAWavePeriod = 0,
    /// <summary>esriGAWaveWidth</summary>
    esriGAWaveWidth = 1,
    /// <summary>esriGAWaveStyle</summary>
    esriGAWaveStyle = 2,
    /// <summary>esriGAWaveSeed</summary>
    esriGAWaveSeed = 3,
    /// <summary>esriGAMoveXOffset</summary>
    esriGAMoveXOffset = 0,
    /// <summary>esriGAMoveYOffset</summary>
    esriGAMoveYOffset = 1,
    /// <summary>esriGAScaleXFactor</summary>
    esriGAScaleXFactor = 0,
    /// <summary>esriGAScaleYFactor</summary>
    esriGAScaleYFactor = 1,
    /// <summary>esriGARotateAngle</summary>
    esriGARotateAngle = 0,
    /// <summary>esriGATaperedPolygonFromWidth</summary>
    esriGATaperedPolygonFromWidth = 0,
    /// <summary>esriGATaperedPolygonToWidth</summary>
    esriGATaperedPolygonToWidth = 1,
    /// <summary>esriGATaperedPolygonLength</summary>
    esriGATaperedPolygonLength = 2,
    /// <summary>esriGAArrowType</summary>
    esriGAArrowType = 0,
    /// <summary>esriGAArrowWidth</summary>
    esriGAArrowWidth = 1,
    /// <summary>esriGAJogLength</summary>
    esriGAJogLength = 0,
    /// <summary>esriGAJogAngle</summary>
    esriGAJogAngle = 1,
    /// <summary>esriGAJogPosition</summary>
    esriGAJogPosition = 2,
    /// <summary>esriGAExtensionOrigin</summary>
    esriGAExtensionOrigin = 0,
    /// <summary>esriGAExtensionDeflection</summary>
    esriGAExtensionDeflection = 1,
    /// <summary>esriGAExtensionLength</summary>
    esriGAExtensionLength = 2,
    /// <summary>esriGAOffsetTangentMethod</summary>
    esriGAOffsetTangentMethod = 0,
    /// <summary>esriGAOffsetTangentOffset</summary>
    esriGAOffsetTangentOffset = 1,
    /// <summary>esriGASuppressSuppress</summary>
    esriGASuppressSuppress = 0,
    /// <summary>esriGASuppressInvert</summary>
    esriGASuppressInvert = 1
  }
}
