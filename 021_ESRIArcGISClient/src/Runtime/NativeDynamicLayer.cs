/*
 * Bridges a DynamicLayer to a native dynamic layer. When native code needs an image it calls
 * _imageRequestCallback; the request gets a number and is forwarded to the owner's GetImageData on
 * the UI thread, and the returned stream is handed to native SetImage on a background thread.
 * Request numbers let a response that arrives after a newer one be dropped. The callbacks hold
 * only a weak reference to the layer.
 */
using System;
using System.IO;
using System.Threading;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Utils;
namespace ESRI.ArcGIS.Client.Runtime
{
  internal class NativeDynamicLayer : NativeLayer
  {
    readonly DynamicLayer _owner;
    readonly ImageRequestFunction _imageRequestCallback;
    int _nextRequestId;
    /// <summary>
    /// Starts at int.MinValue so that the first response is always accepted.
    /// </summary>
    int _lastSetImageRequestId = int.MinValue;
    readonly object _requestIdLock = new object();
    public NativeDynamicLayer(DynamicLayer owner)
      : base(owner)
    {
      // HandleImageRequest casts the owner to this interface, so any other owner is rejected here.
      if (!(owner is ISupportsDynamicImageByteRequests))
        throw new ArgumentException();
      // The native callback captures only a weak reference, so native code does not keep this
      // layer alive.
      var thisWR = new TypedWeakRef<NativeDynamicLayer>(this);
      _imageRequestCallback = (width, height, extent, rotation) => HandleImageRequest(thisWR, width, height, extent, _owner != null && _owner.Map != null ? _owner.Map.Dpi : 96, rotation);
      _owner = owner;
    }

    public override bool Initialize()
    {
      IntPtr pLayer;
      SpatialReference sr = SpatialReference;
      if (sr == null)
        return false;
      Envelope e = Extent;
      // With no usable extent a 0–1 unit envelope is used, so native creation still gets valid
      // bounds.
      if (double.IsNaN(e.XMin))
        e = new Envelope(0, 0, 1, 1);
      bool supportsRotation = _owner is DynamicLayer.ILayerSupportsRotation && (_owner as DynamicLayer.ILayerSupportsRotation).SupportsRotation;
      bool b = NativeDynamicLayerMethods.Create(sr.WKID, sr.WKT, new NativeEnvelope(e), supportsRotation, _imageRequestCallback, out pLayer);
      if (b)
      {
        SetCommonProperties(pLayer);
        NativeLayerMethods.SetBrightness(pLayer, (float)_owner.Brightness);
        NativeLayerMethods.SetContrast(pLayer, (float)_owner.Contrast);
        NativeLayerMethods.SetGamma(pLayer, (float)_owner.Gamma);
      }
      return b;
    }

    public override void Refresh()
    {
      using (Lock)
      {
        if (NativeLayerPointer != IntPtr.Zero)
          NativeDynamicLayerMethods.Refresh(NativeLayerPointer);
      }
    }

    private SpatialReference SpatialReference
    {
      get
      {
        // The map's spatial reference takes precedence, and the layer's own is used only when the
        // map has none.
        if (_owner != null && _owner.Map != null)
          return _owner.Map.SpatialReference ?? _owner.SpatialReference;
        return null;
      }
    }

    private Envelope Extent
    {
      get
      {
        if (_owner == null)
          return null;
        if (_owner.FullExtent != null)
          return _owner.FullExtent;
        if (_owner.Map != null)
          return _owner.Map.Extent;
        return null;
      }
    }

    private static void HandleImageRequest(TypedWeakRef<NativeDynamicLayer> layerWR, int width, int height, NativeEnvelope extent, float dpi, double rotation)
    {
      var thatLayer = layerWR.TryTarget;
      if (thatLayer == null)
        return;
      // Native sizes are in device pixels, so they are converted to 96-dpi units: at 144 dpi a
      // width of 300 becomes 200.
      width = (int)(Math.Round(width / (dpi / 96)));
      height = (int)(Math.Round(height / (dpi / 96)));
      int requestId = thatLayer._nextRequestId = thatLayer._nextRequestId + 1;

      var callback = new DynamicLayer.OnImageDataReceived((stream, props) =>
      {
        var myLayer = layerWR.TryTarget;
        if (myLayer == null)
          return;
        myLayer.DynamicLayerSetImage(stream, props, requestId);
      });

      thatLayer.RunOnUIThread(() =>
      {
        var myLayer = layerWR.TryTarget;
        if (myLayer == null)
          return;
        DynamicLayer.ImageParameters p = new DynamicLayer.ImageParameters(extent.ToEnvelope(myLayer.SpatialReference), width, height)
        {
          Rotation = rotation,
          Dpi = dpi
        };
        ((ISupportsDynamicImageByteRequests)myLayer._owner).GetImageData(p, callback);
        // Progress starts at 0 here; DynamicLayerSetImage reports 100 when data arrives.
        myLayer._owner.OnProgress(0);
      });
    }

    private void DynamicLayerSetImage(Stream stream, DynamicLayer.ImageResult properties, int requestId)
    {
      // A response with no properties is dropped, and one arriving after the native layer is gone
      // is ignored.
      if (properties == null)
        return;
      using (Lock)
      {
        if (NativeLayerPointer != IntPtr.Zero)
        {
          if (stream == null || properties == null)
            stream = new MemoryStream();
          _owner.OnProgress(100);
          RunOnBackgroundThread(() => SetImage(properties.Extent, properties.Rotation, stream, requestId));
        }
      }
    }

    /// <summary>
    /// The request number is checked twice: before reading, so a superseded stream is closed
    /// without being read, and again after reading, because a newer image may have been set
    /// meanwhile. If request 5 was set first, request 4 is discarded.
    /// </summary>
    private void SetImage(ESRI.ArcGIS.Client.Geometry.Envelope imageExtent, double rotation, Stream stream, int requestId)
    {
      lock (_requestIdLock)
      {
        if (_lastSetImageRequestId > requestId)
        {
          stream.Close();
          return;
        }
      }

      var bytes = WebRequest.StreamToByteArray(stream);
      // An empty stream is passed as null with length 0.
      if (bytes.Length == 0)
        bytes = null;

      lock (_requestIdLock)
      {
        if (_lastSetImageRequestId > requestId)
          return;
        _lastSetImageRequestId = requestId;

        using (Lock)
        {
          NativeDynamicLayerMethods.SetImage(NativeLayerPointer, imageExtent.XMin, imageExtent.YMin, imageExtent.XMax, imageExtent.YMax, rotation, bytes, bytes != null ? bytes.Length : 0);
        }
      }
    }
  }
}
