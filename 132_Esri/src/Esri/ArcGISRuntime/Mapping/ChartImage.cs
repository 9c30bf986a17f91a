using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
  /// <summary>
  /// A chart image that can be retrieved from RasterChart render parts. Instances of this class
  /// are typically created by calling RasterChart.ExportImageAsync.
  /// </summary>
  public sealed class ChartImage
  {
    /// <summary>
    /// Set once at construction; the image is derived from it lazily.
    /// </summary>
    private readonly CoreChartImage _coreReference;
    private RuntimeImage? _lazyImage;
    private readonly object _thisLock = new object();

    /// <summary>
    /// 96 is the baseline DPI; Image uses whatever value is set here when it is first built.
    /// </summary>
    internal float Dpi { get; set; } = 96f;

    private ChartImage(CoreChartImage coreReference)
    {
      _coreReference = coreReference;
    }

    [return: NotNullIfNotNull(nameof(coreChartImage))]
    internal static ChartImage? CreateFromCore(CoreChartImage? coreChartImage)
    {
      return coreChartImage is null ?
          null :
          new ChartImage(coreChartImage);
    }

    /// <summary>
    /// The image (bitmap format).
    /// </summary>
    public RuntimeImage Image => RuntimeLazy.GetNonNull(ref _lazyImage, _thisLock, _coreReference, cr => RuntimeImage.CreateFromCore(cr.Image, Dpi));
  }
}
