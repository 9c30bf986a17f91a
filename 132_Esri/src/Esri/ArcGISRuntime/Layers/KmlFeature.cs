/*
 * Wraps a native core KML node in an observable object that UI bindings can follow. Each instance
 * is initialized once with its core node, a weakly held parent (another feature or the owning KML
 * layer) and a dispatcher used to marshal property-change notifications. Visibility changes are
 * written to the core node, and notifications then ripple up through ancestors and down through
 * the lazily created child collection, using cached last-known states so that only real changes
 * are raised. Icons, balloon styles, popup locations and viewpoints are read from the core node on
 * demand, and a static weak-reference table keyed by node address lets features be found again by
 * id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Abstract class representing an object in KML.
  /// </summary>
  public abstract class KmlFeature : INotifyPropertyChanged
  {
    #region Construction

    internal KmlFeature()
    {
    }

    #endregion

    #region Initialization

    /// <summary>
    /// Must run before any other member is used, because almost every property reads the core node.
    /// The parent is held weakly so a child never keeps its parent or layer alive, and the id is
    /// the core node address that FindKmlFeature later matches.
    /// </summary>
    internal void InitializeKmlFeature(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlFeature parent,
                                          Dispatcher dispatcher)
    {
      _dispatcher = dispatcher;
      this._coreKmlFeature = coreKmlFeature;
      this._id = _coreKmlFeature.KmlNodeAddressIntPtr;
      this._parent = new WeakReference(parent);
      this.KmlIconUpdated += new KmlIconUpdateEventHandler(OnKmlIconUpdated);
    }

    /// <summary>
    /// Same as the feature-parent overload, except the weak parent is the KML layer itself, which
    /// makes this a top-level feature; ParentKmlLayer ends its upward walk when it reaches such a
    /// target.
    /// </summary>
    internal void InitializeKmlFeature(RuntimeCoreNet.CoreKmlFeature coreKmlFeature, KmlLayer parent,
                                          Dispatcher dispatcher)
    {
      _dispatcher = dispatcher;
      this._coreKmlFeature = coreKmlFeature;
      this._id = _coreKmlFeature.KmlNodeAddressIntPtr;
      this._parent = new WeakReference(parent);
      this.KmlIconUpdated += new KmlIconUpdateEventHandler(OnKmlIconUpdated);
    }

    #endregion

    #region Icon related

    /// <summary>
    /// Returns -1 when there is no core node; KmlFeatureIcon treats 0 as having no icon.
    /// </summary>
    internal int IconID
    {
      get { return _coreKmlFeature != null ? _coreKmlFeature.IconID : -1; }
    }

    /// <summary>
    /// An icon update refreshes this feature and then every created descendant, so cached icons for
    /// the updated id are dropped throughout the subtree.
    /// </summary>
    internal void OnKmlIconUpdated(object sender, KmlIconUpdateEventArgs e)
    {
      RaiseIconChanged(this, e.IconID);
      RaiseIconChangedOnChildren(this, e.IconID);
    }

    /// <summary>
    /// Only features with a positive icon id react. An iconID of -1 matches any icon, otherwise
    /// only the equal id matches. Clearing the cached icon makes the next KmlFeatureIcon read
    /// rebuild it from the layer.
    /// </summary>
    void RaiseIconChanged(KmlFeature feature, int iconID)
    {
      if (feature.IconID > 0) // does it have an icon
      {
        if (iconID == -1 || iconID == feature.IconID)
        {
          feature._kmlFeatureIcon = null;
          feature.OnPropertyChanged("KmlFeatureIcon");
        }
      }
    }

    /// <summary>
    /// Recurses depth first, but only through child collections that already exist; children never
    /// requested through ChildFeatures are not visited.
    /// </summary>
    private void RaiseIconChangedOnChildren(KmlFeature feature, int iconID)
    {
      if (feature._children == null)
        return;
      foreach (var child in feature._children)
      {
        RaiseIconChanged(child, iconID);
        RaiseIconChangedOnChildren(child, iconID);
      }
    }
    #endregion

    #region Properties

    internal RuntimeCoreNet.CoreKmlFeature CoreKmlFeature
    {
      get { return _coreKmlFeature; }
    }

    /// <summary>
    /// Walks the weak parent chain, where each KmlFeature target hands over its own parent, until a
    /// KmlLayer target is found. Returns null once a link is missing or its target has been
    /// collected.
    /// </summary>
    internal KmlLayer ParentKmlLayer
    {
      get
      {
        var parent = _parent;
        while (parent != null && parent.IsAlive)
        {
          if (parent.Target is KmlFeature)
          {
            parent = ((KmlFeature)parent.Target)._parent;
            continue;
          }
          if (parent.Target is KmlLayer)
            return parent.Target as KmlLayer;
        }
        return null; // shouldn't happen.
      }
    }

    /// <summary>
    /// Null for top-level features, whose weak parent is the KML layer, and also when the parent
    /// has been collected.
    /// </summary>
    internal KmlFeature ParentFeature
    {
      get
      {
        if (_parent == null || !_parent.IsAlive)
          return null;
        return _parent.Target as KmlFeature;
      }
    }

    internal IntPtr Id
    {
      get { return _id; }
    }

    /// <summary>
    /// Returns the name of the KmlFeature
    /// </summary>
    public string Name
    {
      get { return _coreKmlFeature.Name; }
    }

    /// <summary>
    /// Gets or sets whether the KmlFeature is visible.
    /// </summary>
    public bool IsVisible
    {
      get
      {
        return _coreKmlFeature.IsVisible;
      }
      // Writes to the core node only on a real change. After IsVisible is raised here, ancestors
      // and descendants are refreshed so their bound states follow the core. The cached state is
      // updated last.
      set
      {
        if (value != _coreKmlFeature.IsVisible)
        {
          _coreKmlFeature.IsVisible = value;
          OnPropertyChanged("IsVisible");

          // A container's partial visibility is read from the core node, so it is re-read here and
          // announced only when it differs from the cached value.
          if (this is KmlContainer && ((KmlContainer)this)._lastIsPartiallyVisibleState != ((KmlContainer)this).IsPartiallyVisible)
          {
            OnPropertyChanged("IsPartiallyVisible");
            ((KmlContainer)this)._lastIsPartiallyVisibleState = ((KmlContainer)this).IsPartiallyVisible;
          }

          UpdateParentVisibility();
          UpdateChildrenVisibility(this);

          _lastIsVisibleState = value;
        }
      }
    }

    /// <summary>
    /// Climbs ancestors while any of them reports a visible or partially visible state that differs
    /// from its cached value, raising and caching each difference. The walk stops at the first
    /// unchanged ancestor or at the top. For example, if the core reports that a folder's
    /// IsPartiallyVisible flipped, the folder raises it, and then its parent is checked the same
    /// way.
    /// </summary>
    private void UpdateParentVisibility()
    {
      if (this.ParentFeature != null)
      {        
        KmlFeature parent = this.ParentFeature;
        while (parent != null &&
          (parent._lastIsVisibleState != parent.IsVisible ||
          (parent is KmlContainer && ((KmlContainer)parent)._lastIsPartiallyVisibleState != ((KmlContainer)parent).IsPartiallyVisible) ||
          ((parent is KmlNetworkLink && ((KmlNetworkLink)parent)._lastIsPartiallyVisibleState != ((KmlNetworkLink)parent).IsPartiallyVisible))))
        {
          if (parent._lastIsVisibleState != parent.IsVisible)
          {
            parent.OnPropertyChanged("IsVisible");
            parent._lastIsVisibleState = parent.IsVisible;
          }

          if (parent is KmlContainer && ((KmlContainer)parent)._lastIsPartiallyVisibleState != ((KmlContainer)parent).IsPartiallyVisible)
          {
            parent.OnPropertyChanged("IsPartiallyVisible");
            ((KmlContainer)parent)._lastIsPartiallyVisibleState = ((KmlContainer)parent).IsPartiallyVisible;
          }
          else if (parent is KmlNetworkLink && ((KmlNetworkLink)parent)._lastIsPartiallyVisibleState != ((KmlNetworkLink)parent).IsPartiallyVisible)
          {
            parent.OnPropertyChanged("IsPartiallyVisible");
            ((KmlNetworkLink)parent)._lastIsPartiallyVisibleState = ((KmlNetworkLink)parent).IsPartiallyVisible;
          }
          
          parent = parent.ParentFeature;
        }

        // In a radio folder, turning one child on can change its siblings, so every
        // already-created sibling, this one included, is told to re-read IsVisible.
        if (this.ParentFeature is KmlContainer && ((KmlContainer)this.ParentFeature).ListType == KmlListType.RadioFolder)
        {
          if (this.ParentFeature._children != null)
          {
            foreach (var layerChildren in ParentFeature._children)
            {
              layerChildren.OnPropertyChanged("IsVisible");
            }
          }
        }
      }
    }

    /// <summary>
    /// Unlike the parent walk, every created descendant raises IsVisible unconditionally and then
    /// caches it; partial visibility is raised only for containers whose value changed.
    /// </summary>
    private void UpdateChildrenVisibility(KmlFeature feature)
    {
      if (feature._children == null) 
        return;
      foreach (var child in feature._children)
      {
        child.OnPropertyChanged("IsVisible");
        child._lastIsVisibleState = child.IsVisible;
        
        if (child is KmlContainer && ((KmlContainer)child)._lastIsPartiallyVisibleState != ((KmlContainer)child).IsPartiallyVisible)
        {
          child.OnPropertyChanged("IsPartiallyVisible");
          ((KmlContainer)child)._lastIsPartiallyVisibleState = ((KmlContainer)child).IsPartiallyVisible;
        }

        UpdateChildrenVisibility(child);
      }
    }

    /// <summary>
    /// Gets or sets whether the KmlFeature is highlighted.
    /// </summary>
    public bool IsHighlighted
    {
      get
      {
        return _coreKmlFeature.Highlight;
      }
      // Highlighting needs the owning layer's core layer. When the parent chain no longer reaches
      // a layer, the set is ignored and no notification is raised.
      set
      {
        if (value == _coreKmlFeature.Highlight)
        {
          return;
        }
        var layer = ParentKmlLayer;
        if (layer != null)
        {
          _coreKmlFeature.SetNodeHighlight(layer.CoreKmlLayer, value);
          OnPropertyChanged("IsHighlighted");
        }
      }
    }

    /// <summary>
    /// The color of the KmlFeature
    /// </summary>
    public uint Color
    {
      get { return _coreKmlFeature.Color; }
    }

    /// <summary>
    /// Returns a collection of child KmlFeatures
    /// </summary>
    public KmlFeatureCollection ChildFeatures
    {
      // Created lazily on first read, so RaiseIconChangedOnChildren, UpdateChildrenVisibility and
      // FindKmlFeature only see children after something has asked for them.
      get { return this._children ?? (this._children = new KmlFeatureCollection(this)); }
      internal set { this._children = value; OnPropertyChanged("ChildFeatures"); }
    }

    KmlFeatureIcon _kmlFeatureIcon;
    /// <summary>
    /// The icon used to represent this KmlFeature. Null if the KmlFeature doesn't have an icon.
    /// </summary>
    public KmlFeatureIcon KmlFeatureIcon
    {
      // An icon id of 0 means no icon. Otherwise the icon is built once through the layer using
      // the core color, and it stays cached until an icon update clears it; it stays null while no
      // layer can be reached.
      get
      {
        if (IconID == 0)
          return null;

        if (_kmlFeatureIcon == null && ParentKmlLayer != null && CoreKmlFeature != null)
        {
          _kmlFeatureIcon = ParentKmlLayer.GetKmlFeatureIcon(IconID, CoreKmlFeature.Color);
        }
        return _kmlFeatureIcon;
      }
    }

    internal int ChildFeatureCount
    {
      get { return _coreKmlFeature.ChildFeatureCount; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Checks this feature's own id first, then the static table of live features, pruning an entry
    /// whose target has been collected, and finally searches created children depth first. Returns
    /// null when nothing matches.
    /// </summary>
    internal KmlFeature FindKmlFeature(IntPtr id)
    {
      if (id == _id)
        return this;

      // The table is static and shared by every feature, so all access goes through this one lock.
      lock (CoreReferencesLock)
      {
        if (CoreReferences.ContainsKey(id))
        {
          KmlFeature kmlFeature;
          if (CoreReferences[id].TryGetTarget(out kmlFeature))
            return kmlFeature;
          CoreReferences.Remove(id);
        }
      }
      if (_children != null)
      {
        foreach (KmlFeature child in _children)
        {
          KmlFeature feature;
          if ((feature = child.FindKmlFeature(id)) != null)
            return feature;
        }
      }
      return null;
    }

    /// <summary>
    /// Builds a new wrapper for the core child at the given index on each call. The result is null
    /// when the core type has no matching class.
    /// </summary>
    internal KmlFeature GetChildFeatureAt(int index)
    {
      RuntimeCoreNet.CoreKmlFeature coreKmlFeature = _coreKmlFeature.GetChildFeature(index);
      return CreateKmlFeature(coreKmlFeature, this, _dispatcher);
    }

    /// <summary>
    /// Maps the core node's type code to its wrapper class; any type outside the eight listed cases
    /// gives null.
    /// </summary>
    internal static KmlFeature CreateKmlFeature(RuntimeCoreNet.CoreKmlFeature coreKmlFeature,
                                                KmlFeature parentKmlFeature, Dispatcher dispatcher)
    {
      var type = (KmlFeatureType)coreKmlFeature.Type;
      switch (type)
      {
        case KmlFeatureType.Document:
          return new KmlDocument(coreKmlFeature, parentKmlFeature, dispatcher);
        case KmlFeatureType.Folder:
          return new KmlFolder(coreKmlFeature, parentKmlFeature, dispatcher);
        case KmlFeatureType.Networklink:
          return new KmlNetworkLink(coreKmlFeature, parentKmlFeature, dispatcher);
        case KmlFeatureType.GroundOverlay:
          return new KmlGroundOverlay(coreKmlFeature, parentKmlFeature, dispatcher);
        case KmlFeatureType.PhotoOverlay:
          return new KmlPhotoOverlay(coreKmlFeature, parentKmlFeature, dispatcher);
        case KmlFeatureType.ScreenOverlay:
          return new KmlScreenOverlay(coreKmlFeature, parentKmlFeature, dispatcher);
        case KmlFeatureType.Placemark:
          return new KmlPlacemark(coreKmlFeature, parentKmlFeature, dispatcher);
        case KmlFeatureType.Tour:
          return new KmlTour(coreKmlFeature, parentKmlFeature, dispatcher);
        default:
          return null;
      }
    }

    /// <summary>
    /// Returns true if the KmlFeature (when field type == 'tour') can play back the KmlFeature (a Gx Tour)
    /// </summary>
    public bool CanTourPlaylist
    {
      get
      {
        return _coreKmlFeature.CanTourPlaylist;
      }
    }

    /// <summary>
    /// Gets a boolean value that indicates if this KmlFeature contains a balloon popup
    /// </summary>
    public bool HasBalloonPopup
    {
      get { return _coreKmlFeature.HasBalloonPopup; }
    }

    /// <summary>
    /// Returns the definition of the KmlFeature's Balloon Popup
    /// </summary>
    public KmlBalloonStyle BalloonStyle
    {
      get
      {
        if (_coreKmlFeature != null && !String.IsNullOrEmpty(_coreKmlFeature.BalloonPopup))
          return new KmlBalloonStyle(_coreKmlFeature);
        return null;
      }
    }

    /// <summary>
    /// Returns true if the KmlFeature has a Popup position.
    /// </summary>
    public bool HasPopupLocation
    {
      get { return _coreKmlFeature.HasPopupLocation; }
    }

    /// <summary>
    /// Gets the position of a KmlFeature's Popup and returns whether one was defined
    /// </summary>
    public bool PopupLocation(out Esri.ArcGISRuntime.Geometry.MapPoint point3D, out bool isAbsolute)
    {
      RuntimeCoreNet.CoreCoordinate3D mapPoint = new RuntimeCoreNet.CoreCoordinate3D();
      mapPoint.X = 0.0;
      mapPoint.Y = 0.0;
      mapPoint.Z = 0.0;
      isAbsolute = false;
      // The point is built from whatever the core returns, so the caller should check the result
      // before using it.
      bool retVal = _coreKmlFeature.PopupLocation(out mapPoint, out isAbsolute);
      point3D = new Esri.ArcGISRuntime.Geometry.MapPoint(mapPoint.X, mapPoint.Y, mapPoint.Z);
      return retVal;
    }

    /// <summary>
    /// Returns a view point for the current KmlFeature
    /// </summary>
    public Esri.ArcGISRuntime.Controls.Viewpoint Viewpoint
    {
      get
      {
        RuntimeCoreNet.CoreKmlViewPoint kmlViewPoint = _coreKmlFeature.GetKmlViewPoint();
        return CreateViewpoint(kmlViewPoint);
      }
    }

    /// <summary>
    /// Prefers a KML LookAt, then a KML Camera, both in WGS84. Without either, it falls back to the
    /// node's extent, and it returns null when any extent bound is NaN.
    /// </summary>
    private Esri.ArcGISRuntime.Controls.Viewpoint CreateViewpoint(RuntimeCoreNet.CoreKmlViewPoint kmlViewPoint)
    {
      if (kmlViewPoint != null)
      {
        if (kmlViewPoint.LookAtPoint)
        {
          Esri.ArcGISRuntime.Geometry.MapPoint center = new Esri.ArcGISRuntime.Geometry.MapPoint(
                            kmlViewPoint.Longitude, kmlViewPoint.Latitude,
                            kmlViewPoint.Altitude,
                            Esri.ArcGISRuntime.Geometry.SpatialReferences.Wgs84);

          // A LookAt describes a target seen from a distance, so the camera starts at the target,
          // is raised by the range, and is then rotated around the target by the negated heading
          // and the tilt.
          var camera = new Esri.ArcGISRuntime.Controls.Camera(center, 0, 0)
                        .Elevate(kmlViewPoint.Range)
                        .RotateAround(center, -kmlViewPoint.Heading, kmlViewPoint.Tilt);

          // Note: KML altitude is in meters and our camera distance is an estimated scale factor
          double altitude = kmlViewPoint.Range * altitudeToScalefactor;

          // A zero product means a zero range, and the viewpoint is then built without a scale.
          // For example, a range of 1000 gives 1000 × 3.75 = 3750.
          if (altitude == 0)
            return new Esri.ArcGISRuntime.Controls.Viewpoint(camera, center, kmlViewPoint.Heading);

          return new Esri.ArcGISRuntime.Controls.Viewpoint(camera, center, altitude, kmlViewPoint.Heading);
        }
        else if (kmlViewPoint.CameraPoint)
        {
          Esri.ArcGISRuntime.Geometry.MapPoint center = new Esri.ArcGISRuntime.Geometry.MapPoint(
                            kmlViewPoint.Longitude, kmlViewPoint.Latitude,
                            kmlViewPoint.Altitude,
                            Esri.ArcGISRuntime.Geometry.SpatialReferences.Wgs84);

          // A KML Camera gives the eye position directly, so heading and tilt are applied at that
          // point instead of orbiting a target.
          var camera = new Esri.ArcGISRuntime.Controls.Camera(center, kmlViewPoint.Heading, kmlViewPoint.Tilt);

          // Note: KML altitude is in meters and our camera distance is an estimated scale factor
          double altitude = kmlViewPoint.Altitude * altitudeToScalefactor;
          
          // Here the scale comes from the camera altitude rather than the range. An altitude of
          // 200 gives 750, and 0 gives no scale.
          if (altitude == 0)
            return new Esri.ArcGISRuntime.Controls.Viewpoint(camera, center, kmlViewPoint.Heading);

          return new Esri.ArcGISRuntime.Controls.Viewpoint(camera, center, altitude, kmlViewPoint.Heading);
        }
      }
      // Reached when there is no view point, or when it is neither a LookAt nor a Camera.
      RuntimeCoreNet.CoreEnvelope3D extent = CoreKmlFeature.Extent;
      if (!Double.IsNaN(extent.XMin) && !double.IsNaN(extent.XMax) &&
          !double.IsNaN(extent.YMin) && !double.IsNaN(extent.YMax))
        return new Esri.ArcGISRuntime.Controls.Viewpoint(
              new Esri.ArcGISRuntime.Geometry.Envelope(extent, Esri.ArcGISRuntime.Geometry.SpatialReferences.Wgs84));

      return null;
    }

    #endregion

    #region INotifyPropertyChanged Members

    /// <summary>
    /// Event representing a change of a property in the KmlFeature
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the event on the dispatcher's thread. From another thread the event is queued
    /// asynchronously, so handlers run later; on the dispatcher thread, or with no dispatcher, it
    /// runs inline. The handler is copied first, so an unsubscribe between the null check and the
    /// call does not matter.
    /// </summary>
    internal void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      var handler = this.PropertyChanged;
      if (handler != null)
      {
        // Call the PropertyChanged event 
        Action action = () => handler(this, new PropertyChangedEventArgs(propertyName));

        // If the layer has a dispatcher associated with it, use that to invoke the property event
        // Otherwise, just invoke the property changed event and hope for the best
        if (_dispatcher != null && !_dispatcher.CheckAccess())
          _dispatcher.BeginInvoke(action);
        else
          action();
      }
    }
    #endregion

    #region Fields

    /// <summary>
    /// Maps core node addresses to weakly held wrappers, so lookups never keep a feature alive.
    /// Entries whose target is gone are removed lazily by FindKmlFeature.
    /// </summary>
    internal static Dictionary<IntPtr, WeakReference<KmlFeature>> CoreReferences = new Dictionary<IntPtr, WeakReference<KmlFeature>>();
    internal static object CoreReferencesLock = new object();

    #endregion

    #region Private types

    /// <summary>
    /// Factor applied to KML distances in metres to get the viewpoint scale.
    /// </summary>
    private const double altitudeToScalefactor = 3.75;
    private KmlIconUpdateEventHandler KmlIconUpdated;
    RuntimeCoreNet.CoreKmlFeature _coreKmlFeature;
    KmlFeatureCollection _children;
    WeakReference _parent;
    /// <summary>
    /// Core node address captured at initialization; it is the key that FindKmlFeature matches.
    /// </summary>
    IntPtr _id;
    /// <summary>
    /// Null means property changes are raised on the calling thread.
    /// </summary>
    Dispatcher _dispatcher;

    // Last visible state is used to signal visibility changes in parents and children
    private bool _lastIsVisibleState;

    #endregion
  }
}
