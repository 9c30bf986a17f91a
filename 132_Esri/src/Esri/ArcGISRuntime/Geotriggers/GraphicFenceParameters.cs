using CoreGraphicFenceParameters = RuntimeCoreNet.GeneratedWrappers.CoreGraphicFenceParameters;

namespace Esri.ArcGISRuntime.Geotriggers;

/// <summary>
/// FenceParameters used for detecting changes between a set of client created Graphics and a location feed.
/// </summary>
/// <remarks>
/// <para>Example Use</para>
/// <code>
/// using Esri.ArcGISRuntime.Geometry;
/// using Esri.ArcGISRuntime.Geotriggers;
/// using Esri.ArcGISRuntime.Symbology;
/// using Esri.ArcGISRuntime.UI;
/// using System;
/// using System.Collections.Generic;
///
/// namespace GeotriggerExamples
/// {
///     public class GraphicFenceGeotrigger
///     {
///         public GraphicFenceGeotrigger() => InitGeotrigger();
///
///         void InitGeotrigger()
///         {
///             // Create graphics used to initialize the fence parameters
///             var lineGraphic = new Graphic(new Polyline(new MapPoint[] {
///                 new MapPoint(0, 60),
///                 new MapPoint(100, 100)
///                 }));
///             var pointGraphic = new Graphic(new MapPoint(60, 20));
///   
///             // Initialize the fence parameters with our set of graphics
///             var graphicFenceParams = new GraphicFenceParameters(1004)
///             {
///                 Graphics = { lineGraphic, pointGraphic }
///             };
///
///             // Create a geotrigger with the new fence parameters
///             var textGeotrigger = new FenceGeotrigger(
///                 feed: null,
///                 fenceGeotriggerRuleType: FenceGeotriggerRuleType.EnterOrExit,
///                 fenceParameters: graphicFenceParams,
///                 messageExpression: "text message..");
///         }
///     }
/// }
/// </code>
/// </remarks>
public sealed class GraphicFenceParameters : FenceParameters
{
    /// <summary>
    /// Guards the lazy Graphics wrapper so all callers share one collection over the same core
    /// graphics.
    /// </summary>
    private readonly object _thisLock = new();

    private volatile UI.GraphicCollection? _lazyGraphics;

    /// <summary>
    /// This cast holds because every constructor hands the base a CoreGraphicFenceParameters.
    /// </summary>
    internal CoreGraphicFenceParameters CoreGraphicFenceParameters => (CoreGraphicFenceParameters)CoreFenceParameters;

    internal GraphicFenceParameters(
        CoreGraphicFenceParameters coreGraphicFenceParameters)
        : base(coreGraphicFenceParameters)
    {
    }

    /// <summary>
    /// Creates a new instance of <see cref="GraphicFenceParameters"/>.
    /// </summary>
    /// <param name="bufferDistance">The buffer distance used to evaluate changes between the Geotrigger Graphics and feed.</param>
    public GraphicFenceParameters(double bufferDistance)
        : this(new CoreGraphicFenceParameters(bufferDistance))
    {
    }

    /// <summary>
    /// A null core yields null; a non-null core always gets a fresh wrapper, with no caching by
    /// identity.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreFenceData))]
    internal static GraphicFenceParameters? CreateFromCore(CoreGraphicFenceParameters? coreFenceData)
    {
        if (coreFenceData == null) return null;

        return new GraphicFenceParameters(coreFenceData);
    }

    /// <summary>
    /// Gets a collection of graphics used when comparing with location feeds.
    /// </summary>
    public UI.GraphicCollection Graphics =>
        Internal.RuntimeLazy.GetNonNull(
            ref _lazyGraphics,
            _thisLock,
            CoreGraphicFenceParameters,
            c => new UI.GraphicCollection(c.Graphics));
}
