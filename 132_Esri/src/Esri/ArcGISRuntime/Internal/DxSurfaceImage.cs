/*
 * Shows frames produced by an IDxSurfaceSource in a WPF Image, using one of two surfaces. One is a
 * D3DImageDpi holding the source's Direct3D back buffer. In software rendering mode it is instead
 * a WriteableBitmap whose back buffer the source writes into. Frames arrive as paired calls:
 * LockSurfaceRequested rebuilds the surface when needed and locks it, then UnlockSurfaceRequested
 * attaches the buffer to SurfaceImage on first use, marks the whole image dirty and unlocks. The
 * fields _isSurfaceInitialized, _forceSurfaceRecreation and _isSurfaceLocked carry state between
 * these calls. Loss of the D3D front buffer pauses the source and forces a rebuild on a later
 * lock.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;

namespace Esri.ArcGISRuntime.Internal
{
  internal sealed class DxSurfaceImage
  {
    /// <summary>
    /// Supplies rendering mode, size, DPI and buffers, and is paused or reset when the front buffer
    /// changes.
    /// </summary>
    private IDxSurfaceSource _dxSurfaceSource;

    /// <summary>
    /// At most one of _d3DImage and _writeableBitmap is non-null, because each creation path clears
    /// the other first.
    /// </summary>
    private D3DImageDpi _d3DImage;
    private WriteableBitmap _writeableBitmap;

    /// <summary>
    /// True once the buffer has been attached to SurfaceImage.Source. False makes the next lock
    /// rebuild the surface.
    /// </summary>
    private bool _isSurfaceInitialized;
    /// <summary>
    /// Consumed by the next LockSurfaceRequested, which turns it into _isSurfaceInitialized =
    /// false.
    /// </summary>
    private bool _forceSurfaceRecreation;
    /// <summary>
    /// Mirrors whether the current surface is held locked, so Lock and Unlock are never issued
    /// twice.
    /// </summary>
    private bool _isSurfaceLocked;
    /// <summary>
    /// True only while the handler is attached to the current D3DImage, which SetD3dImage skips
    /// under remote desktop.
    /// </summary>
    private bool _isHandlingFrontBufferChanged;

    internal DxSurfaceImage(IDxSurfaceSource dxSurfaceSource)
    {
      _dxSurfaceSource = dxSurfaceSource;
    }

    /// <summary>
    /// Must be set before the UnlockSurfaceRequested call that initializes the surface, because
    /// that call assigns Source without a null check.
    /// </summary>
    internal Image SurfaceImage { get; set; }

    internal bool IsSurfaceInitialized => _isSurfaceInitialized;

    internal bool IsSurfaceLoaded => _d3DImage != null || _writeableBitmap != null;

    internal bool IsSurfaceLocked => _isSurfaceLocked;

    /// <summary>
    /// The rebuild is deferred to the next LockSurfaceRequested.
    /// </summary>
    internal void ForceSurfaceRecreation()
    {
      _forceSurfaceRecreation = true;
    }

    internal void StartRendering()
    {
    }

    /// <summary>
    /// The Source is cleared first so the Image stops showing the buffer before it is released.
    /// Resetting the initialized flag makes the next lock build a fresh surface.
    /// </summary>
    internal void StopRendering()
    {
      if (SurfaceImage != null)
      {
        SurfaceImage.Source = null;
      }

      SetD3dImage(null);
      _writeableBitmap = null;
      _isSurfaceInitialized = false;
    }

    /// <summary>
    /// Swaps the current D3DImage. It detaches the old image's front-buffer handler and releases
    /// its back buffer, then attaches the handler to the new image unless under remote desktop.
    /// </summary>
    private void SetD3dImage(D3DImageDpi d3DImage)
    {
      if (_d3DImage == d3DImage)
      {
        return;
      }

      if (_d3DImage != null)
      {
        if (_isHandlingFrontBufferChanged)
        {
          _d3DImage.IsFrontBufferAvailableChanged -= D3DImage_IsFrontBufferAvailableChanged;
          _isHandlingFrontBufferChanged = false;
        }

        // SetBackBuffer requires the D3DImage to be locked, so the old image is locked around
        // releasing its back buffer with IntPtr.Zero.
        LockSurface();
        _d3DImage.SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);
        UnlockSurface();
      }

      _d3DImage = d3DImage;

      if (_d3DImage != null && !_dxSurfaceSource.IsRemoteDesktop)
      {
        _d3DImage.IsFrontBufferAvailableChanged += D3DImage_IsFrontBufferAvailableChanged;
        _isHandlingFrontBufferChanged = true;
      }

      // The lock flag described the old image; the new image, or none, starts unlocked.
      _isSurfaceLocked = false;
    }

    private async void D3DImage_IsFrontBufferAvailableChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      var d3DImage = sender as D3DImage;
      if (d3DImage != null)
      {
        // The surface is left locked here; UnlockSurface keeps it that way while the front buffer
        // is unavailable.
        if (!d3DImage.IsFrontBufferAvailable)
        {
          // Lock the surface to synchronize the release of D3DImage back buffer
          // and the pause of rendering performed by base class
          LockSurface();
          _dxSurfaceSource.Pause();
        }
        else
        {
          await _dxSurfaceSource.ResetDeviceAsync();
        }

        // Runs on both paths. On the reset path it runs only after ResetDeviceAsync completes, so
        // the next LockSurfaceRequested builds a new D3DImage.
        _forceSurfaceRecreation = true;
      }
    }

    /// <summary>
    /// Example in software mode with size 800.6×600: the bitmap is 800×600 at the source DPI,
    /// locked at once, and its BackBuffer pointer is handed to the source. In hardware mode a plain
    /// resize keeps the existing D3DImage, and its new back buffer is set at unlock.
    /// </summary>
    internal void LockSurfaceRequested(bool wasResized)
    {
      if (_forceSurfaceRecreation)
      {
        _isSurfaceInitialized = false;
        _forceSurfaceRecreation = false;
      }

      if (!_isSurfaceInitialized || wasResized)
      {
        var newDpi = _dxSurfaceSource.SurfaceDpi;
        if (_dxSurfaceSource.DxRenderingMode == RenderingMode.Software)
        {
          SetD3dImage(null);
          var size = _dxSurfaceSource.SurfaceSize;
          var pixelWidth = (int)size.Width;
          var pixelHeight = (int)size.Height;
          // A zero size allocates nothing, so the source gets no new pixel buffer on this pass.
          if (pixelWidth > 0 && pixelHeight > 0)
          {
            _writeableBitmap = new WriteableBitmap(pixelWidth, pixelHeight, newDpi, newDpi, PixelFormats.Pbgra32, null);
            // Locked here so the source can write through BackBuffer. The LockSurface call below
            // then sees _isSurfaceLocked and returns at once.
            _writeableBitmap.Lock();
            _isSurfaceLocked = true;
            _dxSurfaceSource.SetSoftwarePixelBuffer(_writeableBitmap.BackBuffer);
          }
        }
        else if (_d3DImage == null || _d3DImage.Dpi != newDpi || !_isSurfaceInitialized)
        {
          // Reached when there is no D3DImage, the DPI changed (D3DImageDpi fixes its DPI at
          // construction), or a rebuild was requested. The back buffer is supplied later, in
          // UnlockSurfaceRequested.
          _writeableBitmap = null;
          SetD3dImage(new D3DImageDpi(newDpi));
        }
      }

      LockSurface();
    }

    internal void UnlockSurfaceRequested(bool wasResized)
    {
      if (!_isSurfaceLocked || (_d3DImage == null && _writeableBitmap == null))
      {
        return;
      }

      var d3dImage = _d3DImage;
      if (d3dImage != null)
      {
        if (!_isSurfaceInitialized)
        {
          var backBufferSurface = _dxSurfaceSource.GetD3DBackBuffer(); ;
          // The third argument enables WPF's software fallback, and it is turned on under remote
          // desktop.
          d3dImage.SetBackBuffer(D3DResourceType.IDirect3DSurface9, backBufferSurface, _dxSurfaceSource.IsRemoteDesktop);
          SurfaceImage.Source = d3dImage;
          _isSurfaceInitialized = true;
        }
        else if (wasResized)
        {
          var backBuffer = _dxSurfaceSource.GetD3DBackBuffer();
          d3dImage.SetBackBuffer(D3DResourceType.IDirect3DSurface9, backBuffer, _dxSurfaceSource.IsRemoteDesktop);
        }

        SetSurfaceDirtyRect();
      }
      else
      {
        // The bitmap is reassigned after a resize because LockSurfaceRequested may have created a
        // new one.
        if (!_isSurfaceInitialized || wasResized)
        {
          SurfaceImage.Source = _writeableBitmap;
          if (!_isSurfaceInitialized)
          {
            _isSurfaceInitialized = true;
          }
        }

        var size = _dxSurfaceSource.SurfaceSize;
        // The dirty rect is skipped when the source size no longer matches the bitmap, for example
        // a 0×0 size that left the previous bitmap in place.
        if ((int)size.Width == _writeableBitmap.PixelWidth && (int)size.Height == _writeableBitmap.PixelHeight)
        {
          SetSurfaceDirtyRect();
        }
      }

      UnlockSurface();
    }

    /// <summary>
    /// Returns immediately if already locked. For the bitmap, TryLock waits at most one second; on
    /// failure the flag stays false, and UnlockSurfaceRequested then returns early.
    /// </summary>
    private bool LockSurface()
    {
      if (_isSurfaceLocked)
      {
        return true;
      }

      if (_d3DImage != null)
      {
        _d3DImage.Lock();
        _isSurfaceLocked = true;
      }
      else if (_writeableBitmap != null)
      {
        _isSurfaceLocked = _writeableBitmap.TryLock(new Duration(TimeSpan.FromSeconds(1)));
      }

      return _isSurfaceLocked;
    }

    private void UnlockSurface()
    {
      if (!_isSurfaceLocked)
      {
        return;
      }

      var d3DImage = _d3DImage;
      if (d3DImage != null)
      {
        // Without the front-buffer handler (remote desktop) the image is always unlocked.
        if (!_isHandlingFrontBufferChanged || d3DImage.IsFrontBufferAvailable)
        {
          d3DImage.Unlock();
          _isSurfaceLocked = false;
        }

        // else: keep the surface locked to avoid issues with d3dImage.SetBackBuffer(...)
        // later in LockSurfaceRequested
        return;
      }

      var writeableBitmap = _writeableBitmap;
      if (writeableBitmap != null)
      {
        writeableBitmap.Unlock();
        _isSurfaceLocked = false;
      }
    }

    /// <summary>
    /// Marks the whole surface dirty, because AddDirtyRect needs the lock. Empty images are
    /// skipped.
    /// </summary>
    private void SetSurfaceDirtyRect()
    {
      if (!_isSurfaceLocked)
      {
        return;
      }

      var d3DImage = _d3DImage;
      if (d3DImage != null)
      {
        if (d3DImage.PixelWidth > 0 && d3DImage.PixelHeight > 0)
        {
          var dirtyRect = new Int32Rect(0, 0, d3DImage.PixelWidth, d3DImage.PixelHeight);
          d3DImage.AddDirtyRect(dirtyRect);
        }

        return;
      }

      var writeableBitmap = _writeableBitmap;
      if (writeableBitmap != null)
      {
        if (writeableBitmap.PixelWidth > 0 && writeableBitmap.PixelHeight > 0)
        {
          var dirtyRect = new Int32Rect(0, 0, writeableBitmap.PixelWidth, writeableBitmap.PixelHeight);
          writeableBitmap.AddDirtyRect(dirtyRect);
        }
      }
    }
  }
}
