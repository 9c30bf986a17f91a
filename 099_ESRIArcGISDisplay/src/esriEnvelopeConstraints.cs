using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Enum specifying type of contraints to apply while tracking envelope feedback.
  /// </summary>
  [Guid("1235DE42-4EEB-11D1-B6CC-080009B996CC")]
  public enum esriEnvelopeConstraints 
  {
    /// <summary>
    /// Unconstrained track.
    /// </summary>
    esriEnvelopeConstraintsNone = 0,
    /// <summary>
    /// Square constraint.
    /// </summary>
    esriEnvelopeConstraintsSquare = 1,
    /// <summary>
    /// Aspect constraint.
    /// </summary>
    esriEnvelopeConstraintsAspect = 2
  };
}
