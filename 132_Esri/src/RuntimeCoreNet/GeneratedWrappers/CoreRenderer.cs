/*
 * Wraps a native renderer object behind a handle and keeps one managed wrapper for each native
 * instance id. A static lookup table maps each instance id to its registered wrapper.
 * PrivateCreateFromHandle first asks native code for the id and reuses a registered wrapper if
 * there is one; otherwise it reads the native object type and hands off to the matching subclass
 * factory. Each wrapper can hold a weak reference to one owner object, which is set once or
 * created lazily under a lock, and FromInstanceId returns that owner by id. Properties and methods
 * all trace the native call, pass an error out-parameter, convert the result, keep arguments alive
 * and then raise any native error.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
// Generated File

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract partial class CoreRenderer : CoreWrapperBase, ICoreInstanceId, ICoreJSONSerializable
    {
        /// <summary>
        /// Weak reference to the owner, so this wrapper does not keep its owner alive. It is null
        /// until an owner is set or created, and it is reset to null when the handle is destroyed.
        /// Every write to it happens under a lock on this instance.
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Key of this wrapper in the shared lookup table. It stays 0 when the one-argument
        /// constructor gets a zero handle, because RegisterInstance then skips both the native
        /// query and the registration.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Fetches the native id for the handle and registers this wrapper, so a later
        /// PrivateCreateFromHandle for the same native object returns this instance instead of a
        /// new one.
        /// </summary>
        protected CoreRenderer(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already holds the id, as the subclass factories do after
        /// PrivateCreateFromHandle has queried it, which avoids a second native call. Unlike
        /// RegisterInstance, this path registers without checking for a zero handle.
        /// </summary>
        protected CoreRenderer(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner only once. It throws if a live owner is already attached, but a new
        /// owner is accepted once the previous one has been collected and the weak target reads
        /// null. Null is rejected before the lock is taken.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                // A non-null WeakReference whose target has been collected does not count as
                // owned, so the check tests the target and not the reference.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Fast path without a lock: it returns the current owner when it is alive and of type T.
        /// Otherwise it falls back to the locked path, including when a live owner exists but has a
        /// different type, which then gets replaced.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreRenderer, T> createMethod) where T : class, ICoreInstanceOwner
        {
            if (!(_instanceOwner?.Target is T owner))
            {
                owner = CreateNewInstanceOwner(createMethod);
            }

            return owner;
        }

        /// <summary>
        /// Double-checked creation. The owner is tested again inside the lock because another
        /// thread may have attached one between the unlocked check and the lock. The factory runs
        /// while the lock is held and receives this wrapper.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreRenderer, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                if (_instanceOwner?.Target is T owner)
                {
                    return owner;
                }

                var newOwner = createMethod(this);
                // A factory that returns null throws ArgumentException, with the parameter name as
                // its message, and leaves the stored owner unchanged.
                if (newOwner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new WeakReference(newOwner);
                return newOwner;
            }
        }

        /// <summary>
        /// Returns the wrapper already registered for the id, or null. When one exists, the handle
        /// passed in is destroyed: the caller receives the registered wrapper, which keeps its own
        /// handle, and no new wrapper will take over this one. A native error during the destroy is
        /// thrown.
        /// </summary>
        protected static unsafe CoreRenderer FromReferenceTable(IntPtr handle, long instanceId)
        {
            var item = _referenceTable.GetInstance(instanceId);
            if (item != null)
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_destroy", handle);
                CoreRT_Renderer_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle, true);
                return item;
            }

            return null;
        }

        /// <summary>
        /// Yields the owner only if the id is registered, the wrapper still has an owner, that
        /// owner is alive, and it is of type T. Any step that fails gives null rather than an
        /// exception.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// With a zero handle no native call is made, the wrapper stays out of the table, and
        /// InstanceId keeps its default.
        /// </summary>
        protected void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static, so it can run before any wrapper exists for the handle. The result is returned
        /// only after CheckError has found no native error.
        /// </summary>
        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getInstanceId", handle);
            IntPtr errorHandle;
            var result = CoreRT_Renderer_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true);
            return result;
        }

        /// <summary>
        /// Turns a raw native handle into a managed renderer. A zero handle gives null, and a
        /// handle whose id is already registered gives the existing wrapper. Otherwise the native
        /// object type chooses the subclass factory, which receives the id fetched here. For
        /// example, if id 42 is registered, that wrapper is returned and the duplicate handle is
        /// destroyed; an unregistered SimpleRenderer handle goes to the CoreSimpleRenderer factory.
        /// </summary>
        internal static unsafe CoreRenderer PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            long instanceId = GetCoreInstanceId(ptr);
            CoreRenderer fromReferenceTableResult = FromReferenceTable(ptr, instanceId);
            if (fromReferenceTableResult != null)
            {
                return fromReferenceTableResult;
            }

            // The type is read only after the lookup misses, so reused wrappers skip this native
            // call.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getObjectType", ptr);
            IntPtr errorHandle;
            var objectType = CoreRT_Renderer_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true);
            CoreRenderer result;

            switch (objectType)
            {
                case CoreRendererType.ClassBreaksRenderer:
                    result = CoreClassBreaksRenderer.PrivateCreateFromHandleInternal_CoreClassBreaksRenderer(ptr, instanceId);
                	break;

                case CoreRendererType.DictionaryRenderer:
                    result = CoreDictionaryRenderer.PrivateCreateFromHandleInternal_CoreDictionaryRenderer(ptr, instanceId);
                	break;

                case CoreRendererType.HeatmapRenderer:
                    result = CoreHeatmapRenderer.PrivateCreateFromHandleInternal_CoreHeatmapRenderer(ptr, instanceId);
                	break;

                case CoreRendererType.SimpleRenderer:
                    result = CoreSimpleRenderer.PrivateCreateFromHandleInternal_CoreSimpleRenderer(ptr, instanceId);
                	break;

                case CoreRendererType.UniqueValueRenderer:
                    result = CoreUniqueValueRenderer.PrivateCreateFromHandleInternal_CoreUniqueValueRenderer(ptr, instanceId);
                	break;

                case CoreRendererType.UnsupportedRenderer:
                    result = CoreUnsupportedRenderer.PrivateCreateFromHandleInternal_CoreUnsupportedRenderer(ptr, instanceId);
                	break;

                // A type value with no case here throws instead of returning a wrapper, because
                // CoreRenderer itself is abstract and cannot be created.
                default:
                    throw new NotSupportedException("Unable to create instance of CoreRenderer for ObjectType " + objectType);
            }

            return result;
        }

        /// <summary>
        /// The order of teardown matters. The owner link is cleared first. The id is then removed
        /// from the table, so lookups stop finding this wrapper before its native object is
        /// released. Finally the handle is zeroed, so a repeated call takes the else branch.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                // The lock matches the one used by SetInstanceOwner and CreateNewInstanceOwner, so
                // clearing the owner cannot interleave with an owner being attached.
                lock (this)
                {
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_destroy", Handle);
                CoreRT_Renderer_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // With the handle at zero, any further destroy call only writes a zero error and
                // does not release the native object twice.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Static on the base class, so every renderer subclass shares this table keyed by
        /// InstanceId; that sharing is what lets one subclass instance be found from a base-class
        /// lookup.
        /// </summary>
        private static ReferenceLookupTable<CoreRenderer> _referenceTable = new ReferenceLookupTable<CoreRenderer>();

        /// <summary>
        /// Queried from native code on each read, with no caching.
        /// </summary>
        internal unsafe CoreRendererType ObjectType
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getObjectType", Handle);
                IntPtr errorHandle;
                var __result_native = CoreRT_Renderer_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so that
                // finalization cannot release the handle while native code is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result_native;
            }
        }

        /// <summary>
        /// The native string is converted before the trace ends and before CheckError, so the
        /// conversion runs even when an error is thrown afterwards.
        /// </summary>
        public unsafe string RotationExpression
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getRotationExpression", Handle);
                IntPtr errorHandle;
                var __result_native = CoreRT_Renderer_getRotationExpression(this, &errorHandle);
                var __result = Interop.ConvertString(__result_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                // The managed string is prepared for native code before the call is traced and
                // made.
                var __value_native = Interop.PassStringToCore(value);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_setRotationExpression", Handle);
                IntPtr errorHandle;
                CoreRT_Renderer_setRotationExpression(this, __value_native, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Values pass through as the enum type on both sides, with no conversion step.
        /// </summary>
        public unsafe CoreRotationType RotationType
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getRotationType", Handle);
                IntPtr errorHandle;
                var __result_native = CoreRT_Renderer_getRotationType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result_native;
            }
            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_setRotationType", Handle);
                IntPtr errorHandle;
                CoreRT_Renderer_setRotationType(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// The getter wraps the returned handle through the scene-properties factory. The setter
        /// keeps both this wrapper and the passed object alive until the native call returns.
        /// </summary>
        public unsafe CoreRendererSceneProperties SceneProperties
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSceneProperties", Handle);
                IntPtr errorHandle;
                var __result_native = CoreRT_Renderer_getSceneProperties(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreRendererSceneProperties.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                var __value_native = value;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_setSceneProperties", Handle);
                IntPtr errorHandle;
                CoreRT_Renderer_setSceneProperties(this, __value_native, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Kept for compatibility; ToJSON gives the full serialized form. Each read wraps whatever
        /// dictionary handle native code returns.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getUnknownJSON", Handle);
                IntPtr errorHandle;
                var __result_native = CoreRT_Renderer_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreDictionary.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        /// <summary>
        /// Marked obsolete in the same way as UnknownJSON, and it follows the same steps against a
        /// different native getter.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getUnsupportedJSON", Handle);
                IntPtr errorHandle;
                var __result_native = CoreRT_Renderer_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreDictionary.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        /// <summary>
        /// Native entry points. Each takes the object handle first and reports failures by writing
        /// an error handle through the last pointer; the callers pass that error handle to
        /// Interop.CheckError.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Renderer_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Renderer_getHash(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Renderer_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreRendererType CoreRT_Renderer_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Renderer_getRotationExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreRotationType CoreRT_Renderer_getRotationType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSceneProperties(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSymbolForDynamicEntity(IntPtr thisHandle, IntPtr dynamicEntity, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSymbolForDynamicEntityObservation(IntPtr thisHandle, IntPtr dynamicEntityObservation, IntPtr* outErrorHandle);

        /// <summary>
        /// Boolean flags cross the boundary as sbyte, and the GetSymbol overloads pass 1 for true
        /// and 0 for false.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSymbolForDynamicEntityObservationWithAttributeOverrides(IntPtr thisHandle, IntPtr dynamicEntityObservation, sbyte applyAttributeOverrides, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSymbolForDynamicEntityWithAttributeOverrides(IntPtr thisHandle, IntPtr dynamicEntity, sbyte applyAttributeOverrides, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSymbolForFeature(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSymbolForFeatureWithAttributeOverrides(IntPtr thisHandle, IntPtr feature, sbyte applyAttributeOverrides, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSymbolForGraphic(IntPtr thisHandle, IntPtr graphic, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getSymbolForGraphicWithAttributeOverrides(IntPtr thisHandle, IntPtr graphic, sbyte applyAttributeOverrides, IntPtr* outErrorHandle);

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Renderer_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Renderer_isEqual(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Renderer_setRotationType(IntPtr thisHandle, CoreRotationType value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Renderer_setSceneProperties(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Renderer_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// These two imports marshal their string parameter as UTF-8 text.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Renderer_setRotationExpression(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Renderer_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);



        /// <summary>
        /// The copy is wrapped through PrivateCreateFromHandle, so it gets a wrapper of the
        /// matching subclass and is registered under its own id.
        /// </summary>
        public unsafe CoreRenderer Clone()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_clone", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_clone(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        /// <summary>
        /// Static with no instance, so the trace is logged against a zero handle and no wrapper
        /// needs to be kept alive. The result is wrapped before CheckError runs, so a zero result
        /// with no native error returns null.
        /// </summary>
        public static unsafe CoreRenderer FromJSON(string json)
        {
            var __json_native = Interop.PassStringToCore(json);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_fromJSON", IntPtr.Zero);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_fromJSON(__json_native, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = PrivateCreateFromHandle(__result_native);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        /// <summary>
        /// The hash is computed by native code and does not depend on the managed object.
        /// </summary>
        public unsafe long GetHash()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getHash", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getHash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return __result_native;
        }

        /// <summary>
        /// Each GetSymbol overload maps to its own native function, chosen by argument type and by
        /// whether a flag is given. The returned handle is wrapped by the symbol factory, and both
        /// this renderer and the argument stay alive until the call returns.
        /// </summary>
        public unsafe CoreSymbol GetSymbol(CoreDynamicEntity dynamicEntity)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSymbolForDynamicEntity", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getSymbolForDynamicEntity(this, dynamicEntity, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreSymbol.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntity);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        public unsafe CoreSymbol GetSymbol(CoreDynamicEntityObservation dynamicEntityObservation)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSymbolForDynamicEntityObservation", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getSymbolForDynamicEntityObservation(this, dynamicEntityObservation, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreSymbol.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntityObservation);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        public unsafe CoreSymbol GetSymbol(CoreDynamicEntityObservation dynamicEntityObservation, bool applyAttributeOverrides)
        {
            // true becomes 1 and false becomes 0, the sbyte form the native flag expects.
            var __applyAttributeOverrides_native = applyAttributeOverrides ? (sbyte)1 : (sbyte)0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSymbolForDynamicEntityObservationWithAttributeOverrides", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getSymbolForDynamicEntityObservationWithAttributeOverrides(this, dynamicEntityObservation, __applyAttributeOverrides_native, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreSymbol.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntityObservation);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        public unsafe CoreSymbol GetSymbol(CoreDynamicEntity dynamicEntity, bool applyAttributeOverrides)
        {
            var __applyAttributeOverrides_native = applyAttributeOverrides ? (sbyte)1 : (sbyte)0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSymbolForDynamicEntityWithAttributeOverrides", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getSymbolForDynamicEntityWithAttributeOverrides(this, dynamicEntity, __applyAttributeOverrides_native, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreSymbol.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dynamicEntity);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        public unsafe CoreSymbol GetSymbol(CoreFeature feature)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSymbolForFeature", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getSymbolForFeature(this, feature, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreSymbol.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        public unsafe CoreSymbol GetSymbol(CoreFeature feature, bool applyAttributeOverrides)
        {
            var __applyAttributeOverrides_native = applyAttributeOverrides ? (sbyte)1 : (sbyte)0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSymbolForFeatureWithAttributeOverrides", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getSymbolForFeatureWithAttributeOverrides(this, feature, __applyAttributeOverrides_native, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreSymbol.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        public unsafe CoreSymbol GetSymbol(CoreGraphic graphic)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSymbolForGraphic", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getSymbolForGraphic(this, graphic, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreSymbol.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(graphic);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        public unsafe CoreSymbol GetSymbol(CoreGraphic graphic, bool applyAttributeOverrides)
        {
            var __applyAttributeOverrides_native = applyAttributeOverrides ? (sbyte)1 : (sbyte)0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_getSymbolForGraphicWithAttributeOverrides", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_getSymbolForGraphicWithAttributeOverrides(this, graphic, __applyAttributeOverrides_native, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreSymbol.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(graphic);
            Interop.CheckError(errorHandle, true);
            return __result;
        }

        /// <summary>
        /// Equality is decided by native code rather than by reference, and any nonzero native
        /// result counts as equal.
        /// </summary>
        public unsafe bool IsEqual(CoreRenderer right)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_isEqual", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_isEqual(this, right, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(right);
            Interop.CheckError(errorHandle, true);
            return __result_native != 0;
        }

        /// <summary>
        /// Serialization happens on the native side, and the result is converted to a managed
        /// string before errors are checked.
        /// </summary>
        public unsafe string ToJSON()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Renderer_toJSON", Handle);
            IntPtr errorHandle;
            var __result_native = CoreRT_Renderer_toJSON(this, &errorHandle);
            var __result = Interop.ConvertString(__result_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return __result;
        }
    }
}
