/*
 * Shares one web download among all requests for the same URI. The first request creates a
 * callback list and starts the download, and later ones join that list. Each request gets back a
 * fresh cookie object, which is passed back to it with the bytes. On completion the entry is
 * removed, and every queued callback receives the bytes, or null on error or cancellation.
 */
using System;
using System.Collections.Generic;
using System.Net;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Utils
{
  internal static class SymbolDownloader
  {
    static readonly Dictionary<string, CallbackList> _downloads = new Dictionary<string, CallbackList>();

    class CallbackInfo
    {
      public Action<byte[], object> Callback { get; set; }
      public object Cookie { get; set; }
    }

    class CallbackList : List<CallbackInfo> { }

    public static object DownloadSymbolImageAsync(string uri, System.Net.Cache.RequestCachePolicy cachePolicy, Action<byte[], object> callback)
    {
      CallbackList callbacks;
      if (!_downloads.TryGetValue(uri, out callbacks))
      {
        callbacks = new CallbackList();
        _downloads[uri] = callbacks;

        var wr = new WebRequest { Url = uri, CachePolicy = cachePolicy };
        wr.Completed += (s, e) => HandleRequestDownloadCompleted(uri, e);
        wr.BeginDownload(null, null, null);
      }

      // A new object per call lets each caller recognise its own completion by reference identity,
      // even when several callers share one download.
      var downloadInfo = new CallbackInfo { Callback = callback, Cookie = new object() };
      callbacks.Add(downloadInfo);
      return downloadInfo.Cookie;
    }

    static private void HandleRequestDownloadCompleted(string uri, WebRequest.RequestEventArgs e)
    {
      CallbackList callbacks;
      _downloads.TryGetValue(uri, out callbacks);

      // With no entry for this URI, no callbacks are waiting and the result is discarded.
      if (callbacks == null)
        return;

      var imageBytes = e.ResultStream == null ? null : WebRequest.StreamToByteArray(e.ResultStream);
      // Cancellation is handled like an error, so callbacks get null even if some bytes were read.
      bool error = e.Error != null || e.Cancelled;

      // Removing the entry before the callbacks lets a later request for this URI, also one made
      // from a callback, download again instead of joining the list being walked.
      _downloads.Remove(uri);
      foreach (var callbackInfo in callbacks)
        callbackInfo.Callback(error ? null : imageBytes, callbackInfo.Cookie);
    }
  }
}
