/*
 * Wraps a native set of three boolean display switches, each readable and writable. There is no
 * public constructor, so instances only come from the static factories wrapping a handle obtained
 * elsewhere. Booleans cross the boundary as bytes: setters send 1 or 0, and getters treat any
 * nonzero byte as true, so a native 2 reads back as true. Every access traces the call, keeps the
 * wrapper alive through it, then checks the error slot.
 */
#pragma warning disable CS1591

using System;
using System.Collections.Concurrent;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed unsafe class CoreENCDisplayCategories : CoreWrapperBase
{

   /// <summary>
   /// destroy is used by PrivateDestroyHandle. The remaining imports form one byte getter and one
   /// byte setter per switch.
   /// </summary>
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCDisplayCategories_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern byte CoreRT_ENCDisplayCategories_getDisplayBase(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern byte CoreRT_ENCDisplayCategories_getOtherDisplay(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern byte CoreRT_ENCDisplayCategories_getStandardDisplay(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCDisplayCategories_setDisplayBase(IntPtr thisHandle, byte value, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCDisplayCategories_setOtherDisplay(IntPtr thisHandle, byte value, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCDisplayCategories_setStandardDisplay(IntPtr thisHandle, byte value, IntPtr* outErrorHandle);

   /// <summary>
   /// Private, so wrappers are made only through the static factories below.
   /// </summary>
   private CoreENCDisplayCategories(IntPtr handle)
      : base(handle)
   {
   }

   protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
   {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplayCategories_destroy", Handle);
      CoreRT_ENCDisplayCategories_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
   }
   /// <summary>
   /// No callbacks to release.
   /// </summary>
   protected override void DisposeCallbacks()
   {
   }
   /// <summary>
   /// Returns null for a zero handle, while the Internal variant wraps even zero.
   /// </summary>
   internal static new CoreENCDisplayCategories PrivateCreateFromHandle(IntPtr handle)
   {
      CoreENCDisplayCategories ___result = null;

      if (handle != IntPtr.Zero)
         ___result = new CoreENCDisplayCategories(handle);

      return ___result;
   }
   internal static CoreENCDisplayCategories PrivateCreateFromHandleInternal_CoreENCDisplayCategories(IntPtr handle)
   {
      return new CoreENCDisplayCategories(handle);
   }

   /// <summary>
   /// The getter maps a nonzero byte to true.
   /// </summary>
   public bool DisplayBase
   {
      get
      {
         IntPtr errorHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplayCategories_getDisplayBase", Handle);
         var result = CoreRT_ENCDisplayCategories_getDisplayBase(this, &errorHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

         bool __result = result != 0;
         GC.KeepAlive(this);

         Interop.CheckError(errorHandle, true);
         return __result;
      }
      // Writes 1 for true and 0 for false. KeepAlive comes before CheckError, so the wrapper stays
      // reachable for the whole native call.
      set
      {
         IntPtr errorHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplayCategories_setDisplayBase", Handle);
         CoreRT_ENCDisplayCategories_setDisplayBase(this, value ? (byte)1 : (byte)0, &errorHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

         GC.KeepAlive(this);

         Interop.CheckError(errorHandle, true);
      }
   }
   /// <summary>
   /// Uses the same byte mapping and error handling as DisplayBase.
   /// </summary>
   public bool OtherDisplay
   {
      get
      {
         IntPtr errorHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplayCategories_getOtherDisplay", Handle);
         var result = CoreRT_ENCDisplayCategories_getOtherDisplay(this, &errorHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

         bool __result = result != 0;
         GC.KeepAlive(this);

         Interop.CheckError(errorHandle, true);
         return __result;
      }
      set
      {
         IntPtr errorHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplayCategories_setOtherDisplay", Handle);
         CoreRT_ENCDisplayCategories_setOtherDisplay(this, value ? (byte)1 : (byte)0, &errorHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

         GC.KeepAlive(this);

         Interop.CheckError(errorHandle, true);
      }
   }
   /// <summary>
   /// Uses the same byte mapping and error handling as the other two switches.
   /// </summary>
   public bool StandardDisplay
   {
      get
      {
         IntPtr errorHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplayCategories_getStandardDisplay", Handle);
         var result = CoreRT_ENCDisplayCategories_getStandardDisplay(this, &errorHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

         bool __result = result != 0;
         GC.KeepAlive(this);

         Interop.CheckError(errorHandle, true);
         return __result;
      }
      set
      {
         IntPtr errorHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDisplayCategories_setStandardDisplay", Handle);
         CoreRT_ENCDisplayCategories_setStandardDisplay(this, value ? (byte)1 : (byte)0, &errorHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

         GC.KeepAlive(this);

         Interop.CheckError(errorHandle, true);
      }
   }
}
