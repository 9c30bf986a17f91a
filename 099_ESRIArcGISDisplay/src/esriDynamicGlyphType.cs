using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Identifies the type of glyph used in conjunction with a dynamic symbol.
  /// </summary>
  [Guid("46105EFC-46AF-4942-9C31-7CA741C18202")]
  public enum esriDynamicGlyphType
  {
    /// <summary>
    /// Marker drawn as a glyph.
    /// </summary>
    esriDGlyphMarker = 0,
    /// <summary>
    /// Line drawn as a glyph.
    /// </summary>
    esriDGlyphLine = 1,
    /// <summary>
    /// Text drawn as a glyph.
    /// </summary>
    esriDGlyphText = 2,
    /// <summary>
    /// Fill drawn as a glyph.
    /// </summary>
    esriDGlyphFill = 3
  }
}
