/*
 * Wraps a native class-break object, reached through a handle, as a managed class whose properties
 * (description, label, minimum and maximum values, a symbol and a list of alternate symbols),
 * along with cloning, hashing, equality and JSON conversion, each make one native call. Every
 * native call follows the same order: open a trace entry, call the export with a pointer to an
 * error handle, close the trace entry, turn any returned handle or string into a managed value,
 * keep the wrapper alive, then pass the error handle to Interop.CheckError. A static lookup table
 * keyed by the native instance ID maps each native object to a single managed wrapper, so handles
 * coming back from native code reuse an existing wrapper and release the extra handle. Each
 * wrapper can also hold a weak link to one higher-level owner object, which FromInstanceId and
 * CreateInstanceOwner hand back. Destroying the handle clears the owner, removes the wrapper from
 * the table and releases the native object, in that order.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreClassBreak : CoreWrapperBase, ICoreInstanceId, ICoreJSONSerializable
    {
        /// <summary>
        /// Shared by all wrappers of this type: maps a native instance ID to the managed wrapper
        /// registered for it, so PrivateCreateFromHandle and FromInstanceId can find an existing
        /// wrapper instead of building a second one for the same native object.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreClassBreak> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreClassBreak>();
        /// <summary>
        /// Weak link to the higher-level object that owns this wrapper; because it is weak, the
        /// wrapper never keeps its owner alive, and a collected owner reads back as a null Target,
        /// which SetInstanceOwner and CreateInstanceOwner treat as no owner.
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Each native export takes a pointer to an error handle as its last argument; the native
        /// side writes a non-zero handle there on failure, and the calling code passes it to
        /// Interop.CheckError after it has finished with any result.
        /// </summary>
        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_clone", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ClassBreak_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_create", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ClassBreak_create(IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ClassBreak_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getAlternateSymbols", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ClassBreak_getAlternateSymbols(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getDescription", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_ClassBreak_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getHash", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern long CoreRT_ClassBreak_getHash(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getInstanceId", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern long CoreRT_ClassBreak_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getLabel", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_ClassBreak_getLabel(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getMaxValue", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern double CoreRT_ClassBreak_getMaxValue(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getMinValue", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern double CoreRT_ClassBreak_getMinValue(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getSymbol", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ClassBreak_getSymbol(IntPtr thisHandle, IntPtr* outErrorHandle);
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getUnknownJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ClassBreak_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_getUnsupportedJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ClassBreak_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native equality test returns a signed byte rather than a bool; IsEqual maps any
        /// non-zero value to true.
        /// </summary>
        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_isEqual", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_ClassBreak_isEqual(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_setAlternateSymbols", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ClassBreak_setAlternateSymbols(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_setMaxValue", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ClassBreak_setMaxValue(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_setMinValue", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ClassBreak_setMinValue(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_setSymbol", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ClassBreak_setSymbol(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_toJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_ClassBreak_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// These entry points take strings, which are marshalled to native code as UTF-8 through
        /// LPUTF8Str; the other arguments are handles or doubles passed as they are.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_createWith", ExactSpelling = true)]
        internal unsafe static extern IntPtr NativeCreateWith([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __description_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __label_native, double __minValue_native, double __maxValue_native, IntPtr __symbol_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_createWithAlternateSymbols", ExactSpelling = true)]
        internal unsafe static extern IntPtr NativeCreateWithAlternateSymbols([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __description_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __label_native, double __minValue_native, double __maxValue_native, IntPtr __symbol_native, IntPtr __alternateSymbols_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_fromJSON", ExactSpelling = true)]
        internal unsafe static extern IntPtr NativeFromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_setDescription", ExactSpelling = true)]
        internal unsafe static extern void NativeSetDescription(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClassBreak_setLabel", ExactSpelling = true)]
        internal unsafe static extern void NativeSetLabel(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Registers the wrapper only when the handle is non-zero; the public constructors chain
        /// here with a zero handle and register later, once the native object exists.
        /// </summary>
        private CoreClassBreak(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already holds the instance ID, so no native call is made to fetch
        /// it; registration in the table happens unconditionally, without checking for an existing
        /// wrapper.
        /// </summary>
        private CoreClassBreak(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Binds an owner once: a null argument throws ArgumentNullException, and a second owner
        /// throws InvalidOperationException while the first is still alive. If the earlier owner
        /// has been collected, its Target is null and a new owner may be set.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            // The lock on the wrapper guards _instanceOwner against CreateNewInstanceOwner and
            // PrivateDestroyHandle, which take the same lock.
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
        /// Returns the live owner if it is already of type T; otherwise builds one with
        /// createMethod. The first check runs without a lock as a fast path, and the locked path
        /// repeats it.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreClassBreak, T>
            createMethod) where T : class,
            Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            if (_instanceOwner?.Target is T instance)
            {
                return instance;
            }
            return CreateNewInstanceOwner(createMethod);
        }

        /// <summary>
        /// Under the lock, repeats the owner check so that two threads racing past the unlocked
        /// check build only one owner; the second thread finds the first thread's owner and returns
        /// it.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreClassBreak,
            T> createMethod) where T : class,
            Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // check one more time, there could have been a call while we were waiting for the lock
                if (_instanceOwner?.Target is T instance)
                {
                    return instance;
                }

                // The factory receives this wrapper so the new owner can keep a reference to it; a
                // null result throws ArgumentException and leaves the existing owner link
                // untouched.
                var newInstanceOwner = createMethod(this);
                if (newInstanceOwner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                _instanceOwner = new WeakReference(newInstanceOwner);
                return newInstanceOwner;
            }
        }

        /// <summary>
        /// When a wrapper for this instance ID is already registered, the incoming handle is a
        /// second reference to a native object that is already wrapped, so it is passed to the
        /// native destroy call and the existing wrapper is returned; otherwise null tells the
        /// caller to build a new wrapper.
        /// </summary>
        private static unsafe CoreClassBreak FromReferenceTable(IntPtr handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_destroy", handle);
                // The extra handle is destroyed even though the result comes from the table; the
                // existing wrapper keeps its own handle, so only one handle per native object
                // stays alive.
                CoreRT_ClassBreak_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle);
                return instance;
            }
            return null;
        }

        /// <summary>
        /// Returns the owner linked to the wrapper for this instance ID, or null when no wrapper is
        /// registered, no owner was set, the owner was collected, or the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class,
            Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var instance = _referenceTable.GetInstance(instanceId);
            return instance?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// A zero handle leaves InstanceId at its default and the wrapper out of the table, so a
        /// wrapper whose native creation failed is never found by lookup.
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
        /// Asks the native object for its instance ID, which serves as the key into
        /// _referenceTable.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getInstanceId", handle);
            var coreResult = CoreRT_ClassBreak_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle);
            return coreResult;
        }

        /// <summary>
        /// Clears the owner and unregisters the wrapper before the native destroy, so a lookup by
        /// instance ID cannot return a wrapper whose handle is being released. The handle is then
        /// set to zero, so a later call takes the else branch, which writes a zero error handle and
        /// reports no error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_destroy", Handle);
                // The error handle written here goes straight back to the caller through the
                // pointer; this method does not check it.
                CoreRT_ClassBreak_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// The class registers no native callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Turns a handle returned by native code into a wrapper: a zero handle gives null;
        /// otherwise the instance ID is read and either the registered wrapper is reused, with the
        /// new handle destroyed, or a new wrapper is built and registered. For example, a handle
        /// for an object already wrapped returns that same wrapper, while Clone's fresh object has
        /// a new ID and gets a new wrapper.
        /// </summary>
        internal static CoreClassBreak PrivateCreateFromHandle(IntPtr handle)
        {
            CoreClassBreak returnObj = null;
            if (handle != IntPtr.Zero)
            {
                var coreInstanceId = GetCoreInstanceId(handle);
                var instance = FromReferenceTable(handle, coreInstanceId);
                returnObj = instance ?? new CoreClassBreak(handle, coreInstanceId);
            }
            return returnObj;
        }

        /// <summary>
        /// Builds a wrapper directly, with no table lookup, so it does not detect an existing
        /// wrapper for the same instance ID; the constructor still registers the result.
        /// </summary>
        internal static CoreClassBreak PrivateCreateFromHandleInternal_CoreClassBreak(IntPtr handle, long instanceId)
        {
            return new CoreClassBreak(handle, instanceId);
        }

        /// <summary>
        /// Starts with a zero handle so the base and chained constructors register nothing, then
        /// creates the native object. On error the half-built wrapper is disposed before CheckError
        /// runs, so the native handle is released before any error surfaces. Registration comes
        /// last, only once creation has succeeded.
        /// </summary>
        public unsafe CoreClassBreak() : this(handle : IntPtr.Zero)
        {
            IntPtr coreHandle;
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_create", IntPtr.Zero);
            coreHandle = CoreRT_ClassBreak_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, coreHandle, errorInfoHandle);
            SetHandle(coreHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
            RegisterInstance(coreHandle);
        }

        /// <summary>
        /// Creates the native object in one call from all of its field values; the symbol is passed
        /// as a handle. Error handling and registration follow the same order as the parameterless
        /// constructor.
        /// </summary>
        public unsafe CoreClassBreak(string description, string label, double minValue, double maxValue, CoreSymbol symbol) : this(handle : IntPtr.Zero)
        {
            IntPtr coreHandle;
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_createWith", IntPtr.Zero);
            coreHandle = NativeCreateWith(Interop.PassStringToCore(description), Interop.PassStringToCore(label), minValue, maxValue, symbol, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, coreHandle, errorInfoHandle);
            // Keeps the symbol wrapper reachable until the native call has returned, so its
            // finalizer cannot release the handle the native side is still reading.
            System.GC.KeepAlive(symbol);
            SetHandle(coreHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
            RegisterInstance(coreHandle);
        }

        /// <summary>
        /// Same as the previous constructor, with an array of alternate symbols passed as a further
        /// handle; both argument wrappers are kept alive past the native call.
        /// </summary>
        public unsafe CoreClassBreak(string description, string label, double minValue, double maxValue, CoreSymbol symbol, CoreArray alternateSymbols) : this(handle : IntPtr.Zero)
        {
            IntPtr coreHandle;
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_createWithAlternateSymbols", IntPtr.Zero);
            coreHandle = NativeCreateWithAlternateSymbols(Interop.PassStringToCore(description), Interop.PassStringToCore(label), minValue, maxValue, symbol, alternateSymbols, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, coreHandle, errorInfoHandle);
            System.GC.KeepAlive(symbol);
            System.GC.KeepAlive(alternateSymbols);
            SetHandle(coreHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
            RegisterInstance(coreHandle);
        }

        /// <summary>
        /// The getter wraps the returned handle as a CoreVector, and a zero handle gives null; the
        /// setter passes the given array's handle to native code. The getter and setter use
        /// different wrapper types, vector and array.
        /// </summary>
        public unsafe CoreVector AlternateSymbols
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getAlternateSymbols", this.Handle);
                var coreResult = CoreRT_ClassBreak_getAlternateSymbols(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, coreResult, errorInfoHandle);
                var result = CoreVector.PrivateCreateFromHandle(coreResult);
                // Keeps this wrapper, and therefore its handle, from being finalized while the
                // native call that used the handle is still in flight.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_setAlternateSymbols", this.Handle);
                CoreRT_ClassBreak_setAlternateSymbols(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Strings come back as a CoreInteropString and are converted with Interop.ConvertString
        /// before the error check; on set, the managed string is prepared with
        /// Interop.PassStringToCore and marshalled as UTF-8.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getDescription", this.Handle);
                var coreResult = CoreRT_ClassBreak_getDescription(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                var result = Interop.ConvertString(coreResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_setDescription", this.Handle);
                NativeSetDescription(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Set from the native instance ID by RegisterInstance or the instance-ID constructor; it
        /// stays zero for a wrapper whose handle was zero at registration, and it is the key passed
        /// to UnregisterInstance on destroy.
        /// </summary>
        public long InstanceId { get; private set; }

        public unsafe string Label
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getLabel", this.Handle);
                var coreResult = CoreRT_ClassBreak_getLabel(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                var result = Interop.ConvertString(coreResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_setLabel", this.Handle);
                NativeSetLabel(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// A plain double read and written through native calls; this wrapper applies no ordering
        /// check between MinValue and MaxValue.
        /// </summary>
        public unsafe double MaxValue
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getMaxValue", this.Handle);
                var result = CoreRT_ClassBreak_getMaxValue(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_setMaxValue", this.Handle);
                CoreRT_ClassBreak_setMaxValue(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public unsafe double MinValue
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getMinValue", this.Handle);
                var result = CoreRT_ClassBreak_getMinValue(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_setMinValue", this.Handle);
                CoreRT_ClassBreak_setMinValue(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// The getter wraps the returned handle with CoreSymbol.PrivateCreateFromHandle, so a null
        /// or reused wrapper follows that method's rules; the setter passes the symbol's handle and
        /// keeps the symbol alive until the call returns.
        /// </summary>
        public unsafe CoreSymbol Symbol
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getSymbol", this.Handle);
                var coreResult = CoreRT_ClassBreak_getSymbol(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, coreResult, errorInfoHandle);
                var result = CoreSymbol.PrivateCreateFromHandle(coreResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_setSymbol", this.Handle);
                CoreRT_ClassBreak_setSymbol(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Read-only; wraps the returned handle as a CoreDictionary, giving null for a zero handle.
        /// </summary>
        [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getUnknownJSON", this.Handle);
                var coreResult = CoreRT_ClassBreak_getUnknownJSON(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, coreResult, errorInfoHandle);
                var result = CoreDictionary.PrivateCreateFromHandle(coreResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
        }

        /// <summary>
        /// Read-only like UnknownJSON, built the same way from a different native getter.
        /// </summary>
        [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getUnsupportedJSON", this.Handle);
                var coreResult = CoreRT_ClassBreak_getUnsupportedJSON(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, coreResult, errorInfoHandle);
                var result = CoreDictionary.PrivateCreateFromHandle(coreResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return result;
            }
        }

        /// <summary>
        /// The native clone returns a new handle, which PrivateCreateFromHandle wraps; if its
        /// instance ID is already registered, the existing wrapper is returned instead.
        /// </summary>
        public unsafe CoreClassBreak Clone()
        {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_clone", this.Handle);
            var coreResult = CoreRT_ClassBreak_clone(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, coreResult, errorInfoHandle);
            var result = CoreClassBreak.PrivateCreateFromHandle(coreResult);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        /// <summary>
        /// Static, so there is no wrapper to keep alive; the JSON text is sent as UTF-8, and the
        /// handle is wrapped before the error check, with a zero handle giving null.
        /// </summary>
        public static unsafe CoreClassBreak FromJSON(string json)
        {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_fromJSON", IntPtr.Zero);
            var coreResult = NativeFromJSON(Interop.PassStringToCore(json), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, coreResult, errorInfoHandle);
            var result = CoreClassBreak.PrivateCreateFromHandle(coreResult);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        /// <summary>
        /// The hash is computed by native code from the native object; the same native call also
        /// serves ICoreJSONSerializable-style comparison through IsEqual.
        /// </summary>
        public unsafe long GetHash()
        {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_getHash", this.Handle);
            var result = CoreRT_ClassBreak_getHash(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        /// <summary>
        /// Compares native objects rather than managed references; the right-hand wrapper is passed
        /// as a handle and kept alive with this wrapper for the length of the call. For example, a
        /// native result of 1 gives true and 0 gives false.
        /// </summary>
        public unsafe bool IsEqual(CoreClassBreak right)
        {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_isEqual", this.Handle);
            var result = CoreRT_ClassBreak_isEqual(this, right, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(right);
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        /// <summary>
        /// Serializes the native object to a JSON string; the result is converted from
        /// CoreInteropString before the error check.
        /// </summary>
        public unsafe string ToJSON()
        {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClassBreak_toJSON", this.Handle);
            var coreResult = CoreRT_ClassBreak_toJSON(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            var result = Interop.ConvertString(coreResult);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
        }
    }
}
