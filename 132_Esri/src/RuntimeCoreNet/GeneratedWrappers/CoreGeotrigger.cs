/*
 * Wraps a native geotrigger handle in a managed object and keeps a single wrapper per native
 * instance id. A static lookup table maps ids to live wrappers, so when native code hands back a
 * handle for an instance that is already wrapped, the extra handle is destroyed and the existing
 * wrapper is returned. Each wrapper can also hold a weak link to one higher-level owner object,
 * which is created lazily and can be found again from the instance id alone. Property accessors
 * all follow the same sequence: trace the call, invoke the native entry point with an error
 * out-pointer, keep the wrapper alive, and then check the error.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.Json;

#pragma warning disable CS0067 // warning CS0067: The event 'event' is never used

namespace RuntimeCoreNet.GeneratedWrappers
{
    using Esri.ArcGISRuntime;
    using Esri.ArcGISRuntime.Geotriggers;
    using Esri.ArcGISRuntime.Internal;
    using Esri.ArcGISRuntime.Location;
    using Esri.ArcGISRuntime.Mapping;
    using Esri.ArcGISRuntime.Navigation;
    using Esri.ArcGISRuntime.Portal;
    using Esri.ArcGISRuntime.Symbology;

    internal abstract partial class CoreGeotrigger : CoreWrapperBase, ICoreInstanceId
    {
        // Static reference table, allows us to find the correct instance by its id
        private static ReferenceLookupTable<CoreGeotrigger> _referenceTable = new ReferenceLookupTable<CoreGeotrigger>();
        /// <summary>
        /// Weak link to the higher-level owner, so the wrapper does not keep that owner alive; once
        /// the owner is collected, Target becomes null and a new owner may be set or created.
        /// </summary>
        private System.WeakReference _instanceOwner;

        /// <summary>
        /// Every native entry point reports failure through the trailing error out-pointer, which
        /// callers hand to Interop.CheckError after the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe void CoreRT_Geotrigger_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe IntPtr CoreRT_Geotrigger_getFeed(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe CoreInteropString CoreRT_Geotrigger_getGeotriggerId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe long CoreRT_Geotrigger_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe IntPtr CoreRT_Geotrigger_getMessageExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe CoreInteropString CoreRT_Geotrigger_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe CoreGeotriggerType CoreRT_Geotrigger_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe IntPtr CoreRT_Geotrigger_getRequestedActions(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe void CoreRT_Geotrigger_setMessageExpression(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe void CoreRT_Geotrigger_setRequestedActions(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Geotrigger_setName", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_Geotrigger_setName(IntPtr thisHandle, string value, IntPtr* outErrorHandle);

        /// <summary>
        /// Asks native code for the instance id and registers the wrapper; a zero handle skips both
        /// steps and leaves InstanceId at 0.
        /// </summary>
        protected CoreGeotrigger(IntPtr handle)
            : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Takes an id the caller already has, which avoids a second native query, and registers
        /// the wrapper under that id.
        /// </summary>
        protected CoreGeotrigger(IntPtr handle, long instanceId)
            : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner only once per live owner: a second call throws while the first owner
        /// is still reachable, but succeeds after it has been collected.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }
            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new System.InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new System.WeakReference(reference);
            }
        }

        /// <summary>
        /// Uses an unlocked fast path to return a live owner, and falls back to the locked creation
        /// path only when none exists or the existing one is not a T.
        /// </summary>
        internal T CreateInstanceOwner<T>(System.Func<CoreGeotrigger, T> createMethod) where T : class, ICoreInstanceOwner
        {
            T instance = _instanceOwner?.Target as T;
            if (instance == null)
            {
                instance = CreateNewInstanceOwner(createMethod);
            }
            return instance;
        }

        /// <summary>
        /// Checks again under the lock so that two threads racing past the fast path do not each
        /// build an owner; only the first one to get the lock runs createMethod.
        /// </summary>
        private T CreateNewInstanceOwner<T>(System.Func<CoreGeotrigger, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                T instance = _instanceOwner?.Target as T;
                if (instance != null)
                {
                    return instance;
                }

                var newInstance = createMethod(this);

                // A factory that returns null is rejected before anything is stored, so the weak
                // reference never points at null.
                if (newInstance == null)
                {
                    throw new System.ArgumentException("createMethod");
                }

                _instanceOwner = new System.WeakReference(newInstance);

                return newInstance;
            }
        }

        /// <summary>
        /// When the id is already registered, the incoming handle is a second reference to the same
        /// native object, so it is released here and the existing wrapper is returned; for example,
        /// a handle whose id 42 is already in the table yields the table's wrapper, and the new
        /// handle is destroyed. If the id is not registered, the handle is left untouched and the
        /// method returns null.
        /// </summary>
        protected static unsafe CoreGeotrigger FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreGeotrigger result = _referenceTable.GetInstance(instanceId);
            if (result != null)
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_destroy", handle);
                CoreRT_Geotrigger_destroy(handle, &error);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(error, true);
                return result;
            }

            return null;
        }

        /// <summary>
        /// Returns null if the id is not registered, if no owner is attached, if the owner has been
        /// collected, or if the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            var result = _referenceTable.GetInstance(instanceId);
            return result?._instanceOwner?.Target as T;
        }

        public long InstanceId { get; private set; }

        protected void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);

                _referenceTable.RegisterInstance(this);
            }
        }

        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_getInstanceId", handle);
            long propValue = (long)CoreRT_Geotrigger_getInstanceId(handle, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            Interop.CheckError(error, true);
            return propValue;
        }

        /// <summary>
        /// A handle that is already zero writes no error and returns, so destroying a second time
        /// does nothing.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle == IntPtr.Zero)
            {
                *errorInfoHandle = IntPtr.Zero;
                return;
            }

            lock (this)
            {
                // The owner link is cleared under the same lock that SetInstanceOwner and
                // CreateNewInstanceOwner use, so neither can attach an owner halfway through
                // teardown.
                _instanceOwner = null;
            }

            // The wrapper is unregistered before the native destroy, so FromInstanceId and
            // FromReferenceTable can no longer find it once its handle goes away.
            _referenceTable.UnregisterInstance(InstanceId);

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_destroy", Handle);
            CoreRT_Geotrigger_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
            // Zeroing the handle is what makes the early return above apply to later destroy
            // calls.
            SetHandle(IntPtr.Zero);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero pointer, returns the already-registered wrapper when the id is
        /// known, and otherwise builds the concrete subclass chosen by the native object type.
        /// </summary>
        internal static unsafe CoreGeotrigger PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            long id = GetCoreInstanceId(ptr);
            CoreGeotrigger refExisting = CoreGeotrigger.FromReferenceTable(ptr, id);
            if (refExisting != null)
            {
                return refExisting;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_getObjectType", ptr);
            CoreGeotriggerType getObjectTypePropValue = CoreRT_Geotrigger_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true);
            CoreGeotrigger derivedNative;
            // FenceGeotrigger is the only type mapped here; any other type throws
            // NotSupportedException, with the type name in the message.
            switch (getObjectTypePropValue)
            {
                case CoreGeotriggerType.FenceGeotrigger:
                derivedNative = CoreFenceGeotrigger.PrivateCreateFromHandleInternal_CoreFenceGeotrigger(ptr, id);
                break;

                default:
                throw new NotSupportedException("Unable to create instance of CoreGeotrigger for ObjectType " + getObjectTypePropValue.ToString());
            }

            return derivedNative;
        }

        public unsafe CoreGeotriggerFeed Feed
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_getFeed", Handle);
                // The returned handle is wrapped before the error check, so a zero handle becomes
                // a null feed, and an error still throws after wrapping.
                IntPtr result = CoreRT_Geotrigger_getFeed(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                CoreGeotriggerFeed propValue = CoreGeotriggerFeed.PrivateCreateFromHandle(result);
                // Keeps the wrapper from being finalized, which would destroy its handle, while
                // the native call is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return propValue;
            }
        }

        public unsafe string GeotriggerId
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_getGeotriggerId", Handle);
                string propValue = Interop.ConvertString(CoreRT_Geotrigger_getGeotriggerId(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return propValue;
            }
        }

        public unsafe CoreArcadeExpression MessageExpression
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_getMessageExpression", Handle);
                IntPtr result = CoreRT_Geotrigger_getMessageExpression(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                CoreArcadeExpression propValue = CoreArcadeExpression.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return propValue;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_setMessageExpression", Handle);
                CoreRT_Geotrigger_setMessageExpression(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Keeps the argument wrapper alive until the native setter has returned, because
                // only its handle crosses into native code.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true);
            }
        }

        public unsafe string Name
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_getName", Handle);
                string propValue = Interop.ConvertString(CoreRT_Geotrigger_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return propValue;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_setName", Handle);
                // The value goes through Interop.PassStringToCore and is then marshalled to native
                // code as UTF-8 by the generated import.
                CoreRT_Geotrigger_setName(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Reads the type fresh from native code on every access; PrivateCreateFromHandle uses the
        /// same native call to pick the subclass.
        /// </summary>
        internal unsafe CoreGeotriggerType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_getObjectType", Handle);
                CoreGeotriggerType propValue = CoreRT_Geotrigger_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return propValue;
            }
        }

        public unsafe CoreVector RequestedActions
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_getRequestedActions", Handle);
                IntPtr result = CoreRT_Geotrigger_getRequestedActions(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // Each read wraps a newly returned native handle in a CoreVector; a zero handle
                // gives null.
                CoreVector propValue = CoreVector.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return propValue;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geotrigger_setRequestedActions", Handle);
                CoreRT_Geotrigger_setRequestedActions(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true);
            }
        }
    }
}
