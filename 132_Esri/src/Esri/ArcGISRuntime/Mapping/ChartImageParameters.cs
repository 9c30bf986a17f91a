using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
  /// <summary>
  /// Parameters describing a chart image from a raster chart.
  /// </summary>
  /// <remarks>
  /// <see cref="ArcGISRuntime.Mapping.ChartImageParameters" /> are used as parameters to <see cref="ArcGISRuntime.Mapping.RasterChart.ExportImageAsync(ChartImageParameters)" />.
  /// This class controls the width and height of the returned chart image, the style
  /// of the image, whether or not the image should include a legend, and the DPI of
  /// the returned image.
  /// </remarks>
  public sealed class ChartImageParameters
  {
    /// <summary>
    /// The only state; every property reads or writes through this core object.
    /// </summary>
    internal CoreChartImageParameters CoreChartImageParameters { get; }
    private ChartImageParameters(CoreChartImageParameters coreReference)
    {
        CoreChartImageParameters= coreReference;
    }

    [return: NotNullIfNotNull(nameof(coreParameters))]
    internal static ChartImageParameters? CreateFromCore(CoreChartImageParameters? coreParameters)
    {
      // Null maps to null so an absent core parameter set stays absent.
      return coreParameters is null ? null : new ChartImageParameters(coreParameters);
    }

    /// <summary>
    /// Width and height are fixed here; the class offers no setter for them afterwards.
    /// </summary>
    public ChartImageParameters(int width, int height) : this(new CoreChartImageParameters(width, height))
    {
    }
    /// <summary>
    /// The pixel width of the requested image.
    /// </summary>
    public int Width => CoreChartImageParameters.Width;

    /// <summary>
    /// The pixel height of the requested image.
    /// </summary>
    public int Height => CoreChartImageParameters.Height;

    /// <summary>
    /// The value controlling whether or not to include a legend for the resulting image.
    /// </summary>
    public bool GenerateLegend
    {
        get => CoreChartImageParameters.GenerateLegend;
        set => CoreChartImageParameters.GenerateLegend = value;
    }

    /// <summary>
    /// The DPI (Dots Per Inch) to be used when calculating the size of symbols. 
    /// </summary>
    /// <remarks>
    /// Chart symbols are always defined with reference to a standard target DPI. When generating
    /// an image for a device, symbols need to be sized with respect to the device's pixel density, or
    /// they may appear too big or too small. The ChartImageParameters.Dpi value is used by the rendering engine
    /// to accurately size chart symbols.
    /// </remarks>
    public float Dpi
    {
        // The core stores a scale relative to 96 DPI: 192 DPI is stored as 2.0, and 2.0 reads back
        // as 192.
        get => CoreChartImageParameters.ScreenScale* 96; // CoreChartImageParameters.ScreenScale = DPI/96
        // A value of 0 stores a scale of 0; a negative value is not rejected here.
        set => CoreChartImageParameters.ScreenScale = value / 96;
    }

    /// <summary>
    /// The value controlling the style the image: chart only or chart and neatline.
    /// </summary>
    /// <remarks>
    /// A neatline is a border that wraps around the chart image. The neatline provides a border for legend elements that should
    /// to stylistically associated with the chart element itself, such as scale, date and Esri logo.
    /// </remarks>
    public ChartImageStyle Style
    {
        // A direct cast, so ChartImageStyle and CoreChartImageStyle must keep the same underlying
        // numbers.
        get => (ChartImageStyle)CoreChartImageParameters.Style;
        set => CoreChartImageParameters.Style = (CoreChartImageStyle)value;
    }
  }
}
