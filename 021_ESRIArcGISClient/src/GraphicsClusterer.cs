using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Clustering;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// The GraphicsClusterer class is an abstract class used to group Graphics that are close together. 
  /// Apply the GraphicsClusterer class to a GraphicsLayer's 
  /// <see cref="GraphicsLayer.Clusterer">Clusterer</see> property to cluster Graphics in the 
  /// GraphicsLayer.
  /// </summary>    
  public abstract class GraphicsClusterer : Clusterer
  {
    private BackgroundWorker _clusterThread;

    /// <summary>
    /// Initializes a new instance of the GraphicsClusterer class.
    /// </summary>
    public GraphicsClusterer()
      : base()
    {
      Radius = 20;
    }

    /// <summary>
    /// The radius, in pixels, within which Graphics will be clustered. The default value is 20.
    /// </summary>
    public int Radius { get; set; }

    /// <summary>
    /// Cancels an asynchronous cluster operation that was initiated with 
    /// the <see cref="ClusterGraphicsAsync"/> method. If there is no asynchronous operation 
    /// in progress to be cancelled, invoking this method has no effect.    
    /// </summary>
    public override void CancelAsync()
    {
      if (_clusterThread != null && _clusterThread.IsBusy)
      {
        // Detaching the completion handler before cancelling means a cancelled run never raises
        // OnClusteringCompleted.
        _clusterThread.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(clusterThread_RunWorkerCompleted);
        _clusterThread.CancelAsync();
      }

      _clusterThread = null;
    }

    /// <summary>
    /// Clusters the specified Graphics asynchronously.
    /// </summary>
    /// <param name="graphics">The Graphics to cluster; the geometry of the Graphics must be of type MapPoint.</param>
    /// <param name="resolution">The resolution (map units per pixel) of the map.</param>
    public override void ClusterGraphicsAsync(IEnumerable<Graphic> graphics, double resolution)
    {
      if (graphics == null)
      {
        // Null input completes at once, on the calling thread, with an empty collection.
        OnClusteringCompleted(new GraphicCollection());
        return;
      }

      if (_clusterThread != null)
      {
        // The previous worker loses its completion handler whether or not it is busy, so only the
        // newest request can report a result.
        _clusterThread.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(clusterThread_RunWorkerCompleted);

        if (_clusterThread.IsBusy)
        {
          _clusterThread.CancelAsync();
        }

        _clusterThread = null;
      }

      _clusterThread = new BackgroundWorker { WorkerSupportsCancellation = true };
      
      _clusterThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(clusterThread_RunWorkerCompleted);

      // Snapshot taken on the calling thread, so later changes to the source sequence do not reach
      // the worker; the Graphic objects are still shared.
      List<Graphic> graphicsClone = new List<Graphic>();
      foreach (Graphic g in graphics)
        graphicsClone.Add(g);
      DoWorkEventHandler DoWork = null;
      DoWork = (s, e) =>
      {
        BackgroundWorker thread = s as BackgroundWorker;
        // The handler unsubscribes itself so it runs once per worker.
        if (thread != null)
          thread.DoWork -= DoWork;
        e.Result = clusterMapPoints(graphicsClone, Radius, resolution, _clusterThread);
      };
      _clusterThread.DoWork += DoWork;
      _clusterThread.RunWorkerAsync(new object[] { graphicsClone, resolution });
    }

    private void clusterThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // A cancelled run or a null result produces no completion call.
      if (!e.Cancelled && e.Result != null)
      {
        Dictionary<int, Cluster> _clusteredPoints = e.Result as System.Collections.Generic.Dictionary<int, Cluster>;
        if (_clusteredPoints == null) return;
        GraphicCollection graphicsToCluster = new GraphicCollection();
        int max = 0;
        foreach (int key in _clusteredPoints.Keys)
        {
          max = Math.Max(_clusteredPoints[key].Count, max);
        }
        foreach (int key in _clusteredPoints.Keys)
        {
          // A single member is emitted as itself, or as its Owner when it is a DGraphic.
          if (_clusteredPoints[key].Graphics.Count == 1)
          {
            Graphic g = _clusteredPoints[key].Graphics[0];
            if (g is DGraphic)
            {
              DGraphic dg = g as DGraphic;
              graphicsToCluster.Add(dg.Owner);
              dg.Attributes = new Graphics.ObservableDictionary();
              dg.Geometry = null;
            }
            else
            {
              graphicsToCluster.Add(g);
            }
          }
          else
          {
            GraphicCollection gc = new GraphicCollection(DGraphic.GraphicEnumerator(_clusteredPoints[key].Graphics));
            Graphic g = OnCreateGraphic(gc, new MapPoint(_clusteredPoints[key].X, _clusteredPoints[key].Y), max);
            g.DisableMapTip = true;
            // The member collection is attached under Clusterer.ClusterProperty so it can be read
            // back from the cluster graphic.
            g.SetValue(Clusterer.ClusterProperty, gc);
            graphicsToCluster.Add(g);

            // Members that are DGraphic lose their attributes and geometry once grouped; other
            // members are left unchanged.
            foreach (DGraphic dg in _clusteredPoints[key].Graphics.OfType<DGraphic>())
            {
              dg.Attributes = new Graphics.ObservableDictionary();
              dg.Geometry = null;
            }
          }
        }

        OnClusteringCompleted(graphicsToCluster);
      }
    }

    /// <summary>
    /// Creates a new Graphic that represents the passed in Graphics.
    /// </summary>
    /// <param name="cluster">A GraphicCollection that specifies the Graphics to be clustered.</param>
    /// <param name="center">The MapPoint specifying the center of the cluster of Graphics.</param>
    /// <param name="maxClusterCount">The maximum number of Graphics in the clusters.</param>
    /// <returns>A Graphic that represents the specified graphics.</returns>
    protected abstract Graphic OnCreateGraphic(GraphicCollection cluster, MapPoint center, int maxClusterCount);

    private static Dictionary<int, Cluster> clusterMapPoints(IEnumerable<Graphic> graphics, int Radius, double resolution, BackgroundWorker worker)
    {
      // Cell size and merge distance in map units: Radius 20 px at resolution 0.5 map units per
      // pixel gives 20 * 2 * 0.5 = 20.
      double m_diameter = (double)Radius * 2 * resolution;
      bool m_overlapExists = false;
      // If no graphic has a finite point, lowerLeft stays at double.MaxValue in both coordinates.
      MapPoint lowerLeft = getLowerLeft(graphics);
      Dictionary<int, Cluster> m_mapPointClusters = assignMapPointsToClusters(graphics, lowerLeft, m_diameter);

      // Each pass compares only grid neighbours, so passes repeat until one finds no overlap.
      // mergeOverlappingClusters returns null on cancellation, and the CancellationPending checks
      // return before that null is used.
      do
      {
        if (worker.CancellationPending)
          return null;

        m_mapPointClusters = mergeOverlappingClusters(m_diameter, m_mapPointClusters, lowerLeft, out m_overlapExists, worker);
      }
      while (m_overlapExists == true);

      if (worker.CancellationPending)
        return null;

      return m_mapPointClusters;
    }

    /// <summary>
    /// Reorganizes clusters so that overlapping clusters are merged. Sets m_overlapExists to true if overlapping clusters are encountered, otherwise to false (clusters are always merged on encountering overlap to next nearest neighbor). Returns null if cancellation is pending.
    /// </summary>

    private static Dictionary<int, Cluster> mergeOverlappingClusters(double m_diameter, Dictionary<int, Cluster> m_orig, MapPoint lowerLeft, out bool m_overlapExists, BackgroundWorker worker)
    {
      m_overlapExists = false;
      Dictionary<int, Cluster> m_new = new Dictionary<int, Cluster>();
      foreach (int key in m_orig.Keys)
      {
        Cluster center = m_orig[key];
        if (center.Count != 0) //cluster has been merged with another, is empty, requires no checking and can be skipped
        {
          m_overlapExists = searchAndMerge(center, -1, 0, m_diameter, m_orig, m_overlapExists);
          m_overlapExists = searchAndMerge(center, 0, 1, m_diameter, m_orig, m_overlapExists);
          m_overlapExists = searchAndMerge(center, 0, -1, m_diameter, m_orig, m_overlapExists);
          m_overlapExists = searchAndMerge(center, 1, 1, m_diameter, m_orig, m_overlapExists);
          m_overlapExists = searchAndMerge(center, 1, -1, m_diameter, m_orig, m_overlapExists);
          m_overlapExists = searchAndMerge(center, -1, 1, m_diameter, m_orig, m_overlapExists);
          m_overlapExists = searchAndMerge(center, -1, -1, m_diameter, m_orig, m_overlapExists);

          // A merged center can move, so the cluster is re-keyed to the cell its new center rounds
          // to.
          int cx = (int)Math.Round((center.X - lowerLeft.X) / m_diameter);
          int cy = (int)Math.Round((center.Y - lowerLeft.Y) / m_diameter);
          center.cx = cx;
          center.cy = cy;
          // Key packs cx into the high 16 bits and cy into the low 16: cx 3, cy 5 gives 196613.
          // Keys stay distinct only while cy is within 0..65535.
          int key2 = (cx << 16) | cy;
          if (m_new.ContainsKey(key2))
          {
            merge(m_new[key2], center);
            m_overlapExists = true;
          }
          else
            m_new[key2] = center;
        }
        if (worker.CancellationPending)
          return null;
      }
      return m_new;
    }

    private static bool searchAndMerge(Cluster cluster, int ox, int oy, double m_diameter, Dictionary<int, Cluster> m_orig, bool m_overlapExists)
    {
      int cx = cluster.cx + ox; //1,-1,0,0,+-1
      int cy = cluster.cy + oy; //0,0,1,-1,+-1
      int key = (cx << 16) | cy;
      if (m_orig.ContainsKey(key) && m_orig[key].Count > 0)
      {
        Cluster other = m_orig[key];
        double dx = other.X - cluster.X;
        double dy = other.Y - cluster.Y;
        double distance = Math.Sqrt(dx * dx + dy * dy);
        // Only distances strictly below the diameter merge; other != cluster keeps a cluster from
        // absorbing itself.
        if (distance < m_diameter && other != cluster)
        {
          m_overlapExists = true;
          merge(cluster, other);
        }
      }
      return m_overlapExists;
    }

    private static void merge(Cluster lhs, Cluster rhs)
    {
      double newCount = lhs.Count + rhs.Count;
      // Weights use both counts before rhs members are moved: 3 members at x 0 and 1 at x 4 give
      // (0 + 4) / 4 = 1.
      lhs.X = (lhs.Count * lhs.X + rhs.Count * rhs.X) / newCount;
      lhs.Y = (lhs.Count * lhs.Y + rhs.Count * rhs.Y) / newCount;
      foreach (Graphic g in rhs.Graphics)
        lhs.Graphics.Add(g);
      // An emptied rhs is how a merged-away cluster is recognized by the Count != 0 check.
      rhs.Graphics.Clear();
    }

    private static MapPoint getLowerLeft(IEnumerable<Graphic> graphics)
    {
      MapPoint lowerLeft = new MapPoint(double.MaxValue, double.MaxValue);
      foreach (Graphic g in graphics)
      {
        if (g != null && g.Geometry != null)
        {
          MapPoint point = g.Geometry as MapPoint;
          if (point == null && g.Geometry.Extent != null)
            point = g.Geometry.Extent.GetCenter();

          if (point != null && !double.IsNaN(point.X) && !double.IsNaN(point.Y) && !double.IsInfinity(point.X) && !double.IsInfinity(point.Y))
          {
            lowerLeft.X = Math.Min(lowerLeft.X, point.X);
            lowerLeft.Y = Math.Min(lowerLeft.Y, point.Y);
          }
        }
      }
      return lowerLeft;
    }

    /// <summary>
    /// Initializes the dictionary of clusters with a cluster for each square region, holding its member MapPoints.
    /// </summary>
    private static Dictionary<int, Cluster> assignMapPointsToClusters(IEnumerable<Graphic> Sink, MapPoint lowerLeft, double m_diameter)
    {
      Dictionary<int, Cluster> points = new Dictionary<int, Cluster>();

      MapPoint point = null;
      foreach (Graphic g in Sink)
      {
        if (g.Geometry != null)
        {
          if (g.Geometry is MapPoint)
          {
            point = g.Geometry as MapPoint;
          }
          else
          {
            Envelope extent = g.Geometry.Extent;
            // Geometry without an extent is left out of clustering.
            if (extent == null)
              continue;
            point = extent.GetCenter();
          }
          double x1 = point.X;
          double y1 = point.Y;

          //the first region is centered on the lower left MapPoint
          int cx = (int)Math.Round((x1 - lowerLeft.X) / m_diameter);
          int cy = (int)Math.Round((y1 - lowerLeft.Y) / m_diameter);

          // Rounding makes cell k span offsets from k - 0.5 to k + 0.5 diameters: with diameter
          // 20, an offset of 29 falls in cell 1 and 31 in cell 2.
          int cluster = (cx << 16) | cy;

          if (points.ContainsKey(cluster))
          {
            //clusters are renormalized as more MapPoints are added to the cluster
            Cluster center = points[cluster];
            // Each new point is averaged with the running center, so later points weigh more:
            // points at x 0, 0, 4 give 2, not their mean of 1.33.
            center.X = (center.X + x1) / 2;
            center.Y = (center.Y + y1) / 2;
            center.Graphics.Add(g);
          }
          else //Creates a new Cluster from the MapPoint
          {
            points[cluster] = new Cluster(x1, y1, cx, cy);
            points[cluster].Graphics.Add(g);
          }
        }
      }
      return points;
    }

    private static bool Contains(Envelope Extent, MapPoint point)
    {
      return point.X >= Extent.XMin && point.X <= Extent.XMax && point.Y >= Extent.YMin && point.Y <= Extent.YMax;
    }

  }
}
