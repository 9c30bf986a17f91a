/*
 * Fetches elevation tiles from an ArcGIS image service over HTTP and hands them to a core
 * elevation layer. InitializeAsync reads the service's JSON metadata into initialization info and
 * starts a HEAD probe that records the ETag of the service's NoData tile. CreateCoreLayerAsync
 * then builds the core layer from that stored info, so it relies on initialization having finished
 * first. Tile requests and cancellations go through a synchronized queue that CheckQueue drains
 * under a lock, capping concurrent downloads with taskCount. Failed downloads, non-success
 * responses and tiles matching the NoData ETag all complete with null ImageData.
 */
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Layers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Esri.ArcGISRuntime.Controls
{
  public sealed class ServiceElevationSource : ElevationSource
  {
    /// <summary>
    /// CheckQueue returns only when taskCount is above this value, so up to seven downloads run at
    /// once: at taskCount 6 one more still starts.
    /// </summary>
    private const int QueueSize = 6;
    private System.Net.Http.HttpMessageHandler m_httpMessageHandler;
    private ArcGISHttpClient m_httpClient;
    private string m_ServiceUri;
    private string m_Token;
    private Task m_InitializeTask;
    /// <summary>
    /// Pending tile requests; entries are added by EnqueueTile, removed by CancelTile and taken by
    /// CheckQueue.
    /// </summary>
    private readonly SynchronizedQueue<ElevationTileRequest> RequestQueue = new SynchronizedQueue<ElevationTileRequest>();
    private object processingTasksLock = new object();
    private RuntimeCoreNet.CoreElevationLayer _coreLayer = null;
    /// <summary>
    /// Number of downloads started by CheckQueue and not yet finished; read and written only while
    /// holding processingTasksLock.
    /// </summary>
    private int taskCount;
    /// <summary>
    /// Stays null until the probe in DetectNoDataTile succeeds, and while it is null IsNoDataTile
    /// reports false for every tile.
    /// </summary>
    private string m_NoDataTileETag;

    /// <summary />
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ServiceElevationSource()
    {
      m_httpMessageHandler = new ArcGISHttpClientHandler();
      this.Client = new ArcGISHttpClient(m_httpMessageHandler);
    }

    public ServiceElevationSource (System.Uri serviceUri)
      : this ()
    {
      if (serviceUri == (System.Uri) null)
        throw new ArgumentNullException(nameof (serviceUri), Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            // The string form given by the caller is kept, not a normalized one.
            this.ServiceUri = serviceUri.OriginalString;
    }

		~ServiceElevationSource()
		{
			// Goes through the Client setter, which disposes the current client.
			this.Client = null;
		}

		private ArcGISHttpClient Client
		{
			get
			{
        // Recreates a client on demand, for instance after the setter was given null.
        if (m_httpClient == null)
        {
          m_httpClient = new ArcGISHttpClient(m_httpMessageHandler);
        }
        return m_httpClient;
			}
			set
			{
				if (m_httpClient != null)
				{
					m_httpClient.Dispose();
				}
				m_httpClient = value;
			}
		}

    public string ServiceUri
    {
      get
      {
        return m_ServiceUri;
      }
      set
      {
        m_ServiceUri = value;
        OnPropertyChanged("ServiceUri");
      }
    }

    public string Token
    {
      get
      {
        return m_Token;
      }
      set
      {
        m_Token = value;
        OnPropertyChanged("Token");
      }
    }


    private Esri.ArcGISRuntime.Layers.DynamicLayerInitializationInfo TileInfo { get; set; }

    /// <summary>
    /// Declared async void, so callers cannot await it and any exception is swallowed below; tiles
    /// requested before it finishes are not checked against the NoData ETag.
    /// </summary>
    private async void DetectNoDataTile()
    {
      try
      {
        // Request a tile at a level that does not exist, so the service answers with its NoData tile
        Uri tileUrl = GetTileUrl(-1, int.MaxValue, 0, 0);
        using (HttpRequestMessage mSG = new HttpRequestMessage(HttpMethod.Head, tileUrl))
        {
          mSG.Headers.ConnectionClose = true;
          HttpResponseMessage m = await Client.SendAsync(mSG);
          if (m.Headers.Contains("ETag"))
          {
            m_NoDataTileETag = m.Headers.GetValues("ETag").FirstOrDefault();
          }
        }
      }
      catch 
      {
        // Not a problem if this failed
      }
    }

    private async Task<Esri.ArcGISRuntime.Layers.DynamicLayerInitializationInfo> OnInitializeElevationLayerRequested()
    {      
      // Obtain session
      var parameters = new Dictionary<string, string>();
      parameters["f"]="json";
      HttpResponseMessage response = await Client.GetOrPostAsync(ServiceUri, parameters);
      if (response.IsSuccessStatusCode)
      {
        // Not awaited: the probe runs while the metadata is parsed.
        DetectNoDataTile();
        DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(ImageServiceInfo)); 
        var stream = await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync();
        var serviceInfo = serializer.ReadObject(stream) as ImageServiceInfo;
        var tileInfo=serviceInfo.TileInfo;
        var dynamicLayerInitInfo = new DynamicLayerInitializationInfo(serviceInfo.SpatialReference);
        dynamicLayerInitInfo.Extent = serviceInfo.Extent;
        // Wrap-around is reported only when the service's CurrentVersion is 10 or higher.
        dynamicLayerInitInfo.SupportsWrapAround=serviceInfo.CurrentVersion >= 10;
        dynamicLayerInitInfo.SupportsRotation=false;
        dynamicLayerInitInfo.SupportsTimeExtent=serviceInfo.TimeInfo!=null;
        // A service without tile info yields a null TileInfo; otherwise each service LOD becomes
        // one Lod, in the same order.
        dynamicLayerInitInfo.TileInfo = tileInfo == null ? null : new TiledLayerInitializationInfo(tileInfo.Cols, tileInfo.Rows, tileInfo.Origin.X, tileInfo.Origin.Y, serviceInfo.FullExtent, tileInfo.Dpi,
          tileInfo.Lods.Select(l => new Esri.ArcGISRuntime.Layers.Lod(l.Resolution, l.Scale)).ToArray());
        return dynamicLayerInitInfo;                
      }
      else
        throw new HttpRequestException(response.ReasonPhrase);
    }

    internal override Task InitializeAsync()
    {
      // The first call starts initialization and later calls share the same task.
      if ((this.m_InitializeTask == null))
        this.m_InitializeTask = OnInitializeAsync().ContinueWithSync(t =>
        {
          if (t.IsFaulted)
          {
            // OnInitializeAsync threw an exception - reset task so that initialize can be tried again
            this.m_InitializeTask = null;
            // Rethrow
            throw t.Exception != null ? t.Exception.GetBaseException() : new Exception("Faulted with no exception.");
          }
        });
      return m_InitializeTask;
    }

    private async Task<LayerInitializationInfo> OnInitializeAsync()
    {
      this.TileInfo = await this.OnInitializeElevationLayerRequested();
      // A null result from the metadata step fails initialization like any other error.
      if (this.TileInfo == null)        
        throw new ArgumentNullException("TileInfo");


        // Set computed Extent
        this.FullExtent = TileInfo.Extent;

      // Return LayerInitializationInfo
      return TileInfo;
    }
    
    internal override Task<RuntimeCoreNet.CoreElevationLayer> CreateCoreLayerAsync()
    {
      var tileSource = new ElevationTileCallbackHandler(this);
      // The handler and the core layer reference each other, so the handler's CoreElevationLayer
      // is set right after construction.
      RuntimeCoreNet.CoreElevationLayer coreLayer = new RuntimeCoreNet.CoreElevationLayer(tileSource, 96f);
      tileSource.CoreElevationLayer = coreLayer;
      
      // Must set IsEnabled first, so that the event handler hasn't been set yet
      if (!this.IsEnabled)
        coreLayer.IsEnabled = this.IsEnabled;            

      RuntimeCoreNet.CoreDynamicLayerInitInfo dynamicLayerInitInfo = new RuntimeCoreNet.CoreDynamicLayerInitInfo
      {
        Extent = TileInfo.Extent.GetCoreEnvelope2D(),
        SpatialReference = TileInfo.Extent.GetCoreSpatialReference(),
        SupportsWrapAround=TileInfo.SupportsWrapAround,
        SupportsRotation=TileInfo.SupportsRotation,
      };

        var ti=TileInfo.TileInfo;
        // Resolutions and Scales are built from the same LOD list, so index i in both describes
        // the same level.
        dynamicLayerInitInfo.TileInfo=ti==null? null: new RuntimeCoreNet.CoreTileInfo()
        {
          Extent = TileInfo.Extent.GetCoreEnvelope2D(),
          SpatialReference = dynamicLayerInitInfo.SpatialReference,
          OriginX = ti.OriginX,
          OriginY = ti.OriginY,
          Height = ti.Height,
          Width = ti.Width,
          Resolutions=ti.Lods.Select(l=>l.Resolution).ToArray(),
          Scales=ti.Lods.Select(l=>l.Scale).ToArray()
      };

      if (TileInfo.SupportedSpatialReferences != null)
        dynamicLayerInitInfo.SupportedSpatialReferences = (from spRef in TileInfo.SupportedSpatialReferences where spRef != null select spRef.GetCoreSpatialReference()).ToArray();

      coreLayer.Initialize(dynamicLayerInitInfo);
      _coreLayer = coreLayer;
      // The work is synchronous; the layer is also kept for GetCoreElevationLayer.
      return Task.FromResult(coreLayer);
    }

    internal override void OnCoreLayerAdded(RuntimeCoreNet.CoreElevationLayer coreLayer)
    {
      // Must be set after Initialize
			if (!this.IsEnabled && coreLayer != null)
				coreLayer.IsEnabled = false;
    }

    internal override void OnCoreLayerRemoved(RuntimeCoreNet.CoreElevationLayer coreLayer)
    {
      if (coreLayer != null)
        coreLayer.Dispose();
    }

    internal override RuntimeCoreNet.CoreElevationLayer GetCoreElevationLayer()
    {
      return this._coreLayer;
    }

    #region Tiling

    internal void EnqueueTile(int face, int level, int row, int column, Action<ImageElevationTileData> onComplete)
    {
      // Queue work runs on the thread pool, so the caller returns before the request is queued.
      Task.Run(() =>
      {
        RequestQueue.Enqueue(new ElevationTileRequest(face, level, row, column, onComplete));
        CheckQueue();
      });
    }

    internal void CancelTile(int face, int level, int row, int column, Action<ImageElevationTileData> onComplete)
    {
      Task.Run(() =>
      {
        // Equality of ElevationTileRequest ignores the callback, so any request with the same
        // face, level, row and column matches.
        RequestQueue.Remove(new ElevationTileRequest(face, level, row, column, onComplete));
        // Draining again after a removal may start the next waiting request.
        CheckQueue();
      });
    }

    private void CheckQueue ()
    {
      lock (processingTasksLock)
      {
        if (taskCount > QueueSize)
          return;

        ElevationTileRequest request=null;
        // Null entries taken from the queue are skipped until a real request or an empty queue is
        // reached.
        while(request==null && RequestQueue.Count>0)
        {
          request=RequestQueue.Dequeue();
        }
        if (request == null)
          return;

        var task = GetTileDataAsync(request.Face, request.Level, request.Row, request.Column, System.Threading.CancellationToken.None);

        task.ContinueWith((a, state) =>
        {
          var rq = (ElevationTileRequest)state;
          // A cancelled download calls no callback at all.
          if (!a.IsCanceled)
          {
            if (a.IsFaulted)
            {
              // Create a sentinel tile data that indicates that this tile is broken
              rq.OnComplete(new ImageElevationTileData(){Face = rq.Face, Level = rq.Level, Row = rq.Row, Column = rq.Column, ImageData=null});
            }
            else
            {
              rq.OnComplete(a.Result);
            }
          }
          // The slot is freed under the lock, then the queue is drained again so the next waiting
          // request starts.
          lock (processingTasksLock)
            taskCount--;
          CheckQueue();
        }, request);
        // Raised while still holding the lock, so a concurrent CheckQueue sees the new count.
        taskCount++;
      }
    }

    private Uri GetTileUrl(int face, int level, int row, int col)
    { 
      // Obtain tile
      var serviceUri = m_ServiceUri;
      
      var uriBuilder = new System.Text.StringBuilder();
      
      // Example: face 2, level 3, row 10, column 255 gives ".../T2/L03/R0000000a/C000000ff": level
      // padded to two digits, row and column as eight hex digits.
      if (face!=-1)
      {
        uriBuilder.AppendFormat("{0}/T{1}/L{2:D2}/R{3:x8}/C{4:x8}",
          serviceUri, face, level, row, col);
      }
      else
      {
        // Column comes before row here: level 5, row 1, column 2 gives ".../tile/5/2/1".
        uriBuilder.AppendFormat("{0}/tile/{1}/{2}/{3}",
          serviceUri, level, col, row);

      }

      // Append query parameters
      bool hasToken = !String.IsNullOrWhiteSpace(m_Token);
      // A null, empty or whitespace token adds no query string.
      if (hasToken)
      {
        // Token
        uriBuilder.AppendFormat("?token={0}",
            Uri.EscapeDataString(m_Token));
      }

      return new Uri(uriBuilder.ToString(), UriKind.Absolute);
    }

    private bool IsNoDataTile(HttpResponseMessage response)
    {
      bool result=false;
      if (m_NoDataTileETag!=null && response.Headers.Contains("ETag"))
      {
        // Compares the first ETag value only.
        result=m_NoDataTileETag==response.Headers.GetValues("ETag").FirstOrDefault();
      }
      return result;
    }

    private Task<ImageElevationTileData> GetTileDataAsync(int face, int level, int row, int column, System.Threading.CancellationToken cancellationToken)
    {
      // Obtain tile URL
      var tileUrl = GetTileUrl(face, level, row, column);

      return Client.GetAsync(tileUrl, cancellationToken).ContinueWith(async t =>
      {
        // Reading Result rethrows a failed GetAsync, which faults the unwrapped task and leads
        // CheckQueue to send the broken-tile sentinel.
        var response = t.Result;
        ImageElevationTileData result = new ImageElevationTileData(){Face = face, Level = level, Row=row, Column=column};
        // Error responses and NoData tiles keep ImageData null; only other successful responses
        // carry bytes.
        if (response.IsSuccessStatusCode && !IsNoDataTile(response))
        {
          result.ImageData=await t.Result.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().ConfigureAwait(false);          
        }
        return result;
      }).Unwrap();
    }

   
    #endregion

    private class ElevationTileRequest : IEquatable<ElevationTileRequest>
    {
      public readonly int Face;
      public readonly int Row;
      public readonly int Column;
      public readonly int Level;
      public readonly Action<ImageElevationTileData> OnComplete;

			bool IEquatable<ElevationTileRequest>.Equals(ElevationTileRequest other)
			{
				return Equals(other);
			}

      /// <summary>
      /// Two requests are equal when face, level, row and column match; OnComplete is not compared.
      /// </summary>
      public override bool Equals(object obj)
      {
        var other = obj as ElevationTileRequest;
        if (other == null)
          return false;
        if (ReferenceEquals(this, obj))
          return true;
        if (Face == other.Face && Level == other.Level && Row == other.Row && Column == other.Column)
          return true;

        return false;
      }

      public override int GetHashCode()
      {
          var hash = Face;
          // Multiplication binds tighter than XOR, and overflow wraps in unchecked int arithmetic;
          // face 1, level 2 gives 1*397 = 397, then 397 ^ 2 = 399.
          hash = hash * 397 ^ Level;
          hash = hash * 397 ^ Row;
          hash = hash * 397 ^ Column;
        return hash;
      }

      public ElevationTileRequest(int face, int level, int row, int column, Action<ImageElevationTileData> onComplete = null)
      {
        Face=face;
        Level = level;
        Row = row;
        Column = column;
        OnComplete = onComplete;
      }
    }

    /// <summary>
    /// Tile data extended with the face index of the request it answers.
    /// </summary>
    internal class ImageElevationTileData : Esri.ArcGISRuntime.Layers.TiledLayer.ImageTileData
    {

      public int Face { get; set; }

    }
  }
}
