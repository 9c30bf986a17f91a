using System;
using System.Drawing;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
  /// <summary>
  /// Changes the transparency of the current map display capture, creating a fading out effect.
  /// </summary>
  internal class ChangeViewImageOverlay : IDisposable
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ChangeViewImageOverlay"/> class.
    /// </summary>
    /// <param name="mapDisplay">The map display.</param>
    public ChangeViewImageOverlay(MapDisplay mapDisplay)
    {
      Initialize(mapDisplay, 10);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ChangeViewImageOverlay"/> class.
    /// </summary>
    /// <param name="mapDisplay">The map display object.</param>
    /// <param name="numClicks">The number of clicks.</param>
    public ChangeViewImageOverlay(MapDisplay mapDisplay, int numClicks)
    {
      Initialize(mapDisplay, numClicks);
    }

    /// <summary>
    /// Captures the map display and shows the capture as an overlay.
    /// </summary>
    /// <param name="mapDisplay">Map display object.</param>
    /// <param name="numClicks">The number of clicks.</param>
    private void Initialize(MapDisplay mapDisplay, int numClicks)
    {
      // Only 2 to 10 are accepted; any other value keeps the default 10 steps.
      if (numClicks > 1 && numClicks < 11)
        _clicks = numClicks;

      // With no display or no capture, _overlay stays null and Dispose does nothing.
      if (mapDisplay == null)
        return;

      _mapDisplay = mapDisplay;
      // The wait cursor stays on through the fade and is cleared only in the final tick.
      _mapDisplay.ShowWaitCursor(true);
      _displayCapture = mapDisplay.GetBitmap(false);
      if (_displayCapture == null)
        return;

      // The capture covers the whole view, stretched above the data, so the map can redraw
      // underneath unseen.
      _overlay = new ImageOverlay("", _displayCapture);
      _overlay.DisplayPosition = DisplayPosition.Fill;
      _mapDisplay.AddImageOverlay(_overlay, ImageOverlayType.Foreground);

      // Hides the north arrow, scale bar and position text for as long as the frozen image is
      // shown.
      HideDisplayElements();
    }

    // Variables to support fading out effect
    private int _clicks = 10;
    private int _counter;
    private ImageOverlay _overlay;
    private MapDisplay _mapDisplay;
    private Bitmap _displayCapture;
    private ExplorerTimer _timer;

    #region Display Settings Members
    private bool _bShowNorthArrow = true;
    private bool _bShowPositionText = true;
    private bool _bShowScaleBar = true;
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Starts the fade instead of freeing at once; the overlay and bitmap are released later from
    /// the timer.
    /// </summary>
    public void Dispose()
    {
      if (_overlay == null)
        return;
      
      // Puts the elements back first so they reappear under the fading image.
      RestoreDisplayElements();

      _counter = 0;
      _timer = new ExplorerTimer();
      _timer.Interval = 50;
      _timer.Tick += this._timer_Tick;
      _timer.Start();
    }

    void _timer_Tick(object sender, EventArgs e)
    {
      _overlay.Transparency = _counter;
      if (_counter >= 100)
      {
        _timer.Stop();
        _overlay.Dispose();
        _overlay = null;
        _displayCapture.Dispose();
        _displayCapture = null;
        _mapDisplay.ShowWaitCursor(false);
      }
      // Step is 100 / _clicks in integer math: 10 steps give 10 each, while 3 gives 33 and stops
      // after reaching 132; the tick that reaches 100 or more releases everything.
      _counter += 100 / _clicks;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Hides the display elements (north arrow, scale bar, position text).
    /// </summary>
    private void HideDisplayElements()
    {
      var settings = _mapDisplay.Settings;
      if (settings == null)
        return;

      // Remembers the current values so RestoreDisplayElements puts back the user's own choices,
      // not plain true.
      _bShowNorthArrow = settings.ShowNorthArrow;
      _bShowPositionText = settings.ShowPositionText;
      _bShowScaleBar = settings.ShowScaleBar;
      settings.ShowNorthArrow = false;
      settings.ShowPositionText = false;
      settings.ShowScaleBar = false;

      // Settings are set back onto the display so the changes take effect.
      _mapDisplay.Settings = settings;
    }

    /// <summary>
    /// resets the display elements (north arrow, scale bar, position text) to what they were before hiding them
    /// </summary>
    private void RestoreDisplayElements()
    {
      var settings = _mapDisplay.Settings;
      if (settings == null)
        return;

      settings.ShowNorthArrow = _bShowNorthArrow;
      settings.ShowPositionText = _bShowPositionText;
      settings.ShowScaleBar = _bShowScaleBar;

      _mapDisplay.Settings = settings;
    }

    #endregion
  }
}
