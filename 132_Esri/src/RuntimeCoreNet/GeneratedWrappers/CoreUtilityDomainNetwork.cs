/*
 * Wraps a native utility domain network object so managed code can read its alias, name, id,
 * structure flag, tier type and subnetwork controller type, read its arrays of tiers, tier groups
 * and network sources, and look up one tier or tier group by name. Each wrapper is keyed by its
 * native instance id in a static lookup table. When a wrapper is created from a handle whose id is
 * already registered, the existing wrapper is returned and the extra handle is released. A wrapper
 * can also hold a weakly referenced owner object, which is either set once or created on demand,
 * and FromInstanceId resolves that owner from an id. Every property read is a separate native call
 * that is traced, keeps the wrapper alive across the call and then checks the native error handle.
 * Destroying the handle clears the owner and removes the id from the table before the native
 * object is freed.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityDomainNetwork : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Every native entry point here takes the raw handle plus a pointer that receives an error
        /// handle, and the managed members pass that error handle to Interop.CheckError after the
        /// call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe void CoreRT_UtilityDomainNetwork_destroy(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_UtilityDomainNetwork_getAlias(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe int CoreRT_UtilityDomainNetwork_getDomainNetworkId(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the native instance id that serves as the key into _referenceTable. Two handles
        /// whose ids match are served by one managed wrapper.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe long CoreRT_UtilityDomainNetwork_getInstanceId(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// The native boolean comes back as a signed byte, and IsStructureNetwork maps it to bool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_UtilityDomainNetwork_getIsStructureNetwork(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_UtilityDomainNetwork_getName(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityDomainNetwork_getNetworkSources(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe CoreUtilitySubnetworkControllerType CoreRT_UtilityDomainNetwork_getSubnetworkControllerType(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityDomainNetwork_getTierGroups(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe CoreUtilityTierType CoreRT_UtilityDomainNetwork_getTierType(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityDomainNetwork_getTiers(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// The MarshalAs attribute sends the tier name as a null-terminated UTF-8 string,
        /// overriding the Ansi CharSet for this parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityDomainNetwork_getTier", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        internal static unsafe extern IntPtr CoreRT_UtilityDomainNetwork_getTier(
            IntPtr thisHandle,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string tierName,
            IntPtr* outErrorHandle);

        /// <summary>
        /// The tier group name gets the same UTF-8 marshalling as the name in getTier.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityDomainNetwork_getTierGroup", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        internal static unsafe extern IntPtr CoreRT_UtilityDomainNetwork_getTierGroup(
            IntPtr thisHandle,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string tierGroupName,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Weak link to the object that owns this wrapper. It does not keep the owner alive, so
        /// once the owner is collected Target becomes null and a new owner may be attached. Every
        /// write to this field happens under lock(this).
        /// </summary>
        private System.WeakReference? _instanceOwner;
        /// <summary>
        /// Builds a wrapper from a handle alone. The instance id is queried from native code and
        /// the wrapper is registered, unless the handle is zero, in which case InstanceId stays 0
        /// and nothing is registered.
        /// </summary>
        private CoreUtilityDomainNetwork(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already knows the instance id, so no native id query is made and
        /// the wrapper is registered in the table straight away.
        /// </summary>
        private CoreUtilityDomainNetwork(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner once. It throws if an owner is already attached and still alive; an
        /// owner that has been collected counts as none and can be replaced.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            // The check and the assignment share one lock, so two threads cannot both see no owner
            // and both attach one.
            lock (this)
            {
                var existingTarget = _instanceOwner?.Target;
                if (existingTarget != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new System.WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the live owner if it is a T, and otherwise creates one through createMethod. The
        /// first check runs without the lock as a fast path, and CreateNewInstanceOwner repeats it
        /// under the lock. If the current owner is alive but of a different type, the new T
        /// replaces it.
        /// </summary>
        internal T CreateInstanceOwner<T>(System.Func<CoreUtilityDomainNetwork, T> createMethod) where T : class, ICoreInstanceOwner
        {
            if (!(_instanceOwner?.Target is T instance))
            {
                instance = CreateNewInstanceOwner(createMethod);
            }
            return instance;
        }

        private T CreateNewInstanceOwner<T>(System.Func<CoreUtilityDomainNetwork, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Checks again under the lock, because another thread may have created the owner
                // between the unlocked check and taking the lock.
                if (_instanceOwner?.Target is T instance)
                {
                    return instance;
                }
                // A null result from createMethod throws, so this path never stores a reference to
                // null.
                instance = createMethod(this) ?? throw new ArgumentException("createMethod");
                _instanceOwner = new System.WeakReference(instance);
                return instance;
            }
        }

        /// <summary>
        /// Looks up a registered wrapper for instanceId. If one is found, it already holds its own
        /// handle to the object with that id, so the handle passed in is destroyed here and the
        /// existing wrapper is returned. If the error check then throws, nothing is returned. If
        /// the id is not registered, the result is null and the handle is left untouched for the
        /// caller to wrap.
        /// </summary>
        private static unsafe CoreUtilityDomainNetwork? FromReferenceTable(IntPtr handle, long instanceId)
        {
            var result = _referenceTable.GetInstance(instanceId);
            if (result != null)
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_destroy", handle);
                CoreRT_UtilityDomainNetwork_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Resolves an owner from an instance id. The result is null when the id is not registered,
        /// the wrapper has no owner, the owner has been collected, or the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner => _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;

        /// <summary>
        /// Zero handles are skipped, so a wrapper over a zero handle is never placed in the table.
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
        /// The id query is traced like any other native call, and the error handle is checked
        /// before the id is returned to the caller.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getInstanceId", handle);
            long returnValue = CoreRT_UtilityDomainNetwork_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            return returnValue;
        }

        /// <summary>
        /// The order matters. The owner is cleared and the id is removed from the table before the
        /// native destroy, so a later lookup by this id cannot return a wrapper whose native object
        /// is being freed. The handle is then set to zero, so a second call takes the else branch
        /// and only writes a zero error handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_destroy", Handle);
                CoreRT_UtilityDomainNetwork_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// This type holds no callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Shared by all instances. It maps each instance id to the wrapper registered for it, and
        /// both constructors and RegisterInstance add to it.
        /// </summary>
        private static readonly Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreUtilityDomainNetwork> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreUtilityDomainNetwork>();

        /// <summary>
        /// Entry point for wrapping a handle returned by native code; a zero handle gives null.
        /// Otherwise the id is read first, and then either an existing wrapper is reused and this
        /// handle released, or a new wrapper is built and registered. Example: two native calls
        /// return different handles for the object with id 42. The first call creates and registers
        /// a wrapper; the second finds id 42, destroys its own handle and returns the first
        /// wrapper.
        /// </summary>
        internal static CoreUtilityDomainNetwork? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityDomainNetwork? instance = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                instance = FromReferenceTable(handle, instanceId) ?? new CoreUtilityDomainNetwork(handle, instanceId);
            }
            return instance;
        }

        /// <summary>
        /// Creates a wrapper for an already known id without querying native code or checking the
        /// table for an existing wrapper. The constructor still registers it under that id.
        /// </summary>
        internal static CoreUtilityDomainNetwork PrivateCreateFromHandleInternal_CoreUtilityDomainNetwork(IntPtr handle, long instanceId)
        {
            return new CoreUtilityDomainNetwork(handle, instanceId);
        }

        /// <summary>
        /// The native string is converted with Interop.ConvertString, and the result may be null.
        /// </summary>
        public unsafe string? Alias
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getAlias", this.Handle);
                string? returnValue = Interop.ConvertString(CoreRT_UtilityDomainNetwork_getAlias(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Keeps this wrapper reachable until after the native call, because once its
                // handle has been passed the runtime sees no further use of it.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Each access reads the id from native code; nothing is cached on the wrapper.
        /// </summary>
        public unsafe int DomainNetworkId
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getDomainNetworkId", this.Handle);
                int returnValue = CoreRT_UtilityDomainNetwork_getDomainNetworkId(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Set in a constructor and used as the key for _referenceTable, including when
        /// PrivateDestroyHandle unregisters the wrapper.
        /// </summary>
        public long InstanceId
        {
            get;
            private set;
        }

        /// <summary>
        /// A native value of 0 gives false, and any other value, such as 1 or -1, gives true.
        /// </summary>
        public unsafe bool IsStructureNetwork
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getIsStructureNetwork", this.Handle);
                bool returnValue = CoreRT_UtilityDomainNetwork_getIsStructureNetwork(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        public unsafe string? Name
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getName", this.Handle);
                string? returnValue = Interop.ConvertString(CoreRT_UtilityDomainNetwork_getName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Each read asks native code for the array and wraps the returned handle with
        /// CoreArray.PrivateCreateFromHandle before the error is checked.
        /// </summary>
        public unsafe CoreArray NetworkSources
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getNetworkSources", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityDomainNetwork_getNetworkSources(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                CoreArray returnValue = CoreArray.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        public unsafe CoreUtilitySubnetworkControllerType SubnetworkControllerType
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getSubnetworkControllerType", this.Handle);
                CoreUtilitySubnetworkControllerType returnValue = CoreRT_UtilityDomainNetwork_getSubnetworkControllerType(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Follows the same pattern as NetworkSources, for the tier groups array.
        /// </summary>
        public unsafe CoreArray TierGroups
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getTierGroups", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityDomainNetwork_getTierGroups(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                CoreArray returnValue = CoreArray.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        public unsafe CoreUtilityTierType TierType
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getTierType", this.Handle);
                CoreUtilityTierType returnValue = CoreRT_UtilityDomainNetwork_getTierType(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Follows the same pattern as NetworkSources, for the tiers array.
        /// </summary>
        public unsafe CoreArray Tiers
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getTiers", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityDomainNetwork_getTiers(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                CoreArray returnValue = CoreArray.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Looks up a tier by name. The name goes through Interop.PassStringToCore and then UTF-8
        /// marshalling, and the returned handle is wrapped with
        /// CoreUtilityTier.PrivateCreateFromHandle before the error check.
        /// </summary>
        public unsafe CoreUtilityTier GetTier(string tierName)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getTier", this.Handle);
            IntPtr resultHandle = CoreRT_UtilityDomainNetwork_getTier(this, Interop.PassStringToCore(tierName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
            CoreUtilityTier returnValue = CoreUtilityTier.PrivateCreateFromHandle(resultHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return returnValue;
        }

        /// <summary>
        /// Works like GetTier, but for a tier group name, and wraps the result with
        /// CoreUtilityTierGroup.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreUtilityTierGroup GetTierGroup(string tierGroupName)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityDomainNetwork_getTierGroup", this.Handle);
            IntPtr resultHandle = CoreRT_UtilityDomainNetwork_getTierGroup(this, Interop.PassStringToCore(tierGroupName), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
            CoreUtilityTierGroup returnValue = CoreUtilityTierGroup.PrivateCreateFromHandle(resultHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return returnValue;
        }
    }
}
