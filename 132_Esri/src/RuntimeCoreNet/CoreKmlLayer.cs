/*
 * Wraps a native KML layer and its helper objects for managed callers through P/Invoke, turning
 * native buffers and pointers into managed lists, time extents and feature wrappers. CoreKmlLayer
 * creates the native layer with optional fetch and message-box callbacks, then reads the layer's
 * time intervals at once so the time properties are ready before any time filter is applied. Hit
 * tests first collect selection indices from a native buffer, then resolve each index into a
 * feature pointer and address pair. Delegates handed to native code are kept in fields of the
 * owning object, and CoreFetchRequest and CoreKmlTourPlaylistControl release their native handles
 * from finalizers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Managed face of one native KML layer. Most members check the base class's m_NativeLayer
    /// first and return an empty or default result when it is zero, so a layer with a zero handle
    /// acts as an empty layer instead of passing a null pointer to native code.
    /// </summary>
    internal class CoreKmlLayer : CoreLayer
    {
      #region Native DLL imports
      /// <summary>
      /// Creates the native layer. The file path is passed as a wide string, while the fetch
      /// callback later receives narrow strings. Either callback may be null when the caller
      /// supplied none.
      /// </summary>
      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal extern static bool KmlLayerCreate([MarshalAs(UnmanagedType.LPWStr)]string path, KmlFetchCallback fetchCallback, CoreKmlMessageBoxCallcack.KmlMessageBoxCallback messageBoxCallback, float dpi, [MarshalAs(UnmanagedType.U1), In]bool is3d, out IntPtr ppNativeKmlLayer);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerSetTempFolder([MarshalAs(UnmanagedType.LPWStr)]string path);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerGetKmlFeatureCount(IntPtr kmlLayer, out int count);

      /// <summary>
      /// Returns both the native node pointer and a separate address value; GetKmlFeature stores
      /// the second as the feature's Id.
      /// </summary>
      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerGetKmlFeature(IntPtr kmlLayer, int index, out IntPtr ppKmlNode, out IntPtr pKmlNodeAdressIntPtr);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerSetEventObject(IntPtr kmlLayer, CoreKmlEventObject.KmlEventObject nativeKmlEventObject, CoreKmlEventObject.KmlIconUpdate nativeKmlIconUpdate, CoreKmlEventObject.KmlTimeSeriesUpdate nativeKmlTimeSeriesUpdate);

      /// <summary>
      /// The 3D variant also needs the scene pointer. Both hit tests return a buffer of Int32
      /// selection indices, and each index is resolved separately through KmlLayerGetHitResult.
      /// </summary>
      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerHitTest3D(IntPtr pNativeScene, IntPtr kmlLayer, double left, double top, double right, double bottom, int maxHits, out NativeByteBuffer results, out Int32 resultCount);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerHitTest(IntPtr kmlLayer, double left, double top, double right, double bottom, int maxHits, out NativeByteBuffer results, out Int32 resultCount);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerGetHitResult(IntPtr kmlLayer, Int32 selectionIndex, out IntPtr kmlFeature, out IntPtr kmlFeatureAddress);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerGetExtent3D(IntPtr kmlLayer, out CoreEnvelope3D env3d);

      /// <summary>
      /// Takes an inclusive index range into the list read by KmlLayerGetTimeIntervals, not
      /// timestamps.
      /// </summary>
      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerApplyTimeExtent(IntPtr kmlLayer, Int32 min_index, Int32 max_index);

      /// <summary>
      /// The buffer holds two UTF-8 strings per interval, start then end, in the order
      /// InitializeTimeIntervals reads them.
      /// </summary>
      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerGetTimeIntervals(IntPtr kmlLayer, out NativeByteBuffer time_interval_buffer, out Int32 interval_count);

      /// <summary>
      /// Setup and execute both take the node and the playlist control; execute also takes the 3D
      /// view.
      /// </summary>
      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerSetupTourPlaylist(IntPtr kmlLayer, IntPtr kmlNode, IntPtr tourPlaylistControl);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlLayerExecuteTourPlaylist(IntPtr kmlLayer, IntPtr kmlNode, IntPtr tourPlaylistControl, IntPtr view3D);

      #endregion

      /// <summary>
      /// Static and takes no layer pointer, so the folder it sets is not tied to any one layer
      /// instance.
      /// </summary>
      public static void SetTempFolder(string path)
      {
        KmlLayerSetTempFolder(path);
      }

      /// <summary>
      /// Delegates handed to native code are held in fields for the life of the layer, so the
      /// garbage collector cannot reclaim them while native code may still invoke them.
      /// </summary>
      private KmlFetchCallback m_NativeFetchCallback;
      private CoreKmlMessageBoxCallcack.KmlMessageBoxCallback m_NativeMessageBoxCallback;

      /// <summary>
      /// Copied from the CoreKmlEventObject in SetEventObject, so they stay reachable through the
      /// layer even if that object is dropped.
      /// </summary>
      private CoreKmlEventObject.KmlEventObject m_NativeKmlEventObject;
      private CoreKmlEventObject.KmlIconUpdate m_NativeIconUpdate;
      private CoreKmlEventObject.KmlTimeSeriesUpdate m_NativeTimeSeriesUpdate;

      /// <summary>
      /// url and path are marshalled as narrow strings. httpFetchRequest is a native request
      /// handle, which CoreFetchRequest can wrap to signal completion and release it.
      /// </summary>
      public delegate bool KmlFetchCallback([In, MarshalAs(UnmanagedType.LPStr)]string url, [In, MarshalAs(UnmanagedType.LPStr)]string path, bool isSecure, IntPtr httpFetchRequest);

      public delegate bool KmlMessageBoxCallback(IntPtr messageBoxCallback);


      /// <summary>
      /// Both callbacks are optional: a null interface leaves the matching field null, and native
      /// code receives a null function pointer. The time intervals are read right after creation,
      /// so TimeIntervals and FullTimeExtent describe the new layer.
      /// </summary>
      public CoreKmlLayer(string path, ICoreKmlLayerHttpFetchCallback fetchCallback, ICoreKmlLayerMessageBoxCallback messageBoxCallback, float dpi, bool is3d)
      {
        if (messageBoxCallback != null)
        {
          m_NativeMessageBoxCallback = new CoreKmlMessageBoxCallcack.KmlMessageBoxCallback(messageBoxCallback.Show);
        }

        if (fetchCallback != null)
        {
          m_NativeFetchCallback = new KmlFetchCallback(fetchCallback.FetchData);
        }

        // m_NativeLayer is written through the out parameter, so every later zero check depends on
        // what creation produced here.
        Interop.HandleException(KmlLayerCreate(path, m_NativeFetchCallback, m_NativeMessageBoxCallback, dpi, is3d, out m_NativeLayer));

        InitializeTimeIntervals();
      }

      public IntPtr get_kml_layer_ptr()
      {
        return m_NativeLayer;
      }

      /// <summary>
      /// Returns 0 when there is no native layer.
      /// </summary>
      public int GetKmlFeatureCount()
      {
        int count = 0;

        if (m_NativeLayer != IntPtr.Zero)
        {
          Interop.HandleException(KmlLayerGetKmlFeatureCount(m_NativeLayer, out count));
        }

        return count;
      }

      /// <summary>
      /// Returns null instead of throwing when the layer or the requested node is missing, so
      /// callers must check the result.
      /// </summary>
      internal CoreKmlFeature GetKmlFeature(int index)
      {
        if (m_NativeLayer == IntPtr.Zero) return null;

        IntPtr kmlFeature = IntPtr.Zero;
        IntPtr kmlFeatureAddress = IntPtr.Zero;

        Interop.HandleException(KmlLayerGetKmlFeature(m_NativeLayer, index, out kmlFeature, out kmlFeatureAddress));

        if (kmlFeature == IntPtr.Zero) return null;

        // The second value from native code becomes Id, kept apart from the node pointer given to
        // the constructor.
        return new CoreKmlFeature(kmlFeature) { Id = kmlFeatureAddress };
      }

      /// <summary>
      /// A null event object is ignored and leaves any delegates registered earlier in place.
      /// </summary>
      public void SetEventObject(CoreKmlEventObject kmlEventObject)
      {
        if (kmlEventObject != null)
        {
          m_NativeKmlEventObject = kmlEventObject.NativeKmlEventObject;
          m_NativeIconUpdate = kmlEventObject.NativeIconUpdate;
          m_NativeTimeSeriesUpdate = kmlEventObject.NativeTimeSeriesUpdate;

          Interop.HandleException(KmlLayerSetEventObject(m_NativeLayer, m_NativeKmlEventObject, m_NativeIconUpdate, m_NativeTimeSeriesUpdate));
        }
      }

      /// <summary>
      /// The rectangle is multiplied by scaleFactor before it reaches native code; for example,
      /// left 10 with scaleFactor 1.5 becomes 15. The two out sequences are parallel: entry i of
      /// each belongs to the same hit feature.
      /// </summary>
      public void HitTest(CoreViewBase coreView, double scaleFactor, double left, double top, double right, double bottom, int maxHits, 
        out IEnumerable<IntPtr> kmlFeaturesIntPtrs, out IEnumerable<IntPtr> kmlFeaturesAddressesIntPtrs)
      {
        if (m_NativeLayer == IntPtr.Zero)
        {
          kmlFeaturesIntPtrs = Enumerable.Empty<IntPtr>();
          kmlFeaturesAddressesIntPtrs = Enumerable.Empty<IntPtr>();
          return;
        }

        NativeByteBuffer byteBuffer;
        Int32 resultCount;
        // The type test is an exact match, so only an instance whose runtime type is CoreScene
        // takes the 3D path. Any other view, including null, uses the 2D hit test.
        if (coreView != null && coreView.GetType() == typeof(CoreScene))
        {
          Interop.HandleException(
            KmlLayerHitTest3D(((CoreScene)(object)coreView).get_scene_ptr(), m_NativeLayer, left * scaleFactor, top * scaleFactor, right * scaleFactor, bottom * scaleFactor, maxHits, out byteBuffer, out resultCount));
        }
        else
        {
          Interop.HandleException(
            KmlLayerHitTest(m_NativeLayer, left * scaleFactor, top * scaleFactor, right * scaleFactor, bottom * scaleFactor, maxHits, out byteBuffer, out resultCount));
        }

        // A missing buffer, a zero length or a zero count all mean no hits, and both outputs
        // become empty sequences rather than null.
        if (byteBuffer.Buffer == IntPtr.Zero || byteBuffer.BufferLength == 0 || resultCount == 0)
        {
          kmlFeaturesIntPtrs = Enumerable.Empty<IntPtr>();
          kmlFeaturesAddressesIntPtrs = Enumerable.Empty<IntPtr>();
          return;
        }

        var binaryReader = byteBuffer.GetReader();

        var kmlFeaturesIntPtrsList = new List<IntPtr>();
        var kmlFeaturesAddressesIntPtrsList = new List<IntPtr>();

        IntPtr kmlFeaturePtr = IntPtr.Zero;
        IntPtr kmlFeatureAddress = IntPtr.Zero;

        // Reads exactly resultCount values from the buffer, one Int32 selection index per hit.
        for (int i = 0; i < resultCount; i++)
        {
          Int32 selectionIndex = binaryReader.ReadInt32();

          Interop.HandleException(KmlLayerGetHitResult(m_NativeLayer, selectionIndex, out kmlFeaturePtr, out kmlFeatureAddress));

          // Hits whose feature pointer comes back zero are dropped from both lists together, so
          // the lists can be shorter than resultCount but stay aligned. For example, resultCount 3
          // with a zero middle pointer gives two entries in each list.
          if (kmlFeaturePtr != IntPtr.Zero)
          {
            kmlFeaturesIntPtrsList.Add(kmlFeaturePtr);
            kmlFeaturesAddressesIntPtrsList.Add(kmlFeatureAddress);
          }
        }

        kmlFeaturesIntPtrs = kmlFeaturesIntPtrsList;
        kmlFeaturesAddressesIntPtrs = kmlFeaturesAddressesIntPtrsList;
      }

      public CoreEnvelope3D Extent3D
      {
        get
        {
          // Starts from the empty envelope, so a layer without a native handle reports an empty
          // extent rather than a default struct.
          var result = CoreGeometryHelper.get_empty_env3d_struct();

          if (m_NativeLayer != IntPtr.Zero)
          {
            Interop.HandleException(KmlLayerGetExtent3D(m_NativeLayer, out result));
          }

          return result;
        }
      }

      /// <summary>
      /// Runs from the start of the first interval to the end of the last. It is null when the
      /// layer has no intervals or parsing them failed.
      /// </summary>
      public Esri.ArcGISRuntime.Data.TimeExtent FullTimeExtent { get; private set; }

      /// <summary>
      /// Intervals in the order native code returned them; their positions are the indices
      /// KmlLayerApplyTimeExtent receives.
      /// </summary>
      public List<Esri.ArcGISRuntime.Data.TimeExtent> TimeIntervals { get; private set; }

      /// <summary>
      /// Does nothing when the layer has no time intervals. A null extent selects every interval, 0
      /// through Count-1; otherwise only the first contiguous run of intersecting intervals is
      /// selected.
      /// </summary>
      public void SetTimeExtent(Esri.ArcGISRuntime.Data.TimeExtent timeExtent)
      {
        if (m_NativeLayer != IntPtr.Zero && TimeIntervals != null && TimeIntervals.Count > 0)
        {
          if (timeExtent == null)
          {
            Interop.HandleException(KmlLayerApplyTimeExtent(m_NativeLayer, 0, TimeIntervals.Count - 1));
          }
          else
          {
            int minIndex = -1;
            int maxIndex = -1;

            FindMinMaxTimeIntervals(timeExtent, out minIndex, out maxIndex);

            // When nothing intersects, minIndex and maxIndex stay -1, and that pair is passed to
            // native code unchanged.
            Interop.HandleException(KmlLayerApplyTimeExtent(m_NativeLayer, minIndex, maxIndex));
          }
        }
      }

      /// <summary>
      /// Can be called again to rebuild the time data. Both properties are cleared first, so an
      /// early return or a failure never leaves values from an earlier read.
      /// </summary>
      public void InitializeTimeIntervals()
      {
        TimeIntervals = null;
        FullTimeExtent = null;

        if (m_NativeLayer == IntPtr.Zero) return;

        NativeByteBuffer buffer;
        Int32 intervalCount = 0;

        Interop.HandleException(KmlLayerGetTimeIntervals(m_NativeLayer, out buffer, out intervalCount));

        // No intervals, or an empty buffer, leaves both properties null, which also makes
        // SetTimeExtent a no-op.
        if (intervalCount == 0 || buffer.Buffer == IntPtr.Zero || buffer.BufferLength == 0) return;

        try
        {
          TimeIntervals = new List<Esri.ArcGISRuntime.Data.TimeExtent>();
          var reader = buffer.GetReader();

          for (int i = 0; i < intervalCount; i++)
          {
            var first = ParseKmlTimeString(reader.ReadUTF8String());
            var endText = reader.ReadUTF8String();
            // A blank end means an open-ended interval and becomes DateTime.MaxValue in UTC; a
            // blank start becomes DateTime.MinValue through ParseKmlTimeString.
            var second = String.IsNullOrWhiteSpace(endText) ? System.DateTime.SpecifyKind(System.DateTime.MaxValue, DateTimeKind.Utc) : ParseKmlTimeString(endText);

            TimeIntervals.Add(new Esri.ArcGISRuntime.Data.TimeExtent(first, second));
          }

          // Uses the first entry's start and the last entry's end without scanning the others. For
          // example, intervals 2001 to 2002 and 2003 to an open end give 2001 to
          // DateTime.MaxValue.
          FullTimeExtent = new Esri.ArcGISRuntime.Data.TimeExtent(TimeIntervals[0].Start, TimeIntervals[intervalCount - 1].End);
        }
        catch (Exception)
        {
          // Any exception while reading or parsing discards the partial list, so the two
          // properties are either complete or null together.
          TimeIntervals = null;
          FullTimeExtent = null;
        }
      }

      /// <summary>
      /// Scans in order and stops at the first interval that fails to intersect after a match, so
      /// only the first contiguous run counts. If intervals 0 and 2 intersect but 1 does not, the
      /// result is min 0, max 0.
      /// </summary>
      private void FindMinMaxTimeIntervals(Esri.ArcGISRuntime.Data.TimeExtent timeExtent, out int min, out int max)
      {
        min = max = -1;

        if (TimeIntervals == null || TimeIntervals.Count == 0) return;

        // Quick reject: an extent outside the whole span leaves -1, -1 without scanning.
        if (!timeExtent.Intersects(FullTimeExtent)) return;

        for (int i = 0; i < TimeIntervals.Count; i++)
        {
          var interval = TimeIntervals[i];
          if (timeExtent.Intersects(interval))
          {
            if (min == -1) min = i;
            max = i;
          }
          else
          {
            if (min != -1) return;
          }
        }
      }

      /// <summary>
      /// Parses a KML time string (a date, then an optional T and a time) into a DateTime, filling
      /// missing parts with defaults and clamping out-of-range parts instead of rejecting them. For
      /// example, "2009-03" gives March 1, 2009 at midnight.
      /// </summary>
      private static System.DateTime ParseKmlTimeString(string kml)
      {
        // Blank input maps to DateTime.MinValue, so an open-ended interval start compares as the
        // earliest possible time; the caller maps a blank end to DateTime.MaxValue instead.
        if (String.IsNullOrWhiteSpace(kml)) return System.DateTime.MinValue;

        string datePart = String.Empty, timePart = String.Empty;

        var sep = kml.IndexOf('T');

        if (sep >= 0)
        {
          // full KML string includes date and time values.
          datePart = kml.Substring(0, sep);
          timePart = kml.Substring(sep + 1);
        }
        else
        {
          // kml string includes a dateTime string, but it only contains the date data.
          datePart = kml;
        }

        // default values (in case the KML string supplies less values.
        int year = 1;
        int month = 1;
        int day = 1;

        if (!String.IsNullOrWhiteSpace(datePart))
        {
          var array = datePart.Split('-');

          // Int32.TryParse writes zero when parsing fails, and the clamps below turn that into 1
          // for year, month and day.
          if (array.Length > 0) Int32.TryParse(array[0], out year);
          if (array.Length > 1) Int32.TryParse(array[1], out month);
          if (array.Length > 2) Int32.TryParse(array[2], out day);
        }

        int hours = 0, minutes = 0, seconds = 0;

        if (!String.IsNullOrWhiteSpace(timePart))
        {
          var array = timePart.Split(':');

          if (array.Length > 0) Int32.TryParse(array[0], out hours);
          if (array.Length > 1) Int32.TryParse(array[1], out minutes);
          // Only the first two characters of the seconds field are read, so fractional seconds and
          // a trailing zone marker are dropped; "50.25Z" yields 50.
          if (array.Length > 2) Int32.TryParse(array[2].Substring(0, 2), out seconds);          
        }

        // Month is clamped before day because DaysInMonth needs a valid month, and day is then
        // limited by the real month length, so "2023-02-30" becomes February 28.
        year = Math.Max(1, year);
        month = Math.Max(1, Math.Min(12, month));
        day = Math.Max(1, Math.Min(DateTime.DaysInMonth(year, month), day));
        hours = Math.Max(0, Math.Min(23, hours));
        minutes = Math.Max(0, Math.Min(59, minutes));
        seconds = Math.Max(0, Math.Min(59, seconds));

        // Results built on this path are labelled UTC, matching the UTC MaxValue the caller uses
        // for open ends.
        return new System.DateTime(year, month, day, hours, minutes, seconds, DateTimeKind.Utc);
      }

      /// <summary>
      /// Returns quietly when the layer, either argument or either native pointer is missing, so a
      /// control whose handle is zero has no effect.
      /// </summary>
      internal void SetupTourPlaylist(CoreKmlFeature feature, CoreKmlTourPlaylistControl control)
      {
        if (m_NativeLayer == IntPtr.Zero) return;

        if (feature == null || control == null) return;

        var nodePointer = feature.get_kml_node_ptr();
        var playListPtr = control.get_kml_tour_playlist_control_ptr();

        if (nodePointer == IntPtr.Zero || playListPtr == IntPtr.Zero) return;

        Interop.HandleException(KmlLayerSetupTourPlaylist(m_NativeLayer, nodePointer, playListPtr));
      }

      /// <summary>
      /// Uses the same guards as SetupTourPlaylist and also requires a scene with a non-zero
      /// pointer.
      /// </summary>
      internal void ExecuteTourPlaylist(CoreKmlFeature feature, CoreKmlTourPlaylistControl control, CoreScene coreScene)
      {
        if (m_NativeLayer == IntPtr.Zero) return;

        if (feature == null || control == null || coreScene == null) return;
        var scenePtr = coreScene.get_scene_ptr();
        var kmlNode = feature.get_kml_node_ptr();
        var playListPtr = control.get_kml_tour_playlist_control_ptr();

        if (kmlNode == IntPtr.Zero || playListPtr == IntPtr.Zero || scenePtr == IntPtr.Zero) return;
        Interop.HandleException(KmlLayerExecuteTourPlaylist(m_NativeLayer, kmlNode, playListPtr, scenePtr));
      }
    }

    /// <summary>
    /// Wraps a native fetch request handle so managed code can mark it completed; the finalizer
    /// releases the handle.
    /// </summary>
    internal class CoreFetchRequest
    {
      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool SetCompleted(IntPtr pFetchRequest);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool FetchRequestRelease(IntPtr pFetchRequest);

      private IntPtr m_httpFetchRequest;

      public CoreFetchRequest(IntPtr httpFetchRequest)
      {
        m_httpFetchRequest = httpFetchRequest;
      }

      /// <summary>
      /// The handle is zeroed after release, so release runs at most once for this object.
      /// </summary>
      ~CoreFetchRequest()
      {
        if (m_httpFetchRequest != IntPtr.Zero)
        {
          FetchRequestRelease(m_httpFetchRequest);
          m_httpFetchRequest = IntPtr.Zero;
        }
      }

      /// <summary>
      /// Forwards to the static import of the same name; the two differ only in their parameter
      /// lists.
      /// </summary>
      public void SetCompleted()
      {
        SetCompleted(m_httpFetchRequest);
      }
    }

    /// <summary>
    /// Turns an ICoreKmlEventObject into the three delegates native code calls, for general events,
    /// icon updates and time-series updates. With a null argument all three fields stay null.
    /// </summary>
    internal class CoreKmlEventObject
    {
      public delegate void KmlIconUpdate(IntPtr kmlLayer, int iconID);
      public delegate void KmlTimeSeriesUpdate(IntPtr kmlLayer);
      /// <summary>
      /// kmlEventType arrives as a raw int and is passed through with no managed mapping here.
      /// </summary>
      public delegate void KmlEventObject(int kmlEventType, IntPtr kmlLayer, IntPtr kmlNode, IntPtr kmlNodeAddress);

      public KmlIconUpdate NativeIconUpdate;
      public KmlTimeSeriesUpdate NativeTimeSeriesUpdate;
      public KmlEventObject NativeKmlEventObject;

      public CoreKmlEventObject(ICoreKmlEventObject kmlEventObject)
      {
        if (kmlEventObject != null)
        {
          NativeIconUpdate = new KmlIconUpdate(kmlEventObject.IconUpdate);
          NativeTimeSeriesUpdate = new KmlTimeSeriesUpdate(kmlEventObject.TimeSeriesUpdate);
          NativeKmlEventObject = new KmlEventObject(kmlEventObject.ProcessEvent);
        }
      }
    }

    /// <summary>
    /// Holds a delegate bound to the message-box interface's Show method, or null when no interface
    /// is given. CoreKmlLayer's constructor builds a delegate of this same type directly from the
    /// interface.
    /// </summary>
    internal class CoreKmlMessageBoxCallcack
    {
      public delegate void KmlMessageBoxCallback(IntPtr kmlDataset, string message);

      public KmlMessageBoxCallback NativeKmlMessageBoxCallback;

      public CoreKmlMessageBoxCallcack(ICoreKmlLayerMessageBoxCallback kmlMessageBoxCallback)
      {
        if (kmlMessageBoxCallback != null)
        {
          NativeKmlMessageBoxCallback = new KmlMessageBoxCallback(kmlMessageBoxCallback.Show);
        }
      }
    }

    /// <summary>
    /// Owns one native tour playlist control, created in the constructor and released in the
    /// finalizer. CoreKmlLayer passes its pointer to native code for tour setup and execution.
    /// </summary>
    internal class CoreKmlTourPlaylistControl
    {
      #region Native DLL imports

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool CreateKmlTourPlaylistControl(out IntPtr ppNativeControl);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlTourPlaylistControlRelease(IntPtr ppNativeControl);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlTourPlaylistControlPause(IntPtr ppNativeControl);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlTourPlaylistControlReset(IntPtr ppNativeControl);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlTourPlaylistControlUnpause(IntPtr ppNativeControl);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlTourPlaylistControlTotalDuration(IntPtr ppNativeControl, out double duration);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlTourPlaylistControlCurrentDuration(IntPtr ppNativeControl, out double duration);

      [DllImport("RuntimeCoreNETDesktop.dll", SetLastError = false, PreserveSig = true)]
      [return: MarshalAs(UnmanagedType.I1)]
      internal static extern bool KmlTourPlaylistControlSetCurrentDuration(IntPtr ppNativeControl, double duration);
      #endregion      
        
      /// <summary>
      /// Every control method below passes the handle created here straight to native code.
      /// </summary>
      public CoreKmlTourPlaylistControl()
      {
        Interop.HandleException(CreateKmlTourPlaylistControl(out m_NativeControl));
      }

      /// <summary>
      /// Releases the native control only when the handle is non-zero, then clears the pointer.
      /// </summary>
      ~CoreKmlTourPlaylistControl()
      {
        if (m_NativeControl != IntPtr.Zero)
          KmlTourPlaylistControlRelease(m_NativeControl);

        m_NativeControl = IntPtr.Zero;
      }

      public void Unpause()
      {
        Interop.HandleException(KmlTourPlaylistControlUnpause(m_NativeControl));
      }

      public void Pause()
      {
        Interop.HandleException(KmlTourPlaylistControlPause(m_NativeControl));
      }

      public void Reset()
      {
        Interop.HandleException(KmlTourPlaylistControlReset(m_NativeControl));
      }

      /// <summary>
      /// The native value arrives through the out parameter and is returned after HandleException
      /// has checked the call's result.
      /// </summary>
      public double TotalDuration()
      {
        double duration = 0;
        Interop.HandleException(KmlTourPlaylistControlTotalDuration(m_NativeControl, out duration));
        return duration;
      }

      public double CurrentDuration()
      {
        double duration = 0;
        Interop.HandleException(KmlTourPlaylistControlCurrentDuration(m_NativeControl, out duration));
        return duration;
      }

      public void SetCurrentDuration(double duration)
      {
        Interop.HandleException(KmlTourPlaylistControlSetCurrentDuration(m_NativeControl, duration));
      }

      /// <summary>
      /// Exposes the raw handle so CoreKmlLayer can pass it to KmlLayerSetupTourPlaylist and
      /// KmlLayerExecuteTourPlaylist.
      /// </summary>
      internal IntPtr get_kml_tour_playlist_control_ptr()
      {
        return m_NativeControl;
      }

      private IntPtr m_NativeControl;
    }
}
