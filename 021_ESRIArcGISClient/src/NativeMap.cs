/*
 * Owns one native map and an ordered list of native layers kept in the same order as the native
 * map's layers. Adding, removing and moving layers update both together under the list lock and
 * set a changed flag that GetNativeLayersChanged reads and clears. Resource requests from native
 * code arrive through a callback and are answered through NativeMapMethods.OnResourceDownloaded.
 * Spatial reference, wrap-around and animation state are cached so native calls happen only when a
 * value changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Cache;
using System.Windows;
using System.Windows.Resources;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Runtime;
using System.IO;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client
{
  internal class NativeMap : IDisposable
  {
    #region MapOwner

    private TypedWeakRef<INativeMapOwner> _managedMapWR;
    private RequestQueue _requestQueue;

    public INativeMapOwner Owner
    {
      get { return _managedMapWR.TryTarget; }
    }
    #endregion

    public IntPtr NativeMapPtr { get { return _nativeMap; } set { _nativeMap = value; } }
    private IntPtr _nativeMap;
    /// <summary>
    /// Kept in a field so the delegate handed to native code in the constructor stays reachable as
    /// long as this object; a delegate referenced only by native code can be garbage-collected.
    /// </summary>
    private ResourceCallback ResourceCallbackDelegate;


    /// <summary>
    /// Read-and-clear: each change is reported to exactly one caller.
    /// </summary>
    /// <summary>
    /// The native counterpart of a layer, or null when it is not drawn natively.
    /// </summary>
    internal static NativeLayer GetNativeLayer(Layer layer)
    {
      return layer == null ? null : layer.NativeLayer;
    }

    public bool GetNativeLayersChanged()
    {
      var changed = _nativeLayersChanged;
      _nativeLayersChanged = false;
      return changed;
    }

    public NativeMap(INativeMapOwner map, float dpi)
    {     
      _dpi = dpi;
      _managedMapWR = new TypedWeakRef<INativeMapOwner>(map);

      // Create the Native Map
      ResourceCallbackDelegate = this.HandleResourceCallback;
      bool res = NativeMapMethods.Create(out _nativeMap, ResourceCallbackDelegate, dpi);
      if (!res)
        throw new Exception(Resources.NativeDisplay_CreateError);

      // Create Request Queue
      _requestQueue = new RequestQueue();

      _nativeLayers = new List<NativeLayer>();
      // Starts as true so the first GetNativeLayersChanged call reports the initial, empty layer
      // list as a change.
      _nativeLayersChanged = true;
    }

    private void HandleResourceCallback(string url)
    {
      if (url == null)
        return;

      try
      {
        // Check for a valid URI
        Uri uri = new Uri(url);

        switch (uri.Scheme)
        {
          // Pack resources are stored in the app. Load them via the application resource APIs.
          case "pack":
            // Pack URIs are read from the application's resources; a missing one is answered as an
            // error.
            StreamResourceInfo streamResourceInfo = Application.GetResourceStream(uri);
            if (streamResourceInfo == null)
            {
              OnResourceDownloadError(url);
              return;
            }
            var memoryStream = new MemoryStream();
            streamResourceInfo.Stream.CopyTo(memoryStream);
            var resultData = memoryStream.ToArray();
            NativeMapMethods.OnResourceDownloaded(NativeMapPtr, url, resultData, resultData.Length);
            return;

          // If scheme is file, assume that it is a local file and load it.
          case "file":
            // A missing or unreadable file throws here and is answered as an error by the catch
            // below.
            var localFileData = File.ReadAllBytes(uri.LocalPath);
            NativeMapMethods.OnResourceDownloaded(NativeMapPtr, url, localFileData, localFileData.Length);
            return;
            default:
             break;

        }
        // For anything else assume it is a URL (such as HTTP) and download it.
        WebRequest request = new WebRequest
        {
          Url = url,
          CachePolicy = new RequestCachePolicy(RequestCacheLevel.Default)
        };
        
        // The reply is sent later from the Completed handler, which closes over url so the reply
        // names the URL that was requested.
        request.Completed += delegate(object s, WebRequest.RequestEventArgs e) { OnResourceDownloaded(url, e); };
        request.BeginDownload(null, null, null);
      }
      catch (Exception)
      {
        // Handle bad URI's by sending back an error
        OnResourceDownloadError(url);
      }
    }

    private void OnResourceDownloadError(string url)
    {
      // Null data with length -1 is the failure reply used by every error path in this class.
      NativeMapMethods.OnResourceDownloaded(NativeMapPtr, url, null, -1);
    }

    private void OnResourceDownloaded(string url, WebRequest.RequestEventArgs e)
    {
      var resultData = (e.ResultStream == null) ? null : WebRequest.StreamToByteArray(e.ResultStream);

      // Any error, cancellation or missing result stream counts as a failure; only a non-null byte
      // array is passed on with its length.
      bool bError = (e.Error != null) || (e.Cancelled) || (resultData == null);
      if (bError)
      {
        NativeMapMethods.OnResourceDownloaded(NativeMapPtr, url, null, -1);
        return;
      }

      NativeMapMethods.OnResourceDownloaded(NativeMapPtr, url, resultData, resultData.Length);
    }
    #region Map methods

    public void SetSpatialReference(SpatialReference spatialReference)
    {
      if (spatialReference != null)
      {
        // Forwards only when the WKID or WKT differs from the cached pair. The cache starts at
        // WKID 0 and a null WKT, so a first reference with WKID 4326 is sent and an identical
        // repeat is skipped. A null reference is ignored.
        if (spatialReference.WKID != _currentWkid || spatialReference.WKT != _currentWkt)
        {
          _currentWkt = spatialReference.WKT;
          _currentWkid = spatialReference.WKID;
          NativeMapMethods.SetSpatialReference(NativeMapPtr, spatialReference.WKID, spatialReference.WKT);
        }
      }
    }

    public IEnumerable<Layer> Layers
    {
      get
      {
        lock (_nativeLayers)
        {
          // Returns a copy taken under the lock, so callers can enumerate it while layers are
          // added or removed.
          return (_nativeLayers.Select(l => l.Layer)).ToArray();
        }
      }
    }

    public IEnumerable<NativeLayer> NativeLayers
    {
      get
      {
        lock (_nativeLayers)
        {
          return _nativeLayers.ToArray();
        }
      }
    }

    public int IndexOf(NativeLayer layer)
    {
      lock (_nativeLayers)
      {
        return _nativeLayers.IndexOf(layer);
      }
    }

    /// <summary>
    /// The managed list and layer.NativeLayer change only after Initialize, the native add and
    /// OnAdded all succeed, so the list order stays equal to the native order. If OnAdded fails,
    /// the layer is removed from the native map at the same index and disposed, and false is
    /// returned.
    /// </summary>
    public bool AddLayer(int index, Layer layer)
    {
      var nl = NativeLayer.Create(layer, _requestQueue);
      bool bRes = nl.Initialize();
     
      if (bRes)
      {
        using (nl.Lock)
        {
          bRes = NativeMapMethods.AddLayer(_nativeMap, nl.NativeLayerPointer, index);
        }

        if (bRes)
        {
          NativeMapMethods.ResetMaximumExtent(_nativeMap);

          nl.Map = this;

          bRes = nl.OnAdded();
          if (!bRes)
          {
            using (nl.Lock)
            {
              NativeMapMethods.RemoveLayer(_nativeMap, index);
            }
            nl.Map = null;
            nl.Dispose();
          }
        }
        else
        {
          RuntimeErrors.ThrowException("Problem adding layer \"" + Interop.GetLastError() + "\"", layer);
        }

        if (bRes)
        {
          lock (_nativeLayers)
          {
            _nativeLayers.Insert(index, nl);
          }
          _nativeLayersChanged = true;
          layer.NativeLayer = nl;
        }
      }
      else
      {
        RuntimeErrors.ThrowException("Problem creating layer \"" + Interop.GetLastError() + "\"", layer);
      }
      return bRes;
    }

    public void RemoveLayer(Layer layer)
    {
      var nl = layer.NativeLayer;
      if (nl == null)
        return;

      // The link is cleared first, so a second RemoveLayer call for the same layer returns early.
      layer.NativeLayer = null;

      int i;
      lock (_nativeLayers)
      {
        // The index is read before Remove, so the native map removes the layer from the position
        // it held in the managed list; both changes happen under the list lock.
        i = _nativeLayers.IndexOf(nl);
        _nativeLayers.Remove(nl);
        _nativeLayersChanged = true;
        using (nl.Lock)
        {
          NativeMapMethods.RemoveLayer(NativeMapPtr, i);
        }        
        nl.Map = null;
        nl.Dispose();
      }
    }

    public void UpdateLayer(Layer layer)
    {
      var nativeLayer = layer.NativeLayer;
      if (nativeLayer != null)
        nativeLayer.Refresh();
    }

    public void MoveLayer(int oldIndex, int newIndex)
    {
      NativeLayer nl;
      lock (_nativeLayers)
      {
        // Because of RemoveAt followed by Insert, newIndex counts positions after the removal:
        // moving 0 to 2 in [A, B, C] gives [B, C, A]. A bad oldIndex throws from the list before
        // the native call.
        nl = _nativeLayers[oldIndex];
        _nativeLayers.RemoveAt(oldIndex);
        _nativeLayers.Insert(newIndex, nl);
        _nativeLayersChanged = true;
        NativeMapMethods.MoveLayer(NativeMapPtr, oldIndex, newIndex);
      }
    }

    public void SetWrapAround(bool value)
    {
      if (value != _wrapAroundIsActive)
      {
        NativeMapMethods.SetWrapAround(NativeMapPtr, value);
        _wrapAroundIsActive = value;
      }
    }

    public void SetAnimationFlag(MapAnimationFlags animating)
    {
      if (_animating == animating)
        return;
      _animating = animating;
      // The full flags decide whether requests are delayed, which happens only while zooming or
      // rotating. The native map only sees whether any animation is active. Going from None to
      // Zooming delays requests and calls SetAnimating(true). Adding Rotating after that changes
      // the flags but not the boolean, so no native call is made.
      bool pausing = (animating & MapAnimationFlags.Zooming) != 0 || (animating & MapAnimationFlags.Rotating) != 0;
      // delay requests while zooming or rotating
      _requestQueue.DelayRequests = pausing;
      bool animate = animating != MapAnimationFlags.None;
      if (_animationFlag == animate)
        return;
      _animationFlag = animate;
      NativeMapMethods.SetAnimating(NativeMapPtr, _animationFlag);

    }


    #endregion

    private string _currentWkt;
    private int _currentWkid;
    private readonly float _dpi;

    private readonly List<NativeLayer> _nativeLayers;
    private bool _nativeLayersChanged;

    private bool _wrapAroundIsActive;
    private MapAnimationFlags _animating;
    private bool _animationFlag;

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // check and release managed resources
      if (disposing && _requestQueue != null)
      {
        _requestQueue.Dispose();
        _requestQueue = null;
      }
      
      // Native state is released from both Dispose and the finalizer, layers before the map, and
      // the map is paused before release. Zeroing _nativeMap makes a second pass a no-op.
      if (_nativeMap != IntPtr.Zero)
      {

        foreach (var layer in _nativeLayers)
        {
          layer.Dispose(disposing);
        }
        _nativeLayers.Clear();

        NativeMapMethods.Pause(_nativeMap);
        NativeMapMethods.Release(_nativeMap);
        _nativeMap = IntPtr.Zero;
      }
    }

    ~NativeMap()
    {
      Dispose(false);
    }
  }
}
