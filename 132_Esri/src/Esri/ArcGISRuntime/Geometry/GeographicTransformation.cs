/*
 * Wraps a core geographic transformation. It passes the core object to the base datum
 * transformation and also keeps a typed reference to it. Its steps are exposed as a read-only list
 * that is converted from the core steps on first access.
 */
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry;

public sealed class GeographicTransformation : DatumTransformation
{
  private readonly CoreGeographicTransformation _coreReference;

  /// <summary>
  /// Starts null and is filled through RuntimeLazy on the first read of Steps, so later reads can
  /// reuse the converted list.
  /// </summary>
  private IReadOnlyList<GeographicTransformationStep>? _lazySteps;

  internal CoreGeographicTransformation CoreGeographicTransformation => _coreReference;

  internal GeographicTransformation(CoreGeographicTransformation coreGeographicTransformation)
    : base(coreGeographicTransformation)
  {
    _coreReference = coreGeographicTransformation;
  }

  /// <summary>
  /// Tells nullable analysis that the result is non-null whenever the argument is non-null, since
  /// only a null core object yields null.
  /// </summary>
  [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreGeographicTransformation))]
  internal static GeographicTransformation? CreateFromCore(CoreGeographicTransformation? coreGeographicTransformation)
  {
    if (coreGeographicTransformation is not null)
    {
      return new GeographicTransformation(coreGeographicTransformation);
    }

    return null;
  }

  public IReadOnlyList<GeographicTransformationStep> Steps =>
    RuntimeLazy.GetNonNull(ref _lazySteps, _thisLock, _coreReference, c => c.Steps.AsReadOnlyListGeographicTransformationStep());
}
