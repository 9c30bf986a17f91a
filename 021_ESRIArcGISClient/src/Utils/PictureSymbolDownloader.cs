/*
 * Downloads a picture symbol's image once and keeps it as base64 text in ImageData. Callers'
 * callbacks are queued while a download is pending. DownloadImageAsync starts a download only when
 * no cookie is held, and the completion handler accepts only the result carrying the current
 * cookie. PropertyChanged on the source property, when the image URI really differs, clears both
 * ImageData and the cookie. Any download still in flight is then ignored, and the next request
 * starts a new one.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Utils
{
  internal class PictureSymbolDownloader
  {
    private readonly DependencyObject _target;
    private readonly DependencyProperty _sourceProperty;
    private readonly List<Action> _jsonReadyCallbacks = new List<Action>();
    object _currentDownloadCookie;
    public string ImageData { get; set; }

    public PictureSymbolDownloader(DependencyObject target, DependencyProperty sourceProperty)
    {
      _target = target;
      _sourceProperty = sourceProperty;
    }

    private string GetImageUri(object image)
    {
      if (image is BitmapImage || image is BitmapFrame)
        return image.ToString();
      else
        return null;
    }

    // When the MarkerSymbol ImageSource DependencyProperty is changed, the PictureMarkerSymbol is informed
    // Even if the image is the same object, the image is re-assigned to the DependencyProperty
    bool IsSpuriousSourcePropertyChangedEvent(DependencyPropertyChangedEventArgs e)
    {
      // Two bitmaps with the same URI compare equal. Sources that are not BitmapImage or
      // BitmapFrame both give null, so a change between two such sources also counts as spurious.
      return GetImageUri(e.OldValue) == GetImageUri(e.NewValue);
    }

    private ImageSource Source{ get { return _target.GetValue(_sourceProperty) as ImageSource; } }

    public void DownloadImageAsync(Action imageDownloaded, string imageUrl)
    {
      _jsonReadyCallbacks.Add(imageDownloaded);
      // While a download is pending, later calls only add their callback and share its result.
      if (_currentDownloadCookie == null)
        _currentDownloadCookie = SymbolDownloader.DownloadSymbolImageAsync(imageUrl, Source.GetCachePolicy(), HandleSymbolImageDownloaded);
    }

    public void HandleSymbolImageDownloaded(byte[] imageBytes, object cookie)
    {
      // A result from a download abandoned by PropertyChanged carries an older cookie and is
      // dropped, while the queued callbacks wait for the next download.
      if (!object.ReferenceEquals(cookie, _currentDownloadCookie))
        return;

      _currentDownloadCookie = null;
      // SymbolDownloader passes null bytes on error, cancellation or a missing stream, and that
      // case stores the error image.
      ImageData = imageBytes == null ? PictureMarkerSymbol.ErrorImage : Convert.ToBase64String(imageBytes);
      foreach (var callback in _jsonReadyCallbacks)
        callback();
      _jsonReadyCallbacks.Clear();
    }

    public void PropertyChanged(DependencyPropertyChangedEventArgs e)
    {
      if (e.Property != _sourceProperty)
        return;

      if (!IsSpuriousSourcePropertyChangedEvent(e))
      {
        ImageData = null;
        _currentDownloadCookie = null;
      }
    }

  }
}
