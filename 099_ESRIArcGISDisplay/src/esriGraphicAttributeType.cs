using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// esriGraphicAttributeType
  /// </summary>
  [Guid("E29B6FEA-B856-4E76-89F3-CD6F8BFA963F")]
  public enum esriGraphicAttributeType
  {
    /// <summary>
    /// esriAttributeTypeBoolean
    /// </summary>
    esriAttributeTypeBoolean = 0,
    /// <summary>
    /// esriAttributeTypeInteger
    /// </summary>
    esriAttributeTypeInteger = 1,
    /// <summary>
    /// esriAttributeTypeEnum
    /// </summary>
    esriAttributeTypeEnum = 2,
    /// <summary>
    /// esriAttributeTypeDouble
    /// </summary>
    esriAttributeTypeDouble = 3,
    /// <summary>
    /// esriAttributeTypeSize
    /// </summary>
    esriAttributeTypeSize = 4,
    /// <summary>
    /// esriAttributeTypeText
    /// </summary>
    esriAttributeTypeText = 5,
    /// <summary>
    /// esriAttributeTypeColor
    /// </summary>
    esriAttributeTypeColor = 6,
    /// <summary>
    /// esriAttributeTypeMarker
    /// </summary>
    esriAttributeTypeMarker = 7,
    /// <summary>
    /// esriAttributeTypeDash
    /// </summary>
    esriAttributeTypeDash = 8,
    /// <summary>
    /// esriAttributeTypeAngle
    /// </summary>
    esriAttributeTypeAngle = 9
  }
}
