using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client.Tasks
{
  using Geometry = ESRI.ArcGIS.Client.Geometry.Geometry;
  /// <summary>
  /// The ComputeHistogramsTask executes a ComputeHistogram operation on an image service layer resource.
  /// This operation computes histograms from the data in a specific bounding box range
  /// and pixel size referenced by the image service.
  /// </summary>
  public class ComputeHistogramsTask : TaskBase
  {
    /// <summary>
    /// Event raised when the ComputeHistograms operation is completed.
    /// </summary>
    public event EventHandler<ComputeHistogramsEventArgs> ComputeHistogramsCompleted;

    /// <summary>
    /// Initializes a new instance of the ComputeHistogramsTask class.
    /// </summary>
    /// <param name="url">The URL of an image service. (Required)</param>
    /// <exception cref="System.ArgumentException">The url parameter is either null or empty</exception>
    public ComputeHistogramsTask(string url) : base(url)
    {
    }

    /// <summary>
    /// Synchronously computes histograms for the specified Web service accessible over the network.
    /// </summary>
    /// <param name="envelope">The Envelope geometry that defines the extent for the operation. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <returns>The Histograms Result. </returns>
    public HistogramsResult ComputeHistograms(Envelope envelope, ComputeHistogramsParameter parameter)
    {
        return computeHistograms(envelope, parameter);
    }

    /// <summary>
    /// Synchronously computes histograms for the specified Web service accessible over the network.
    /// </summary>
    /// <param name="polygon">The Polygon geometry that defines the extent for the operation. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <returns>The Histograms Result. </returns>
    public HistogramsResult ComputeHistograms(Polygon polygon, ComputeHistogramsParameter parameter)
    {
      return computeHistograms(polygon, parameter);
    }

    /// <summary>
    /// Synchronously computes histograms for the specified Web service accessible over the network.
    /// </summary>
    /// <param name="geometry">The Geometry geometry that defines the extent for the operation. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <returns>The Histograms Result. </returns>
    private HistogramsResult computeHistograms(Geometry geometry, ComputeHistogramsParameter parameter)
    {
        // Validation runs before any request, so an unsupported geometry throws without contacting
        // the service. The geometry must not be null.
        ValidateComputeHistograms(geometry, parameter);
        
        var results = Request(Url + "/computehistograms", GetParameters(geometry, parameter), false);
        // Parsing is shared with ImageServiceMetadataTask. The result's second argument is always
        // null here.
        var histograms = ImageServiceMetadataTask.deserializeHistograms(results);
      
        return new HistogramsResult(histograms, null);
    }

    /// <summary>
    /// Computes histograms for the specified Envelope Extent. When the operation is complete, the ComputeHistogramsCompleted event is
    /// fired with the histograms result(s) or an error, is passed back to the ComputeHistogramsCompleted event handler. 
    /// </summary>
    /// <param name="envelope">The Envelope Extent compute histogram. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <param name="userToken"> Object passed to the handler of the ComputeHistogramsCompleted event. (Optional)</param>
    public void ComputeHistogramsAsync(Envelope envelope, ComputeHistogramsParameter parameter, object userToken = null)
    {
        Action<Task<HistogramsResult>> completeCallback =  e =>
        {
            // The event is raised only for a task that did not fault, has a non-null result and
            // has a subscriber. This callback raises nothing on a fault.
            if (!e.IsFaulted && e.Result != null && ComputeHistogramsCompleted != null)
                ComputeHistogramsCompleted(this, new ComputeHistogramsEventArgs(e.Result, userToken));
        };

        // userToken is passed both into the completion event args and to the event-based helper.
        HandeEventBasedTask(ct => ComputeHistogramsTaskAsync(envelope, parameter, ct), null, completeCallback, userToken);    
    }
    
    /// <summary>
    /// Computes histograms for the specified Polygon Extent. When the operation is complete, the ComputeHistogramsCompleted event is
    /// fired with the histograms result(s) or an error, is passed back to the ComputeHistogramsCompleted event handler. 
    /// </summary>
    /// <param name="polygon">The Polygon Extent to compute histogram. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <param name="userToken"> Object passed to the handler of the ComputeHistogramsCompleted event. (Optional)</param>
    public void ComputeHistogramsAsync(Polygon polygon, ComputeHistogramsParameter parameter, object userToken = null)
    {
        Action<Task<HistogramsResult>> completeCallback = e =>
        {
            if (!e.IsFaulted && e.Result != null && ComputeHistogramsCompleted != null)
                ComputeHistogramsCompleted(this, new ComputeHistogramsEventArgs(e.Result, userToken));
        };

        HandeEventBasedTask(ct => ComputeHistogramsTaskAsync(polygon, parameter, ct), null, completeCallback, userToken);    
    }

    /// <summary>
    /// Returns the Histogram for a polygon. This method allows you to wait for the result instead of attaching an event handler and
    /// response event. This is the TaskAsync equivalent of the ComputeHistogramsAsync function.
    /// </summary>
    /// <param name="polygonExtent">The Polygon Extent. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <returns>An async task that can be awaited</returns>
    public Task<HistogramsResult> ComputeHistogramsTaskAsync(Polygon polygonExtent, ComputeHistogramsParameter parameter)
    {
        // Overloads without a token pass CancellationToken.None, so the returned task cannot be
        // cancelled by the caller.
        return computeHistogramsAsync(polygonExtent, parameter, CancellationToken.None);
    }


    /// <summary>
    /// Asynchronously computes histograms for the specified Polygon and optional CancellationToken. 
    /// </summary>
    /// <param name="polygon">The Polygon geometry that defines the extent for the operation. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <param name="cancellationToken">The CancellationToken. (Optional)</param>
    /// <returns>The Histograms Result. </returns>
    public Task<HistogramsResult> ComputeHistogramsTaskAsync(Polygon polygon, ComputeHistogramsParameter parameter, CancellationToken cancellationToken)
    {
        return computeHistogramsAsync(polygon, parameter, cancellationToken);
    }

    /// <summary>
    /// Returns the Histogram for a envelope. This method allows you to wait for the result instead of attaching an event handler and
    /// response event. This is the TaskAsync equivalent of the ComputeHistogramsAsync function.
    /// </summary>
    /// <param name="envelopeExtent">The Envelope Extent. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <returns>An async task that can be awaited</returns>
    public Task<HistogramsResult> ComputeHistogramsTaskAsync(Envelope envelopeExtent, ComputeHistogramsParameter parameter)
    {
        return computeHistogramsAsync(envelopeExtent, parameter, CancellationToken.None);
    }

    /// <summary>
    /// Asynchronously computes histograms for the specified Envelope and optional CancellationToken. 
    /// </summary>
    /// <param name="envelope">The Envelope geometry that defines the extent for the operation. (Required)</param>
    /// <param name="parameter">The compute histogram parameters. (Required)</param>
    /// <param name="cancellationToken">The CancellationToken. (Optional)</param>
    /// <returns>The Histograms Result. </returns>
    public Task<HistogramsResult> ComputeHistogramsTaskAsync(Envelope envelope, ComputeHistogramsParameter parameter, CancellationToken cancellationToken)
    {
        return computeHistogramsAsync(envelope, parameter, cancellationToken);
    }

    private Task<HistogramsResult> computeHistogramsAsync(Geometry geometry, ComputeHistogramsParameter parameter, CancellationToken cancellationToken)
    {
        // Validation runs synchronously, before the task is created. A bad Url or geometry
        // therefore throws from this call itself rather than faulting the returned task.
        ValidateComputeHistograms(geometry, parameter);

        return HandleTaskAsync(Url + "/computehistograms", GetParameters(geometry, parameter),
            cancellationToken, stringResult =>
            {
                // The service's response string is parsed into histograms when the request
                // completes.
                HistogramsResult result = new HistogramsResult(ImageServiceMetadataTask.deserializeHistograms(stringResult), null);
                return result;
            });
    }

    /// <summary>
    /// Validation is shared by the synchronous and asynchronous paths so both reject the same
    /// input.
    /// </summary>
    private void ValidateComputeHistograms(Geometry geometry, ComputeHistogramsParameter parameter)
    {
        if (string.IsNullOrEmpty(Url))
          throw new InvalidOperationException(Resources.Generic_UrlNotSet);

        // The type is compared exactly, so subclasses of Polygon or Envelope are rejected too.
        if (geometry.GetType() != typeof(Polygon) && geometry.GetType() != typeof(Envelope))
          throw new InvalidOperationException(Resources.Generic_GeometryTypeNotSupported);

    }
    
    private Dictionary<string, string> GetParameters(Geometry geometry, ComputeHistogramsParameter parameter)
    {
      Dictionary<string, string> query = new Dictionary<string, string>();
      // geometry and geometryType are always sent, and both are derived from the same geometry
      // object.
      query.Add("geometry", ArcGISJsonWriter.GeometryToJson(geometry));

      query.Add("geometryType", ArcGISJsonWriter.ToEsriGeometryType(geometry));

      // A null parameter is accepted. The request then carries only geometry and geometryType.
      if (parameter != null)
      {
          if(parameter.MosaicRule != null)
              query.Add("mosaicRule",parameter.MosaicRule.ToJson());
          if (parameter.RenderingRule != null)
              query.Add("renderingRule", parameter.RenderingRule.ToJson());

          Size size = parameter.PixelSize;

          // The pixel size is sent as "width,height", e.g. Width 30 and Height 30 give "30,30".
          if(size != default(Size))
              query.Add("pixelSize", string.Format(CultureInfo.InvariantCulture, "{0},{1}",parameter.PixelSize.Width, parameter.PixelSize.Height));
      }

      return query;

    }    
  }

  /// <summary>
  /// Contains information about the results of a ComputeHistograms operation.
  /// </summary>
  public sealed class ComputeHistogramsEventArgs : TaskEventArgs
  {
    /// <summary>
    /// The constructor is internal, so these args are only created inside this library.
    /// </summary>
    internal ComputeHistogramsEventArgs(HistogramsResult result, object userToken) : base(userToken)
    {
      Result = result;
    }

    /// <summary>
    /// The result of the ComputeHistograms operation.
    /// </summary>
    public HistogramsResult Result { get; internal set; }
  }

  /// <summary>
  /// A ComputeHistogramsParameter object defines the bounding box range and pixel size
   /// referenced by the image service.
  /// </summary>
  public sealed class ComputeHistogramsParameter
  {
    /// <summary>
    /// Initializes a new instance of the ComputeHistogramsParameter class
    /// </summary>
    public ComputeHistogramsParameter() {}

    /// <summary>
    /// Gets or sets the mosaic rule. (Optional)
    /// </summary>
    public MosaicRule MosaicRule { get; set; }
    
    /// <summary>
    /// Gets or sets the rendering rule. (Optional)
    /// </summary>
    public RenderingRule RenderingRule { get; set; }

    /// <summary>
    /// Gets or sets the size of the pixel. (Optional)
    /// </summary>
    public Size PixelSize { get; set; }
  }
}
