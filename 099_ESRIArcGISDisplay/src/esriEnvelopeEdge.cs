using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Enumeration for specifying edges of an envelope.
	/// </summary>
  [Guid("1235DE41-4EEB-11D1-B6CC-080009B996CC")]
  public enum esriEnvelopeEdge 
	{
    /// <summary>
    /// Top-left corner.
    /// </summary>
    esriEnvelopeEdgeTopLeft = 0,
    /// <summary>
    /// Top-middle edge.
    /// </summary>
    esriEnvelopeEdgeTopMiddle = 1,
    /// <summary>
    /// Top-right corner.
    /// </summary>
    esriEnvelopeEdgeTopRight= 2,
    /// <summary>
    /// Middle-left edge.
    /// </summary>
    esriEnvelopeEdgeMiddleLeft = 3,
    /// <summary>
    /// Middle-right edge.
    /// </summary>
    esriEnvelopeEdgeMiddleRight = 4,
    /// <summary>
    /// Bottom-left corner.
    /// </summary>
    esriEnvelopeEdgeBottomLeft = 5,
    /// <summary>
    /// Bottom-middle edge.
    /// </summary>
    esriEnvelopeEdgeBottomMiddle = 6,
    /// <summary>
    /// Bottom-right corner.
    /// </summary>
    esriEnvelopeEdgeBottomRight = 7
	};
}
