/*
 * Wraps a native object that holds the settings for drawing tracks: a maximum duration, a maximum
 * observation count, whether previous observations and a track line are shown, and the renderer
 * used for each. Every property is a thin pass-through. The getter or setter opens a trace entry,
 * calls the matching native export with the wrapper's handle and an error slot, closes the trace
 * entry, keeps the wrappers involved reachable, then hands the error slot to Interop.CheckError.
 * Nothing is stored on the managed side, so each read fetches the current native state. The only
 * constructor is private and takes a handle, so instances are built only around existing native
 * handles, and PrivateDestroyHandle releases them.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed class CoreTrackDisplayProperties : CoreWrapperBase
  {
    private CoreTrackDisplayProperties(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Releases the native object. The error goes through the caller-supplied pointer instead of
    /// being checked here. The trace logs the handle as destroyed rather than closing a normal
    /// call.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_destroy", Handle);
      CoreRT_TrackDisplayProperties_destroy((CoreWrapperBase) this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// No native callbacks are registered by this type, so there is nothing to detach on dispose.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    internal static CoreTrackDisplayProperties PrivateCreateFromHandle(IntPtr handle)
    {
      CoreTrackDisplayProperties retValue = null;
      // A zero handle yields null; any other handle always gets a new wrapper. No lookup of an
      // existing wrapper is made, so repeated calls with one handle give separate proxies.
      if (handle != IntPtr.Zero)
      {
        retValue = new CoreTrackDisplayProperties(handle);
      }

      return retValue;
    }

    /// <summary>
    ///  This is called to create instances that are returned by the public API
    /// </summary>
    internal static CoreTrackDisplayProperties PrivateCreateFromHandleInternal_CoreTrackDisplayProperties(IntPtr handle)
    {
      // Unlike PrivateCreateFromHandle, this skips the zero check, so a zero handle still produces
      // a wrapper.
      return new CoreTrackDisplayProperties(handle);
    }

    #region Ctor

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_destroy", ExactSpelling = true)]
    static private unsafe extern void CoreRT_TrackDisplayProperties_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// The duration crosses the boundary as a double and is passed through with no unit conversion
    /// on this side.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_getMaximumDuration", ExactSpelling = true)]
    static private extern double CoreRT_TrackDisplayProperties_getMaximumDuration(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_getMaximumObservations", ExactSpelling = true)]
    static private extern int CoreRT_TrackDisplayProperties_getMaximumObservations(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Renderer getters return a raw native handle, and the property wraps it as a CoreRenderer.
    /// The matching setters take a renderer handle.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_getPreviousObservationRenderer", ExactSpelling = true)]
    static private extern IntPtr CoreRT_TrackDisplayProperties_getPreviousObservationRenderer(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_getShowPreviousObservations", ExactSpelling = true)]
    static private extern sbyte CoreRT_TrackDisplayProperties_getShowPreviousObservations(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_getShowTrackLine", ExactSpelling = true)]
    static private extern sbyte CoreRT_TrackDisplayProperties_getShowTrackLine(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_getTrackLineRenderer", ExactSpelling = true)]
    static private extern IntPtr CoreRT_TrackDisplayProperties_getTrackLineRenderer(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Setters return nothing. Any failure is reported only through the out error slot.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_setMaximumDuration", ExactSpelling = true)]
    static private extern void CoreRT_TrackDisplayProperties_setMaximumDuration(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_setMaximumObservations", ExactSpelling = true)]
    static private extern void CoreRT_TrackDisplayProperties_setMaximumObservations(IntPtr thisHandle, int value, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_setPreviousObservationRenderer", ExactSpelling = true)]
    static private extern void CoreRT_TrackDisplayProperties_setPreviousObservationRenderer(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

    /// <summary>
    /// Booleans travel as sbyte in both directions.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_setShowPreviousObservations", ExactSpelling = true)]
    static private extern void CoreRT_TrackDisplayProperties_setShowPreviousObservations(IntPtr thisHandle, sbyte value, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_setShowTrackLine", ExactSpelling = true)]
    static private extern void CoreRT_TrackDisplayProperties_setShowTrackLine(IntPtr thisHandle, sbyte value, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TrackDisplayProperties_setTrackLineRenderer", ExactSpelling = true)]
    static private extern void CoreRT_TrackDisplayProperties_setTrackLineRenderer(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);
    #endregion Ctor

    #region Properties

    public unsafe double MaximumDuration
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_getMaximumDuration", this.Handle);
      double __result = CoreRT_TrackDisplayProperties_getMaximumDuration((CoreWrapperBase)this, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result;
      }
      set 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_setMaximumDuration", this.Handle);
      // There is no range check here. Any rejection of the value by native code comes back through
      // the error slot, which goes to Interop.CheckError only after the trace entry is closed.
      CoreRT_TrackDisplayProperties_setMaximumDuration((CoreWrapperBase)this, value, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      }
    }

    public unsafe int MaximumObservations
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_getMaximumObservations", this.Handle);
      int __result = CoreRT_TrackDisplayProperties_getMaximumObservations((CoreWrapperBase)this, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result;
      }
      set 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_setMaximumObservations", this.Handle);
      // The int is forwarded unchanged. For example, a value of -1 reaches native code as -1, and
      // only native code decides whether it is valid.
      CoreRT_TrackDisplayProperties_setMaximumObservations((CoreWrapperBase)this, value, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      }
    }

    public unsafe CoreRenderer PreviousObservationRenderer
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_getPreviousObservationRenderer", this.Handle);
      var __result = CoreRT_TrackDisplayProperties_getPreviousObservationRenderer((CoreWrapperBase)this, out __errorInfoHandle);
      // The returned renderer handle is given to EndNativeCall so the trace records which handle
      // came back.
      InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
      // The handle is wrapped before the error check, so wrapping happens even when an error is
      // then reported.
      var __result2 = CoreRenderer.PrivateCreateFromHandle(__result);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result2;
      }
      set 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_setPreviousObservationRenderer", this.Handle);
      // The renderer goes to native code as its handle, through the CoreWrapperBase conversion to
      // IntPtr, not as the managed wrapper.
      CoreRT_TrackDisplayProperties_setPreviousObservationRenderer((CoreWrapperBase)this, (CoreWrapperBase) value, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      // Keeps the renderer wrapper reachable until the native setter has returned, so finalization
      // cannot release its handle while the call is still using it.
      GC.KeepAlive(value);
      Interop.CheckError(__errorInfoHandle);
      }
    }

    public unsafe bool ShowPreviousObservations
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_getShowPreviousObservations", this.Handle);
      // Any nonzero sbyte from native code reads as true, not just 1.
      bool __result = CoreRT_TrackDisplayProperties_getShowPreviousObservations((CoreWrapperBase)this, out __errorInfoHandle) != 0;
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result;
      }
      set 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_setShowPreviousObservations", this.Handle);
      // true is sent as 1 and false as 0, the same encoding the getter reads back.
      CoreRT_TrackDisplayProperties_setShowPreviousObservations((CoreWrapperBase)this, value ? (sbyte) 1 : (sbyte) 0, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      }
    }

    public unsafe bool ShowTrackLine
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_getShowTrackLine", this.Handle);
      // The same sbyte-to-bool rule as ShowPreviousObservations applies: any nonzero value means
      // the track line is shown.
      bool __result = CoreRT_TrackDisplayProperties_getShowTrackLine((CoreWrapperBase)this, out __errorInfoHandle) != 0;
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result;
      }
      set 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_setShowTrackLine", this.Handle);
      CoreRT_TrackDisplayProperties_setShowTrackLine((CoreWrapperBase)this, value ? (sbyte) 1 : (sbyte) 0, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      }
    }

    public unsafe CoreRenderer TrackLineRenderer
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_getTrackLineRenderer", this.Handle);
      var __result = CoreRT_TrackDisplayProperties_getTrackLineRenderer((CoreWrapperBase)this, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
      // The track line renderer is wrapped exactly as the previous-observation renderer is: the
      // handle is logged, wrapped, and only then is the error slot checked.
      var __result2 = CoreRenderer.PrivateCreateFromHandle(__result);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result2;
      }
      set 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TrackDisplayProperties_setTrackLineRenderer", this.Handle);
      CoreRT_TrackDisplayProperties_setTrackLineRenderer((CoreWrapperBase)this, (CoreWrapperBase) value, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      // Keeps the assigned renderer alive through the native call, like the previous-observation
      // setter does. Dropping this could let the renderer's handle be released while native code
      // is still reading it.
      GC.KeepAlive(value);
      Interop.CheckError(__errorInfoHandle);
      }
    }

    #endregion Properties
  }
}
