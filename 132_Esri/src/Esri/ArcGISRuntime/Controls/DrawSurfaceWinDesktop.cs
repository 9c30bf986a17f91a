namespace Esri.ArcGISRuntime.Controls
{
  using System;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Interop;
  using System.Windows.Media;
  using System.Windows.Media.Imaging;
  using System.Windows.Threading;
  using Esri.ArcGISRuntime.Internal;
  using RuntimeCoreNet;

  /// <summary>
  /// Windows Desktop Draw Surface class
  /// </summary>
  internal class DrawSurfaceWinDesktop : DrawSurface
  {
    #region Fields

    private Grid m_MapSurfaceElement = null;
    private Grid m_backgroundWindow;
    internal Image m_surfaceImage;
    private D3DImage m_d3DImage;
    private WriteableBitmap m_writeableBitmap;
    private SurfaceImageSourceType m_surfaceImageSourceType = SurfaceImageSourceType.Unknown;
    private bool m_surfaceLocked = false;
    private Dispatcher m_dispatcher;
    private bool m_isUILoaded = false;
    private int m_coreWidthPixels;
    private int m_coreHeightPixels;
    private double m_dpiCore;
    private bool m_dpiChange = false;
    private bool m_sizeChanged = false;
    /// <summary>
    /// Holds the id returned by StartDrawThread, or 0 once rendering stops; callbacks compare
    /// against it to drop work from a draw thread that has been shut down.
    /// </summary>
    private volatile int m_drawThreadId;
    /// <summary>
    /// Set on the UI thread when a D3D size or dpi change is seen and read on the draw thread in
    /// AfterDrawCallback, so the new native surface is fetched only once the draw has finished.
    /// </summary>
    private volatile bool m_getSurfaceInAfterDraw = false;
    /// <summary>
    /// Starts true so no dirty rect is added to a D3DImage until a non-null back buffer has been
    /// set.
    /// </summary>
    private bool m_d3DhasNullSurface = true;
    #endregion Fields

    #region Constructors

    internal DrawSurfaceWinDesktop()
    {
    }

    #endregion Constructors

    #region Protected overrides

    /// <summary>
    /// Function to set the XAML UIElements when the TemplateApplied method is called
    /// </summary>
    /// <param name="mapSurfaceObject"><see cref="object"/> containing an XAML UIElement Grid with name MapSurface.</param>
    public override void UpdateSurfaceFromApplyTemplate(object mapSurfaceObject)
    {
      if (Esri.ArcGISRuntime.Internal.DesignTime.IsDesignMode)
      {
        return;
      }

      // Tears down any earlier template's elements, handlers and draw thread first, so applying a
      // new template never leaves two surfaces rendering.
      ReleaseUI();

      Grid mapSurface = mapSurfaceObject as Grid;
      if (null == mapSurface)
      {
        throw new System.InvalidOperationException(
          "A ControlTemplate is missing a required element. The template must contain an element of type Grid with a name MapSurface.");
      }

      m_MapSurfaceElement = mapSurface;
      CreateUI();
    }


    private void CreateUI()
    {
      if (m_MapSurfaceElement == null || Esri.ArcGISRuntime.Internal.DesignTime.IsDesignMode)
      {
        return;
      }

      m_dispatcher = m_MapSurfaceElement.Dispatcher;

      // Create a Background color surface to fill entire surface area of the MapSurface Grid
      // This is to keep the surface from P/Invoke buffer allocation and deallcation flicker on resize, 
      // and during the initial render
      m_backgroundWindow = new Grid();
      // Fully transparent white: the grid covers the whole area without painting over what lies
      // behind it.
      m_backgroundWindow.Background = new SolidColorBrush(Color.FromArgb((byte)0, (byte)255, (byte)255, (byte)255));
      m_MapSurfaceElement.Children.Add(m_backgroundWindow);

      // Create an Image element to be attached to the MapSurface Grid Children,
      // then added as a child to the map. The Source for this will be either D3DImage or WriteableBitmap
      // depending on the G2D Memory Bitmap environment variable
      m_surfaceImage = new Image()
      {
        Stretch = Stretch.None,
        HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
        VerticalAlignment = System.Windows.VerticalAlignment.Top
      };
      // Added after the background grid, so the image draws on top of it.
      m_MapSurfaceElement.Children.Add(m_surfaceImage);
      // Attach to load event for MapSurface XAML Element
      m_MapSurfaceElement.Loaded += new RoutedEventHandler(m_MapSurfaceElement_Loaded);
    }

    private void ReleaseUI()
    {
      // Stop any rendering that might be occurring
      StopRendering();

      // Detach from XAML UI Element Events
      OnUIUnloaded();

      // Clean up any references
      if (m_MapSurfaceElement != null)
      {
        m_MapSurfaceElement.Children.Clear();
        // Removing a newly created delegate still unsubscribes, because delegate equality is
        // decided by target and method.
        m_MapSurfaceElement.Loaded -= new RoutedEventHandler(m_MapSurfaceElement_Loaded);
        m_MapSurfaceElement = null;
      }

      m_surfaceImage = null;
      m_d3DImage = null;
      m_writeableBitmap = null;
      m_backgroundWindow = null;
      m_dispatcher = null;
    }

    /// <summary>
    /// Property to indicate if the Map UI XAML element has been fully loaded
    /// </summary>
    /// <returns>True if the MapSurface UIElement has been loaded</returns>
    public override bool IsUILoaded
    {
      get { return this.m_isUILoaded; }
    }

    /// <summary>
    /// Function to return the MapSurface UIElement used in MapView
    /// </summary>
    /// <returns>The UIElement of type Grid used in the MapView ControlTemplate for MapSurface</returns>
    public override object GetUIElement()
    {
      return this.m_MapSurfaceElement;
    }

    /// <summary>
    /// Event fired when the MapSurface XAML element has been loaded.
    /// This can happen at the same time as the MapView constructor call, if creating the MapView inside the page.
    /// Not guaranteed to happen before subsequent calls to the Map like geometry inputting etc, which
    /// in those cases should still work even if the UI isn't yet loaded.
    /// </summary>
    /// <param name="sender">Standard sender object</param>
    /// <param name="e">Standard Event Args</param>
    void m_MapSurfaceElement_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
      OnUILoaded();
    }

    /// <summary>
    /// Event fired when the MapSurface XAML element has been unloaded.
    /// </summary>
    /// <param name="sender">Standard sender object</param>
    /// <param name="e">Standard Event Args</param>
    void m_MapSurfaceElement_Unloaded(object sender, System.Windows.RoutedEventArgs e)
    {
      OnUIUnloaded();
    }

    private void OnUILoaded()
    {
      if (!m_isUILoaded)
      {
        // Unloaded and SizeChanged are subscribed only while loaded, and OnUIUnloaded removes
        // them, so a load followed by an unload leaves no handlers behind.
        m_MapSurfaceElement.Unloaded += new RoutedEventHandler(m_MapSurfaceElement_Unloaded);
        m_MapSurfaceElement.SizeChanged += new SizeChangedEventHandler(m_MapSurfaceElement_SizeChanged);

        m_viewNotify.UILoaded();
        // Set before StartRendering because StartRendering checks IsUILoaded and would otherwise
        // do nothing.
        m_isUILoaded = true;

        StartRendering();
      }
    }

    // Do this for Unload and Load, because we dont know which one WinRT will fire first.
    private void OnUIUnloaded()
    {
      if (m_isUILoaded)
      {
        m_MapSurfaceElement.Unloaded -= new RoutedEventHandler(m_MapSurfaceElement_Unloaded);
        m_MapSurfaceElement.SizeChanged -= new SizeChangedEventHandler(m_MapSurfaceElement_SizeChanged);

        StopRendering();
        // Cleared only after StopRendering, since StopRendering still relies on the surface state
        // it resets.
        m_isUILoaded = false;
        m_viewNotify.UIUnloaded();
      }
    }

    /// <summary>
    /// Change the Draw Surface size to the new size specified sizeDip
    /// and scale using the default core Dpi.
    /// </summary>
    /// <param name="sizeDip">Size as measured in device independent pixels</param>
    private void SetSize(System.Windows.Size sizeDip)
    {
      m_viewNotify.UISizeChange(sizeDip);

      if (m_coreDrawSurface != null)
      {
        // Converts device independent pixels to core pixels. For example, 800 x 600 DIP at 144 dpi
        // gives a scale of 1.5 and a size of 1200 x 900 pixels; fractions are truncated.
        double scale = m_dpiCore / 96.0;
        m_coreDrawSurface.SetSize((int)(sizeDip.Width * scale), (int)(sizeDip.Height * scale));
      }
    }

    /// <summary>
    /// SizeChanged handler for MapSurface Grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void m_MapSurfaceElement_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      SetSize(e.NewSize);
    }

    /// <summary>
    /// Setting CoreViewBase for Draw operations.
    /// Also setting up draw surface callbacks as necessary.
    /// </summary>
    /// <param name="coreViewBase">Core View Base for this Draw Surface</param>
    public override void SetCoreViewBase(CoreViewBase coreViewBase)
    {
      // Checking for previously set CoreViewBase
      if (m_coreViewBase == coreViewBase)
      {
        // CoreViewBase was not changed.
        return;
      }

      // The draw thread is bound to the old view, so it is stopped before the view is swapped and
      // a new one is started for the new view.
      StopRendering();

      m_coreViewBase = coreViewBase;

      StartRendering();
    }

    /// <summary>
    /// Start Draw thread and setup related draw callbacks.
    /// </summary>
    private void StartRendering()
    {
      // Rendering needs a view, a loaded UI and no draw surface already present; if any of these
      // is missing the call does nothing, so it can be called repeatedly.
      if (m_coreViewBase != null && m_coreDrawSurface == null && IsUILoaded)
      {
        // Creating Draw Surface needed for drawing operation.
        // Draw Surface performs drawing to the target drawing surface.
        // Framework passes in the drawing surface for the draw.
        m_coreDrawSurface = new CoreDrawSurface(m_coreViewBase);

        // Setting callbacks for draw
        // for providing drawing surface when the draw is done.
        m_coreDrawSurface.SetLockSurfaceCallback(new CoreDrawSurface.LockSurfaceRequestCallback(this.LockSurfaceRequestCallback));

        // Setting callbacks for draw
        // for allowing the surface to be updated after drawing is done. 
        // CoreDrawSurface is not ready until after all draw operations.
        // This is the point where a new drawing is finished and 
        // the new content of the drawing surface can be made available
        m_coreDrawSurface.SetAfterDrawCallback(new CoreDrawSurface.AfterDrawCallback(this.AfterDrawCallback));

        // m_dpiCore must be set before SetSize, which uses it for the pixel scale.
        m_dpiCore = m_coreViewBase.Dpi;

        // Set the dpi.
        m_coreDrawSurface.SetDpi(m_dpiCore);

        // Set the size.
        SetSize(new System.Windows.Size(m_MapSurfaceElement.ActualWidth, m_MapSurfaceElement.ActualHeight));

        // Thread ID is used to make sure async requests are for possibly killed thread.
        m_drawThreadId = m_coreDrawSurface.StartDrawThread();
      }
    }

    /// <summary>
    /// Stop Draw thread if one exists and releases related resources.
    /// </summary>
    private void StopRendering()
    {
      if (m_coreDrawSurface != null)
      {
        // draw thread Id is incremented with each thread creation
        // and reset to zero when thread is killed
        // Reset the count here, then increment
        // any async UI thread and core draw thread requests
        // from previous thread will fail  subsequent IDs check
        m_drawThreadId = 0;
        // Cleared here so a pending request cannot fetch a native surface from a draw surface that
        // is being disposed.
        m_getSurfaceInAfterDraw = false;

        // The draw thread is shut down before the callbacks are cleared and the surface is
        // disposed, so no callback can run against a disposed surface.
        m_coreDrawSurface.ShutdownDrawThread();
        m_coreDrawSurface.SetLockSurfaceCallback(null);
        m_coreDrawSurface.SetAfterDrawCallback(null);
        m_coreDrawSurface.Dispose();
        m_coreDrawSurface = null;

        // Release Surface image and memory.
        if (m_d3DImage != null)
        {
          // SetBackBuffer requires the D3DImage to be locked; if the surface is already held
          // locked from a draw, it is not locked a second time.
          if (!m_surfaceLocked)
          {
            m_d3DImage.Lock();
          }
          // Detaching the native surface here means the image no longer refers to memory owned by
          // the disposed core surface.
          m_d3DImage.SetBackBuffer(D3DResourceType.IDirect3DSurface9, System.IntPtr.Zero);
          m_d3DImage.Unlock();
          m_surfaceLocked = false;
        }
        if (m_writeableBitmap != null && m_surfaceLocked)
        {
          // WriteableBitmap doesnt like mutiple Unlocks 
          m_writeableBitmap.Unlock();
          m_surfaceLocked = false;
        }
        m_writeableBitmap = null;
        m_d3DImage = null;
        // Assumes m_surfaceImage is still present; ReleaseUI calls StopRendering before it sets
        // the image to null.
        m_surfaceImage.Source = null;
        m_d3DhasNullSurface = true;

        // Resetting all related vars
        m_coreHeightPixels = 0;
        m_coreWidthPixels = 0;
        m_dpiCore = 0;
        m_dpiChange = false;
        m_sizeChanged = false;
      }
    }

    /// <summary>
    /// Get the image source type for UI Canvas
    /// based on the rendering API and the SurfaceImageSource type
    /// </summary>
    /// <returns>The type of the image source to be used from management</returns>
    private SurfaceImageSourceType GetImageSourceType()
    {

      // The memory bitmap setting overrides the choice of rendering API.
      if (ArcGISRuntimeEnvironment.RenderingUseMemoryBitmap)
      {
        return SurfaceImageSourceType.WriteableBitmap;
      }

      ArcGISRuntimeEnvironment.RenderingApiOptions api = ArcGISRuntimeEnvironment.RenderingApi;

      switch (api)
      {
        case ArcGISRuntimeEnvironment.RenderingApiOptions.DirectX9:
        case ArcGISRuntimeEnvironment.RenderingApiOptions.DirectX11:
          return SurfaceImageSourceType.D3DImage;
        case ArcGISRuntimeEnvironment.RenderingApiOptions.DirectX11Warp:
          return SurfaceImageSourceType.WriteableBitmap;
        case ArcGISRuntimeEnvironment.RenderingApiOptions.Unknown:
        default:
          return SurfaceImageSourceType.Unknown;
      }
    }

    #endregion Protected overrides

    #region Core Draw Surface Callbacks

    /// <summary>
    /// Request to lock the surface to provide a pointer to the surface memory to
    /// the gradphics framework (Arcade) to draw into.
    /// </summary>
    /// <param name="drawThreadId">drawThreadId same ID from thread that creates the draw surface</param>
    /// <param name="width">New width</param>
    /// <param name="height">New height</param>
    /// <param name="dpi">New dpi</param>
    internal void LockSurfaceRequestCallback(int drawThreadId, int width, int height, double dpi)
    {
      // Ignore callback if it came from wrong thread
      if (drawThreadId != m_drawThreadId)
      {
        // The check is done on the draw thread first so that stale requests are not queued on the
        // dispatcher at all.
        return;
      }

      // Jump to UI thread to do UI update for surface buffer.
      this.m_dispatcher.RunAsyncAction(() =>
      {
        // Check thread ID again.
        if (drawThreadId != m_drawThreadId)
        {
          // The id is checked again on the UI thread because rendering may have stopped or
          // restarted while this action was waiting in the queue.
          return;
        }

        TraceTiming.WriteEndMessage("DrawFrameGap");
        TraceTiming.WriteBeginMessage("Draw Managed");

        // Check new value and update cache if necessary
        if (m_coreWidthPixels != width || m_coreHeightPixels != height)
        {
          m_coreWidthPixels = width;
          m_coreHeightPixels = height;
          m_sizeChanged = true;
        }
        else
        {
          // Both change flags are recomputed on every request, so each flag only describes the
          // change since the last frame.
          m_sizeChanged = false;
        }

        // Check new value and update cache if necessary
        if (m_dpiCore != dpi)
        {
          m_dpiCore = dpi;
          m_dpiChange = true;
        }
        else
        {
          m_dpiChange = false;
        }

        IntPtr ouputPixelsMemoryLocation = System.IntPtr.Zero;

        // The image source must exist, and be the right size, before it is locked and its buffer
        // pointer is taken.
        UpdateImageSource();
        LockImageSource();

        if (m_writeableBitmap != null)
        {
          // For a D3DImage the pointer stays zero, and the core draws into its own native surface
          // instead.
          ouputPixelsMemoryLocation = m_writeableBitmap.BackBuffer;
        }

        if (m_d3DImage != null)
        {
          if (m_sizeChanged || m_dpiChange)
          { // we need to hold off releasing the D3D surface 
            // as long as we possably can, in case the m_d3DImage is still painting
            m_getSurfaceInAfterDraw = true;
          }
        }

        // Complete request with/without the surface buffer pointer
        // Ending of the draw operation
        CoreLockSurfaceResponse(ouputPixelsMemoryLocation);
      }, true);

    }

    /// <summary>
    /// Callback from Map notifying that the draw is done.
    /// Provides access to the newly rendered surface.
    /// </summary>
    /// <param name="drawThreadId"></param>
    internal void AfterDrawCallback(int drawThreadId)
    {
      // Ignore callback if it came from wrong thread
      if (drawThreadId != m_drawThreadId)
      {
        return;
      }

      // Getting ndtive surface from core while the drawing is still running.
      CoreComPtr nativeSurface = null;

      if (m_getSurfaceInAfterDraw)
      {
        // Runs on the draw thread while the core still has the surface; the COM pointer is handed
        // to the UI thread and disposed there in the finally block.
        nativeSurface = GetNativeSurface();
        m_getSurfaceInAfterDraw = false;
      }

      this.m_dispatcher.RunAsyncAction(() =>
      { // Thread switch to the UI thread
        try
        {
          // Check thread ID again.
          if (drawThreadId != m_drawThreadId)
          {
            return;
          }

          // Finalizing changes to the drawing surface.
          InvalidateImageSource(nativeSurface);
          // Back buffer and dirty rect updates must happen while the source is locked, so the
          // invalidate comes before the unlock.
          UnlockImageSource();

          // Calling core to signal that surface is now available
          // and the draw is done.
          CoreAfterDrawResponse();

          TraceTiming.WriteEndMessage("Draw Managed");

          TraceTiming.WriteBeginMessage("AfterDraw");
          FireAfterDraw();
          TraceTiming.WriteEndMessage("AfterDraw");

          TraceTiming.WriteBeginMessage("DrawFrameGap");
        }
        finally
        {
          if (nativeSurface != null)
          {
            // The pointer is disposed even when the thread id check returns early, so a stale
            // surface is still released.
            nativeSurface.Dispose();
          }
        }
      }, true);

    }

    /// <summary>
    /// Called within LockSurfaceRequestCallback to tell
    /// UI to use/create proper and/or new SurfaceImageSource type
    /// and size
    /// </summary>
    private void UpdateImageSource()
    {
      // Get the rendering API selection to determine SurfaceImageSource type
      if (m_surfaceImageSourceType == SurfaceImageSourceType.Unknown)
      {
        // The source type is resolved once and cached, and StopRendering does not reset it.
        m_surfaceImageSourceType = GetImageSourceType();
      }

      if (m_surfaceImageSourceType == SurfaceImageSourceType.D3DImage)
      {
        // Since each SurfaceImage can only hold its 
        // own SurfaceSource, we need to check type cast D3DImage
        // and determine if its set.
        m_writeableBitmap = null;
        if (m_d3DImage == null)
        {
          // Creates Direct3D9Surface Image Source.
          // Canceling old async operation to provide new image source.
          m_d3DImage = new D3DImage(m_dpiCore, m_dpiCore);
        }
      }
      else if (m_surfaceImageSourceType == SurfaceImageSourceType.WriteableBitmap)
      {
        // Since each SurfaceImage can only hold its 
        // own SurfaceSource, we need to check type cast WriteableBitmap
        // and determine if its set.
        m_d3DImage = null;
        if (m_writeableBitmap == null || (m_sizeChanged || m_dpiChange))
        {
          // A WriteableBitmap cannot have a zero dimension, so for an empty area there is no
          // bitmap and the core receives a null pointer.
          if (m_coreWidthPixels == 0 || m_coreHeightPixels == 0)
          {
            m_writeableBitmap = null;
          }
          else
          {
            // Creates the WriteableBitmap
            // Canceling old async operation to provide new image source.
            m_writeableBitmap = new WriteableBitmap(m_coreWidthPixels, m_coreHeightPixels, m_dpiCore, m_dpiCore,
              System.Windows.Media.PixelFormats.Pbgra32, null);
          }
        }
      }

    }

    /// <summary>
    /// Called within LockSurfaceRequestCallback to tell
    /// UI to lock the Image Source buffer
    /// </summary>
    internal void LockImageSource()
    {
      if (m_surfaceLocked == false)
      {
        TraceTiming.WriteBeginMessage("LockSurface");
        if (m_d3DImage != null)
        {
          m_d3DImage.Lock();
        }
        else if (m_writeableBitmap != null)
        {
          m_writeableBitmap.Lock();
        }
        TraceTiming.WriteEndMessage("LockSurface");
        // Set even when no source exists, so the matching UnlockImageSource call still clears the
        // flag.
        m_surfaceLocked = true;
      }
    }

    /// <summary>
    /// Called in AfterDrawCallback to unlock the Image Source buffer
    /// </summary>
    private void UnlockImageSource()
    {
      if (m_surfaceLocked == true)
      {
        if (m_d3DImage != null)
        {
          m_d3DImage.Unlock();
        }
        else if (m_writeableBitmap != null)
        {
          m_writeableBitmap.Unlock();
        }
        m_surfaceLocked = false;
      }
    }

    /// <summary>
    /// Called in AfterDrawCallback to invalidate the whole Image Source buffer
    /// or if that is not supported, the new sized area, if any
    /// </summary>
    private void InvalidateImageSource(CoreComPtr surface)
    {
      if (m_sizeChanged || m_dpiChange)
      {
        // The UI surface setting needs to happen outside the lock
        // In the P/Invoke version we allocate then deallocate
        // a new surface buffer if the size has changed,
        // this has to happen with the lock released.
        ImageSource sizedImageSource = null;
        if (m_d3DImage != null)
        {
          // The core hands us the native surface too late if we try to call
          // SetBackBuffer here, so do it now, storing the surface for release
          // later in the AfterDrawCallback
          IntPtr nativeSurface = surface != null ? surface.Ptr : System.IntPtr.Zero;
          // The third argument enables the software fallback. A zero pointer detaches the back
          // buffer.
          m_d3DImage.SetBackBuffer(D3DResourceType.IDirect3DSurface9, nativeSurface, true);
          // Remembered so that dirty rects are not added while the image has no back buffer.
          m_d3DhasNullSurface = (nativeSurface == System.IntPtr.Zero);

          sizedImageSource = m_d3DImage;
        }
        else if (m_writeableBitmap != null)
        {
          sizedImageSource = m_writeableBitmap;
        }

        if (m_surfaceImage != null && m_surfaceImage.Source != sizedImageSource)
        {
          // Assigning the source only when it differs avoids needless re-layout of the image.
          m_surfaceImage.Source = sizedImageSource;
        }

        m_sizeChanged = false;
        m_dpiChange = false;
      }

      if (m_d3DImage != null && !m_d3DhasNullSurface)
      {
        // The whole image is marked dirty each frame, because the core may have redrawn any part
        // of it.
        System.Windows.Int32Rect rect = new System.Windows.Int32Rect(0, 0, m_d3DImage.PixelWidth, m_d3DImage.PixelHeight);
        // Unmanaged code has modified the back buffer. Specify the areas of the bitmap that changed.
        m_d3DImage.AddDirtyRect(rect);
      }
      else if (m_writeableBitmap != null)
      {
        System.Windows.Int32Rect rect = new System.Windows.Int32Rect(0, 0, m_writeableBitmap.PixelWidth, m_writeableBitmap.PixelHeight);
        m_writeableBitmap.AddDirtyRect(rect);
      }

    }

    /// <summary>
    /// Called in LockSurfaceRequestCallback to provide the managed surface buffer
    /// to the core to populate. Transfers managed thread to core thread
    /// and returns immediately.
    /// If success, the core should call back LockSurfaceResponse to release managed thread.
    /// When the CoreCallback returns w/false or async back to LockSurfaceResponse with a failure
    /// the winrt UI must release the thread used by the core
    /// </summary>
    /// <param name="ouputPixelsMemoryLocation">Memory pointer to (writeable) output pixel buffer</param>
    internal void CoreLockSurfaceResponse(System.IntPtr ouputPixelsMemoryLocation)
    {
      if (m_coreDrawSurface != null)
      {
        // When the surface has already been stopped the response is dropped, because there is no
        // longer a thread waiting for it.
        m_coreDrawSurface.LockSurfaceResponse(ouputPixelsMemoryLocation);
      }
    }

    /// <summary>
    /// Called in AfterDrawCallback to get the native surface
    /// from the core draw surface, if one exists.
    /// </summary>
    internal CoreComPtr GetNativeSurface()
    {
      if (m_coreDrawSurface != null)
      {
        return m_coreDrawSurface.GetNativeSurface();
      }

      return null;
    }

    /// <summary>
    /// Helper code to fire the after draw property setter
    /// </summary>
    internal void FireAfterDraw()
    {
      if (m_coreViewBase != null)
      {
        m_coreViewBase.NotifyAfterDrawPropertiesChanged();
      }
    }

    /// <summary>
    /// Callback from after draw callback to release the core thread that's
    /// is waiting and return out of the AfterDrawCallback handoff
    /// </summary>
    private void CoreAfterDrawResponse()
    {
      if (m_coreDrawSurface != null)
      {
        // This releases the core draw thread, which waits until the UI thread has finished
        // presenting the frame.
        m_coreDrawSurface.AfterDrawResponse();
      }
    }

    #endregion Core Draw Surface Callbacks

    #region SurfaceImageSourceType enum

    /// <summary>
    /// This is for the SurfaceImageSourceType selection
    /// depending on the RenderingApiOption
    /// </summary>
    internal enum SurfaceImageSourceType
    {
      /// <summary>
      /// Uninitialized or unknown
      /// </summary>
      Unknown = 0,
      /// <summary>
      /// Direct 3D options
      /// </summary>
      D3DImage,
      /// <summary>
      /// System Memory Options
      /// </summary>
      WriteableBitmap
    }
    #endregion SurfaceImageSourceType enum
  }
}
