/*
 * Wraps a native ENC dataset handle and exposes its read-only attributes. An instance is either
 * created empty by the public constructor or wrapped around a handle another call returned, as
 * CoreENCCell.Dataset does. Each getter traces the native call, converts the raw result (byte to
 * bool, native string to managed string, handle to wrapper), keeps the wrapper alive through the
 * call, then checks the error slot.
 */
#pragma warning disable CS1591

using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed unsafe class CoreENCDataset : CoreWrapperBase
{

   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern IntPtr CoreRT_ENCDataset_create(IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern void CoreRT_ENCDataset_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern byte CoreRT_ENCDataset_getAuthorized(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern CoreInteropString CoreRT_ENCDataset_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern IntPtr CoreRT_ENCDataset_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern CoreInteropString CoreRT_ENCDataset_getName(IntPtr thisHandle, IntPtr* outErrorHandle);
   [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
   static extern CoreInteropString CoreRT_ENCDataset_getVolumeName(IntPtr thisHandle, IntPtr* outErrorHandle);

   /// <summary>
   /// Private, so outside code gets instances only through the public constructor or the static
   /// factories.
   /// </summary>
   private CoreENCDataset(IntPtr handle)
      : base(handle)
   {
   }

   /// <summary>
   /// Releases the native dataset and records the destruction in the trace.
   /// </summary>
   protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
   {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDataset_destroy", Handle);
      CoreRT_ENCDataset_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
   }
   /// <summary>
   /// Empty because this type registers no native callbacks.
   /// </summary>
   protected override void DisposeCallbacks()
   {
   }
   /// <summary>
   /// Returns null for a zero handle. The Internal variant below wraps a zero handle as well.
   /// </summary>
   internal static new CoreENCDataset PrivateCreateFromHandle(IntPtr handle)
   {
      CoreENCDataset ___result = null;

      if (handle != IntPtr.Zero)
         ___result = new CoreENCDataset(handle);

      return ___result;
   }
   internal static CoreENCDataset PrivateCreateFromHandleInternal_CoreENCDataset(IntPtr handle)
   {
      return new CoreENCDataset(handle);
   }

   /// <summary>
   /// Creates a native dataset with no arguments. On failure the handle is set and then disposed
   /// before the error is checked, as in the cell constructors.
   /// </summary>
   public CoreENCDataset()
      : this(IntPtr.Zero)
   {
      IntPtr __result, __exceptionInfoHandle;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDataset_create", IntPtr.Zero);
      __result = CoreRT_ENCDataset_create(&__exceptionInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, __result, __exceptionInfoHandle);


      SetHandle(__result);

      if (__exceptionInfoHandle != IntPtr.Zero)
         Dispose();

      Interop.CheckError(__exceptionInfoHandle, true);
   }
   /// <summary>
   /// The native flag arrives as a byte, and any nonzero value reads as true.
   /// </summary>
   public bool Authorized
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDataset_getAuthorized", Handle);
         var result = CoreRT_ENCDataset_getAuthorized(this, &__exceptionInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

         bool __result = result != 0;
         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
   /// <summary>
   /// Description, Name and VolumeName share one pattern: the native string is converted to a
   /// managed string before the end of the call is traced.
   /// </summary>
   public string Description
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDataset_getDescription", Handle);
         var result = CoreRT_ENCDataset_getDescription(this, &__exceptionInfoHandle);
         string __result = Interop.ConvertString(result);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
   /// <summary>
   /// Each read wraps the returned handle in a new CoreEnvelope, or returns null when the native
   /// side returns zero.
   /// </summary>
   public CoreEnvelope Extent
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDataset_getExtent", Handle);
         IntPtr result = CoreRT_ENCDataset_getExtent(this, &__exceptionInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, result, __exceptionInfoHandle);

         CoreEnvelope __result = CoreEnvelope.PrivateCreateFromHandle(result);
         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
   public string Name
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDataset_getName", Handle);
         var result = CoreRT_ENCDataset_getName(this, &__exceptionInfoHandle);
         string __result = Interop.ConvertString(result);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
   public string VolumeName
   {
      get
      {
         IntPtr __exceptionInfoHandle;

         long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCDataset_getVolumeName", Handle);
         var result = CoreRT_ENCDataset_getVolumeName(this, &__exceptionInfoHandle);
         string __result = Interop.ConvertString(result);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exceptionInfoHandle);

         GC.KeepAlive(this);

         Interop.CheckError(__exceptionInfoHandle, true);
         return __result;
      }
   }
}
