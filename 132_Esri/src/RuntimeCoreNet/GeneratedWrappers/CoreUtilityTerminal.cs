// WARNING: THIS IS A GENERATED FILE.
// Any changes made to this file are prone to being overwritten without notice.

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
   //
   // Instances of this object are registered in the reference table by their instance Id when
   // wrappers are created.
   //
   // This class derives from ICoreInstanceId, therefore requiring an instance Id to be assigned in
   // its PrivateCreateFromHandle function. PrivateCreateFromHandleInternal_CoreUtilityTerminal
   // creates a wrapper for a handle whose instance Id is already known.
   //
   // This class provides a CreateInstanceOwner function which (if required), allocates an object
   // instance that owns this particular instance.
   //
   internal sealed partial class CoreUtilityTerminal : CoreWrapperBase, ICoreInstanceId
   {
      /// <summary>
      /// Weak reference to the owner object, so the owner can be garbage-collected while this
      /// wrapper stays registered. A reference whose target is gone counts as no owner in
      /// SetInstanceOwner and CreateInstanceOwner.
      /// </summary>
      private WeakReference _instanceOwner;

      /// <summary>
      /// Releases the native object. PrivateDestroyHandle calls it, and so does FromReferenceTable
      /// when a second handle arrives for an instance that already has a wrapper.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial void CoreRT_UtilityTerminal_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// Returns the native instance Id, which is the key for _referenceTable.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial long CoreRT_UtilityTerminal_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// The native getter returns an sbyte, and IsUpstreamTerminal treats any nonzero value as
      /// true.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial sbyte CoreRT_UtilityTerminal_getIsUpstreamTerminal(IntPtr thisHandle, IntPtr* outErrorHandle);

      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial CoreInteropString CoreRT_UtilityTerminal_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial int CoreRT_UtilityTerminal_getTerminalId(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// Gets the Id from native code through RegisterInstance. For a zero handle, InstanceId stays
      /// 0 and the wrapper is not registered.
      /// </summary>
      private CoreUtilityTerminal(nint handle) : base(handle)
      {
         RegisterInstance(handle);
      }

      /// <summary>
      /// Used when the caller already knows the Id, so no native query is made. Registering here
      /// lets later lookups for the same Id find this wrapper.
      /// </summary>
      private CoreUtilityTerminal(nint handle, long instanceId) : base(handle)
      {
         InstanceId = instanceId;
         _referenceTable.RegisterInstance(this);
      }

      /// <summary>
      /// Throws on null. Also throws if a live owner is already set, but an owner whose target has
      /// been collected is replaced without error.
      /// </summary>
      internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
      {
         if (reference == null)
         {
            throw new ArgumentNullException(nameof(reference));
         }

         // The same lock on this guards CreateNewInstanceOwner and PrivateDestroyHandle, so
         // checking and changing the owner never interleave with each other.
         lock (this)
         {
            if (_instanceOwner?.Target != null)
            {
               throw new InvalidOperationException("Object instance is already owned.");
            }

            _instanceOwner = new WeakReference(reference);
         }
      }

      /// <summary>
      /// The first read is unlocked as a fast path, and the locked recheck happens in
      /// CreateNewInstanceOwner. If the stored owner is not a T, the as-cast yields null, and a new
      /// T owner is created and overwrites it.
      /// </summary>
      internal T CreateInstanceOwner<T>(Func<CoreUtilityTerminal, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
      {
         var result = _instanceOwner?.Target as T;
         if (result == null)
         {
            result = (T)(CreateNewInstanceOwner(createMethod));
         }

         return result;
      }

      /// <summary>
      /// Rechecks under the lock, so two threads racing here get the same owner. createMethod runs
      /// while the lock is held. A null result throws ArgumentException and leaves _instanceOwner
      /// unchanged.
      /// </summary>
      private T CreateNewInstanceOwner<T> (Func<CoreUtilityTerminal, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
      {
         lock (this)
         {
            var result = _instanceOwner?.Target as T;
            if (result != null)
            {
               return result;
            }

            result = createMethod(this);
            if (result == null)
            {
               throw new ArgumentException(nameof(createMethod));
            }

            _instanceOwner = new WeakReference(result);
            return result;
         }
      }

      /// <summary>
      /// If a wrapper exists for instanceId, the incoming handle is a second native reference to
      /// that object. The handle is destroyed and the existing wrapper is returned, with CheckError
      /// run after the destroy. Returns null when nothing is registered, and the handle is left for
      /// the caller to wrap.
      /// </summary>
      private static unsafe CoreUtilityTerminal FromReferenceTable(IntPtr handle, long instanceId)
      {
         var reference = _referenceTable.GetInstance(instanceId);
         if (reference != null)
         {
            // A wrapper for this instance already exists.
            // We need to destroy the duplicate handle to avoid memory leaks.
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminal_destroy), handle);
            CoreRT_UtilityTerminal_destroy(handle, &errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, handle);
            Interop.CheckError(errorHandle, true);
            return reference;
         }

         return null;
      }

      /// <summary>
      /// This function may return null.
      /// </summary>
      internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
      {
         // Yields null when no wrapper is registered for the Id, when the wrapper has no live
         // owner, or when the owner is not a T.
         var instance = _referenceTable.GetInstance(instanceId);
         return instance?._instanceOwner?.Target as T;
      }

      /// <summary>
      /// A zero handle skips both the native Id query and the registration.
      /// </summary>
      private void RegisterInstance(IntPtr handle)
      {
         if (handle != IntPtr.Zero)
         {
            InstanceId = GetCoreInstanceId(handle);
            _referenceTable.RegisterInstance(this);
         }
      }

      /// <summary>
      /// The trace call is ended before CheckError, so calls that fail are still recorded before
      /// the exception is thrown.
      /// </summary>
      private static unsafe long GetCoreInstanceId(IntPtr handle)
      {
         IntPtr errorHandle;
         long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminal_getInstanceId), handle);
         long result = CoreRT_UtilityTerminal_getInstanceId(handle, &errorHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
         Interop.CheckError(errorHandle, true);
         return result;
      }

      /// <summary>
      /// The owner is cleared under the lock, and the Id is unregistered before the native destroy,
      /// so FromInstanceId and FromReferenceTable stop reaching this wrapper first.
      /// </summary>
      protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
      {
         nint handle = Handle;
         if (handle != IntPtr.Zero)
         {
            lock (this)
            {
               _instanceOwner = null;
            }

            _referenceTable.UnregisterInstance(InstanceId);

            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminal_destroy), handle);
            CoreRT_UtilityTerminal_destroy(handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, handle);

            // With the handle zeroed, a repeated destroy takes the else branch, which reports no
            // error.
            SetHandle(IntPtr.Zero);
         }
         else
         {
            (*errorInfoHandle) = IntPtr.Zero;
         }
      }

      protected override void DisposeCallbacks()
      {



      }

      /// <summary>
      /// Returns null for a zero handle. Otherwise it reuses a registered wrapper, so one native
      /// instance maps to one wrapper and one owner. For example, if FromTerminal and ToTerminal
      /// return handles with the same Id, both reads return the same object.
      /// </summary>
      internal static CoreUtilityTerminal PrivateCreateFromHandle(IntPtr handle)
      {
         CoreUtilityTerminal instance = null;
         if (handle != IntPtr.Zero)
         {
            long instanceId = GetCoreInstanceId(handle);
            instance = FromReferenceTable(handle, instanceId);
            instance ??= new CoreUtilityTerminal(handle, instanceId);
         }

         return instance;
      }

      /// <summary>
      /// Does not consult the reference table first. It always builds and registers a new wrapper
      /// under the given Id.
      /// </summary>
      internal static CoreUtilityTerminal PrivateCreateFromHandleInternal_CoreUtilityTerminal(IntPtr handle, long instanceId)
      {
         return new CoreUtilityTerminal(handle, instanceId);
      }

      /// <summary>
      /// Set only during construction. Serves as the key for registration, unregistration and
      /// FromInstanceId.
      /// </summary>
      public long InstanceId { get; private set; }

      public unsafe bool IsUpstreamTerminal
      {
         get
         {
            IntPtr errorHandle;
            // Each getter follows the same steps: begin the trace, make the native call, end the
            // trace, then call GC.KeepAlive. KeepAlive keeps the wrapper from being collected
            // until the native call using its handle has returned. CheckError then throws if
            // native code reported an error.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminal_getIsUpstreamTerminal), Handle);
            bool result = CoreRT_UtilityTerminal_getIsUpstreamTerminal(Handle, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      public unsafe string Name
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminal_getName), Handle);
            // The returned string is converted before the error check, so a conversion happens
            // even when the call failed.
            string result = Interop.ConvertString(CoreRT_UtilityTerminal_getName(Handle, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      public unsafe int TerminalId
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminal_getTerminalId), Handle);
            int result = CoreRT_UtilityTerminal_getTerminalId(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      /// <summary>
      /// A static table shared by every CoreUtilityTerminal wrapper, mapping instance Ids to
      /// wrappers.
      /// </summary>
      private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreUtilityTerminal> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreUtilityTerminal>();
   }
} // namespace RuntimeCoreNet.GeneratedWrappers
