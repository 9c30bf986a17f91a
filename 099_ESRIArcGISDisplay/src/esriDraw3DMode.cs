using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Enumerator used to pass to the ISymbol.Draw3D method indicating to the symbol its mode of drawing.
  /// </summary>
  [Guid("842E49B9-11B9-11D4-80DE-00C04FA0ADF8")]
  public enum esriDraw3DMode 
  {
    /// <summary>
    /// Silent drawing.
    /// </summary>
    esriDraw3DSilent = 1,
    /// <summary>
    /// A request to symbolize a selected feature.
    /// </summary>
    esriDraw3DSelection = 2,
    /// <summary>
    /// Geography drawing.
    /// </summary>
    esriDraw3DGeography = 4,
    /// <summary>
    /// Graphics drawing.
    /// </summary>
    esriDraw3DGraphics = 8,
    /// <summary>
    /// Instructs symbolization to symbolize rendering of opaque object.
    /// </summary>
    esriDraw3DOpaque = 16,
    /// <summary>
    /// Instructs symbolization to symbolize rendering of objects with transparency.
    /// </summary>
    esriDraw3DTransparent = 32,
    /// <summary>
    /// Ignore the 3D material.
    /// </summary>
    esriDrawIgnore3DMaterial = 64,
    /// <summary>
    /// Immediate drawing.
    /// </summary>
    esriDraw3DImmediate = 128
  }
}
