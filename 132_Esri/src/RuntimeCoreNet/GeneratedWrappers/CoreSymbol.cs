/*
 * Wraps a native symbol object in a managed class and reuses one managed wrapper per native
 * instance id, tracked in a static table that all symbol wrappers share. Native handles enter
 * through PrivateCreateFromHandle, which reads the handle's instance id and returns an already
 * registered wrapper when one exists, destroying the duplicate handle. Otherwise it asks the
 * native side for the concrete symbol type and dispatches to the matching derived wrapper's
 * factory. A wrapper can also carry a weakly held owner object, which is attached once or created
 * lazily under a lock and can be found again from an instance id. Each native call follows the
 * same sequence: trace the call, pass an error-handle out parameter, keep managed arguments alive
 * until the call returns, then let Interop.CheckError raise any reported error.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract partial class CoreSymbol : CoreWrapperBase, ICoreInstanceId, ICoreJSONSerializable
    {
        /// <summary>
        /// Held weakly so the wrapper does not keep its owner alive. An owner that has been
        /// collected reads as a null Target and counts as no owner. Writes happen under lock(this).
        /// </summary>
        private WeakReference _instanceOwner;

        #region Class methods

        /// <summary>
        /// Every native entry point reports failure through its trailing error-handle pointer,
        /// which the managed callers hand to Interop.CheckError after tracing the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Symbol_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The three swatch entry points return a handle to a native task rather than an image; the
        /// managed callers wrap it as a CoreTask.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Symbol_createSwatchAsync(IntPtr thisHandle, IntPtr backgroundColor, float screenScale, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Symbol_createSwatchWithGeometryAsync(IntPtr thisHandle, float width, float height, float screenScale, IntPtr backgroundColor, IntPtr geometry, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Symbol_createSwatchWithImageSizeAsync(IntPtr thisHandle, float width, float height, float screenScale, IntPtr backgroundColor, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Symbol_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Symbol_getHash(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native instance id is the key this class uses in _referenceTable, so two handles
        /// that report the same id resolve to one wrapper.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Symbol_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSymbolType CoreRT_Symbol_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Symbol_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Symbol_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a byte rather than a bool; IsEqual treats any nonzero value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Symbol_isEqual(IntPtr thisHandle, IntPtr symbol2, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Symbol_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Static, so no object handle is passed; the managed string is marshalled as UTF-8.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_Symbol_fromJSON(string json, IntPtr* outErrorHandle);

        #endregion Class methods

        #region Constructors

        #region SetRuntimeHandle
        /// <summary>
        /// Base constructor for derived wrappers when the id is not yet known. RegisterInstance
        /// queries the id natively and registers the wrapper, and does nothing for a zero handle.
        /// </summary>
        protected CoreSymbol(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }
        /// <summary>
        /// Used when the caller already fetched the id, as PrivateCreateFromHandle does before it
        /// dispatches. This avoids a second native id query, and the wrapper is registered without
        /// checking the handle for zero.
        /// </summary>
        protected CoreSymbol(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner at most once while that owner is alive; a live existing owner makes
        /// this throw. Once the previous owner has been collected, a new one can be attached.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference is null)
            {
                throw new ArgumentNullException(nameof(reference));
            }
            lock (this)
            {
                // Passes both when no weak reference was ever set and when its target has been
                // collected.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// The first read is lock-free for the common case where a live owner of type T already
        /// exists. If the stored owner is missing, collected or of another type, the locked path
        /// runs and replaces it with a new owner of type T.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreSymbol, T> createMethod) where T : class, ICoreInstanceOwner
        {
            T instanceOwner = _instanceOwner?.Target as T;
            return instanceOwner ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreSymbol, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // we need to recheck if the instance was created while this thread was between locks
                if (_instanceOwner?.Target is T instanceOwner2)
                {
                    return instanceOwner2;
                }

                // The factory runs while the lock on this wrapper is held, so it should not wait
                // on another thread that needs the same lock.
                instanceOwner2 = createMethod(this);

                // A null result from the factory throws and leaves _instanceOwner as it was.
                if (instanceOwner2 is null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new WeakReference(instanceOwner2);
                return instanceOwner2;
            }
        }

        /// <summary>
        /// Returns the wrapper already registered for instanceId, or null if there is none. When it
        /// returns null it leaves the handle untouched so the caller can wrap it. A registered
        /// wrapper keeps its own handle, so the handle passed in is released here.
        /// </summary>
        protected static unsafe CoreSymbol FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreSymbol instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                // Destroy the new native instance as it is a duplicate
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_destroy), handle);
                CoreRT_Symbol_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // If the native destroy reports an error, this throws and the cached instance is
                // not returned.
                Interop.CheckError(errorHandle);
                return instance;
            }
            return null;
        }

        /// <summary>
        /// Maps a native id back to its owner. The result is null if no wrapper is registered, no
        /// owner was attached, the owner was collected, or the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            var underlyingClass = _referenceTable.GetInstance(instanceId);
            return underlyingClass?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Registers the instance with LookupTable and initializes InstanceId
        /// To be called from constructor
        /// Derived classes need not to call this as it already registers from CoreSymbol
        /// </summary>
        /// <param name="handle"></param>
        protected void RegisterInstance(IntPtr handle)
        {
            // A zero handle leaves InstanceId at 0 and keeps the wrapper out of the table.
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static so it can run on a raw handle before any wrapper exists, as
        /// PrivateCreateFromHandle needs.
        /// </summary>
        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_getInstanceId), handle);
            var result = CoreRT_Symbol_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return result;
        }

        #endregion SetRuntimeHandle
        #endregion Constructors

        #region Destructors
        /// <summary>
        /// Releases the unmanaged memory allocated in the Core.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // A zero handle means the wrapper was already destroyed or never got a handle; the
            // else branch only clears the error output, so calling this twice is harmless.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // Cleared under the same lock that SetInstanceOwner and CreateNewInstanceOwner
                    // take, so no owner is written while teardown runs.
                    _instanceOwner = null;
                }

                // Removed from the table before the native object is freed, so FromReferenceTable
                // and FromInstanceId stop finding a wrapper whose handle is going away.
                _referenceTable.UnregisterInstance(InstanceId);

                // Call native handle for object
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_destroy), Handle);
                CoreRT_Symbol_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);

                // Zeroing the handle sends any later destroy call into the else branch.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Unregisters all created callbacks. Derived classes will need to call their native destructors.
        /// </summary>
        protected override void DisposeCallbacks() { }
        #endregion Destructors
        #region Static

        /// <summary>
        /// Zero gives null. A cached id gives the existing wrapper. Otherwise the native type picks
        /// the derived class, and the already fetched id is passed on so the derived constructor
        /// skips a second id query. For example, an uncached handle whose native type is
        /// SimpleLineSymbol goes to CoreSimpleLineSymbol's internal factory. A type not listed here
        /// throws NotSupportedException.
        /// </summary>
        internal static unsafe CoreSymbol PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            // The id is fetched before the type so a duplicate handle is caught, and destroyed,
            // without a type query.
            long instanceId = GetCoreInstanceId(ptr);

            CoreSymbol cachedInstance = FromReferenceTable(ptr, instanceId);
            if (cachedInstance != null)
            {
                return cachedInstance;
            }

            // Call native handle for object to get what type we should be using
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_getObjectType), ptr);
            CoreSymbolType typeEnum = CoreRT_Symbol_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Checked before the switch, so a failed type query throws instead of dispatching on
            // whatever value came back.
            Interop.CheckError(errorHandle);
            switch (typeEnum)
            {
                case CoreSymbolType.CompositeSymbol:
                    return CoreCompositeSymbol.PrivateCreateFromHandleInternal_CoreCompositeSymbol(ptr, instanceId);
                case CoreSymbolType.DistanceCompositeSceneSymbol:
                    return CoreDistanceCompositeSceneSymbol.PrivateCreateFromHandleInternal_CoreDistanceCompositeSceneSymbol(ptr, instanceId);
                case CoreSymbolType.ModelSceneSymbol:
                    return CoreModelSceneSymbol.PrivateCreateFromHandleInternal_CoreModelSceneSymbol(ptr, instanceId);
                case CoreSymbolType.MultilayerMeshSymbol:
                    return CoreMultilayerMeshSymbol.PrivateCreateFromHandleInternal_CoreMultilayerMeshSymbol(ptr, instanceId);
                case CoreSymbolType.MultilayerPointSymbol:
                    return CoreMultilayerPointSymbol.PrivateCreateFromHandleInternal_CoreMultilayerPointSymbol(ptr, instanceId);
                case CoreSymbolType.MultilayerPolygonSymbol:
                    return CoreMultilayerPolygonSymbol.PrivateCreateFromHandleInternal_CoreMultilayerPolygonSymbol(ptr, instanceId);
                case CoreSymbolType.MultilayerPolylineSymbol:
                    return CoreMultilayerPolylineSymbol.PrivateCreateFromHandleInternal_CoreMultilayerPolylineSymbol(ptr, instanceId);
                case CoreSymbolType.PictureFillSymbol:
                    return CorePictureFillSymbol.PrivateCreateFromHandleInternal_CorePictureFillSymbol(ptr, instanceId);
                case CoreSymbolType.PictureMarkerSymbol:
                    return CorePictureMarkerSymbol.PrivateCreateFromHandleInternal_CorePictureMarkerSymbol(ptr, instanceId);
                case CoreSymbolType.SimpleFillSymbol:
                    return CoreSimpleFillSymbol.PrivateCreateFromHandleInternal_CoreSimpleFillSymbol(ptr, instanceId);
                case CoreSymbolType.SimpleLineSymbol:
                    return CoreSimpleLineSymbol.PrivateCreateFromHandleInternal_CoreSimpleLineSymbol(ptr, instanceId);
                case CoreSymbolType.SimpleMarkerSceneSymbol:
                    return CoreSimpleMarkerSceneSymbol.PrivateCreateFromHandleInternal_CoreSimpleMarkerSceneSymbol(ptr, instanceId);
                case CoreSymbolType.SimpleMarkerSymbol:
                    return CoreSimpleMarkerSymbol.PrivateCreateFromHandleInternal_CoreSimpleMarkerSymbol(ptr, instanceId);
                case CoreSymbolType.TextSymbol:
                    return CoreTextSymbol.PrivateCreateFromHandleInternal_CoreTextSymbol(ptr, instanceId);
                case CoreSymbolType.UnsupportedSymbol:
                    return CoreUnsupportedSymbol.PrivateCreateFromHandleInternal_CoreUnsupportedSymbol(ptr, instanceId);
                default:
                    throw new NotSupportedException($"Unable to create instance of {nameof(CoreSymbol)} for ObjectType {typeEnum}");
            }
        }

        #endregion
        #region Instance Properties
        /// <summary>
        /// Set once, either by RegisterInstance or by the two-argument constructor, and used as the
        /// key for unregistering when the wrapper is destroyed.
        /// </summary>
        public long InstanceId { get; private set; }
        /// <summary>
        /// Queried from the native object on each read; nothing is cached.
        /// </summary>
        internal unsafe CoreSymbolType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_getObjectType), Handle);
                var result = CoreRT_Symbol_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has returned, so finalization
                // cannot free the handle in the middle of the call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_getUnknownJSON), Handle);
                var result = CoreRT_Symbol_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // The returned dictionary handle is wrapped before the error is checked, the same
                // ordering used by UnsupportedJSON below.
                CoreDictionary convertedResult = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return convertedResult;
            }
        }
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_getUnsupportedJSON), Handle);
                var result = CoreRT_Symbol_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                CoreDictionary convertedResult = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return convertedResult;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// A clone of this symbol, which creates a new object in memory. The clone can be safely modified since the clone is a separate Symbol.
        /// </summary>
        public unsafe CoreSymbol Clone()
        {
            // The result goes through PrivateCreateFromHandle, so the clone gets the derived
            // wrapper matching its native type and is registered under its own instance id.
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_clone), Handle);
            var result = CoreRT_Symbol_clone(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreSymbol convertedResult = CoreSymbol.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return convertedResult;
        }

        /// <summary>
        /// A symbol swatch created at an image size of 64x64 at a pixel density of 96dpi.
        /// </summary>
        public unsafe CoreTask CreateSwatchAsync(CoreColor backgroundColor, float screenScale)
        {
            // Uses the fixed 64x64 at 96 dpi size the summary describes; the other two overloads
            // take an explicit size.
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_createSwatchAsync), Handle);
            // A strong GCHandle keeps this wrapper reachable while the native task runs after this
            // method returns. It is freed when the task's Completed event fires, or at once if no
            // task came back.
            var thisHandle = GCHandle.Alloc(this);
            var result = CoreRT_Symbol_createSwatchAsync(this, backgroundColor, screenScale, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreTask convertedResult = CoreTask.PrivateCreateFromHandle(result);
            GC.KeepAlive(backgroundColor);
            if (convertedResult is not null)
            {
                // Declared as null first so the lambda can refer to itself and unsubscribe on its
                // first call, which makes it one-shot and drops the task's reference to the
                // handle.
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    convertedResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                convertedResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }

            // The error check comes after the handle has been dealt with, so a thrown error does
            // not skip both the Completed subscription and the immediate free.
            Interop.CheckError(errorHandle, true, thisHandle);
            return convertedResult;
        }

        /// <summary>
        /// An image that can be displayed as a swatch.
        /// </summary>
        public unsafe CoreTask CreateSwatchAsync(float width, float height, float screenScale, CoreColor backgroundColor, CoreGeometry geometry)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_createSwatchWithGeometryAsync), Handle);
            var thisHandle = GCHandle.Alloc(this);
            var result = CoreRT_Symbol_createSwatchWithGeometryAsync(this, width, height, screenScale, backgroundColor, geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreTask convertedResult = CoreTask.PrivateCreateFromHandle(result);
            GC.KeepAlive(backgroundColor);
            GC.KeepAlive(geometry);
            if (convertedResult is not null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    convertedResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                convertedResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }

            Interop.CheckError(errorHandle, true, thisHandle);
            return convertedResult;
        }

        /// <summary>
        /// An image that can be displayed as a swatch.
        /// </summary>
        public unsafe CoreTask CreateSwatchAsync(float width, float height, float screenScale, CoreColor backgroundColor)
        {
            // Same sequence as the other swatch overloads, with an explicit width and height but
            // no geometry.
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_createSwatchWithImageSizeAsync), Handle);
            var thisHandle = GCHandle.Alloc(this);
            var result = CoreRT_Symbol_createSwatchWithImageSizeAsync(this, width, height, screenScale, backgroundColor, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreTask convertedResult = CoreTask.PrivateCreateFromHandle(result);
            GC.KeepAlive(backgroundColor);
            if (convertedResult is not null)
            {
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    convertedResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                convertedResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }

            Interop.CheckError(errorHandle, true, thisHandle);
            return convertedResult;
        }

        /// <summary>
        /// Creates a Symbol from a JSON string.
        /// </summary>
        public static unsafe CoreSymbol FromJSON(string json)
        {
            // There is no object handle here, so the trace records a zero handle. The result
            // passes through PrivateCreateFromHandle, so the caller gets the concrete derived
            // type, or an existing wrapper if the parsed symbol's id is already registered.
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_fromJSON), IntPtr.Zero);
            var result = CoreRT_Symbol_fromJSON(Interop.PassStringToCore(json), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreSymbol convertedResult = CoreSymbol.PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle);
            return convertedResult;
        }

        /// <summary>
        /// The hash comes from the native object rather than from the managed wrapper.
        /// </summary>
        public unsafe long GetHash()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_getHash), Handle);
            var result = CoreRT_Symbol_getHash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// Verifies if two objects are equal.
        /// </summary>
        /// <returns>
        /// bool isEqual
        /// </returns>
        public unsafe bool IsEqual(CoreSymbol symbol2)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_isEqual), Handle);
            // Any nonzero byte from the native side counts as equal; symbol2 is kept alive
            // alongside this.
            var result = CoreRT_Symbol_isEqual(this, symbol2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(symbol2);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// A string containing the JSON representation of this object.
        /// </summary>
        public unsafe string ToJSON()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Symbol_toJSON), Handle);
            // The native string is converted to a managed string before the error is checked.
            var result = Interop.ConvertString(CoreRT_Symbol_toJSON(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

        #endregion Methods

        /// <summary>
        /// A single static table shared by all CoreSymbol-derived wrappers and keyed by native
        /// instance id. Both constructors register into it and PrivateDestroyHandle unregisters
        /// from it.
        /// </summary>
        private static ReferenceLookupTable<CoreSymbol> _referenceTable = new ReferenceLookupTable<CoreSymbol>();
    }
}
