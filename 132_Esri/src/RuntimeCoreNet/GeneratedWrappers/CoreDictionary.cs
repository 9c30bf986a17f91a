// Generated code.


using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>Wraps the native core dictionary.</summary>
    internal sealed partial class CoreDictionary : CoreWrapperBase
    {
        /// <summary>
        /// Returns an element and a string key for a position, together with a key array, in one
        /// native call. The key is set only when the call succeeds.
        /// </summary>
        public unsafe CoreElement ValueAndStrKeyAt(CoreArray keyArray, long position, out string key)
        {
            // SkipInit leaves these locals unset. The code relies on the native call writing the
            // error handle on every call, because CheckError reads it afterwards.
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            Unsafe.SkipInit(out CoreInteropString __key_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_valueAndStrKeyAt", Handle);
            nint __retVal = CoreRT_Dictionary_valueAndStrKeyAt(this, keyArray.Handle, position, out __key_native, &__outErrorHandle_native);
            // A handle-returning call traces __retVal. Calls without a handle result, as in the
            // setters and getters below, trace IntPtr.Zero instead.
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);
            // The result is wrapped before the error check. If CheckError throws, the wrapper is
            // dropped and the caller never sees it.
            CoreElement __result = global::RuntimeCoreNet.GeneratedWrappers.CoreElement.PrivateCreateFromHandle(__retVal);
            // `this` is passed to the native call as a handle, so the wrapper itself is not used
            // during the call. Keeping it and keyArray reachable until the call returns stops the
            // wrapper from being collected and its native object destroyed while native code still
            // uses it.
            GC.KeepAlive(this);
            GC.KeepAlive(keyArray);
            Interop.CheckError(__outErrorHandle_native);
            // The key is converted only after CheckError has passed, so a failed call never
            // converts an out string the native side may not have filled.
            key = Interop.ConvertString(__key_native);
            return __result;
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Dictionary_valueAndStrKeyAt(nint thisHandle, nint keysHandle, long position, out CoreInteropString key, nint* outErrorHandle);


        /// <summary>
        /// String-key form of Insert. The key string is not kept alive like value, because it goes
        /// through PassStringToCore rather than as a wrapper handle.
        /// </summary>
        public unsafe void InsertStr(string key, CoreElement value)
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_insertStr", Handle);
            CoreRT_Dictionary_insertStr(this, Interop.PassStringToCore(key), value, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// String-key form of Replace, with the same key handling as InsertStr.
        /// </summary>
        public unsafe void ReplaceStr(string key, CoreElement value)
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_replaceStr", Handle);
            CoreRT_Dictionary_replaceStr(this, Interop.PassStringToCore(key), value, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
        }

        //#### CORE METHODS
        #region Core method implementations
        private CoreDictionary(nint handle) : base(handle)
        {
        }

        /*! \brief Constructor.

        Parameters:
        - keyType: Type of the key (String or Number) allowed by this `Dictionary`.
        - valueType: Type of the value allowed by this `Dictionary`.

        Throws an exception on error.
        */
        /// <summary>Constructor.</summary>
        public unsafe CoreDictionary(CoreElementType keyType, CoreElementType valueType) : this(IntPtr.Zero)
        {
            // This local is not SkipInit-ed like the others. It is only read after the native call
            // has written it through the pointer.
            IntPtr __outErrorHandle_native;
            // IntPtr.Zero is traced as the handle because no native object exists before create
            // returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_create", IntPtr.Zero);
            nint __retVal = CoreRT_Dictionary_create(keyType, valueType, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);
            // The handle is stored before the error is checked, so that Dispose can release a
            // native object returned together with an error. Dispose runs before CheckError
            // because CheckError throws, and nothing after it would run on failure.
            SetHandle(__retVal);
            // A non-zero error handle marks the creation as failed. The object is disposed here,
            // and CheckError then raises the error, so the caller never receives a half-built
            // dictionary.
            if (__outErrorHandle_native != IntPtr.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_native);
        }

        /*! \brief Delete the object on the native side.

        Parameters:
        - errorInfoHandle: On failure, will receive an error info handle. Can be NULL.
        */
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_destroy", Handle);
            // `this` still converts to the current handle here, so this must run before the handle
            // is cleared.
            CoreRT_Dictionary_destroy(this, errorInfoHandle);
            // Destruction is traced with HandleDestroyed instead of EndNativeCall. Any error goes
            // only to errorInfoHandle, which can be null, and this method does not check it.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /*! \brief Runs side effects that should happen when the object is disposed.
        */
        protected override void DisposeCallbacks()
        {
        }

        /*! \brief Creates a `CoreDictionary` from a native pointer.
        
        Returns NULL if the handle is NULL.
        */
        internal static CoreDictionary? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreDictionary? obj = null;
            // A zero handle gives null instead of a wrapper, so callers of this method must handle
            // a null result.
            if (handle != IntPtr.Zero)
                obj = new CoreDictionary(handle);
            return obj;
        }

        /*! \brief Creates a `CoreDictionary` from a native pointer, assuming the handle is not NULL.
        
        If the handle is NULL, results in undefined behavior.
        */
        internal static CoreDictionary PrivateCreateFromHandleInternal_CoreDictionary(IntPtr handle)
        {
            // There is no zero check here, unlike PrivateCreateFromHandle. The caller must pass a
            // non-zero handle.
            return new CoreDictionary(handle);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Dictionary_at(nint thisHandle, nint key, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Dictionary_contains(nint thisHandle, nint key, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Dictionary_create(CoreElementType keyType, CoreElementType valueType, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Dictionary_destroy(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreElementType CoreRT_Dictionary_getKeyType(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Dictionary_getKeys(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Dictionary_getSize(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreElementType CoreRT_Dictionary_getValueType(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Dictionary_insert(nint thisHandle, nint key, nint value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Dictionary_isEqual(nint thisHandle, nint dictionary2, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Dictionary_remove(nint thisHandle, nint key, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Dictionary_removeAll(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Dictionary_replace(nint thisHandle, nint key, nint newValue, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Dictionary_insertStr(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string key, nint value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Dictionary_replaceStr(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string key, nint value, nint* outErrorHandle);



        /*! \brief Returns the type of the keys of this Dictionary.

        Throws an exception on error.
        */
        public unsafe CoreElementType KeyType
        {
            get
            {
                Unsafe.SkipInit(out nint __outErrorHandle_native);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_getKeyType", Handle);
                CoreElementType __retVal = CoreRT_Dictionary_getKeyType(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        /*! \brief An array of keys in this dictionary.

        Throws an exception on error.
        */
        public unsafe CoreArray Keys
        {
            get
            {
                Unsafe.SkipInit(out nint __outErrorHandle_native);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_getKeys", Handle);
                nint __retVal = CoreRT_Dictionary_getKeys(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);
                // The array wrapper is built before the error check, as in the other
                // handle-returning calls.
                CoreArray __result = global::RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
        }

        /*! \brief Returns the size of this dictionary.
        
        This is the number of elements inside this parameter.

        Throws an exception on error.
        */
        public unsafe long Size
        {
            get
            {
                Unsafe.SkipInit(out nint __outErrorHandle_native);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_getSize", Handle);
                // The size is a 64-bit count and is returned as is, only after the error check.
                long __retVal = CoreRT_Dictionary_getSize(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        /*! \brief Type of the value of this Dictionary.

        Throws an exception on error.
        */
        public unsafe CoreElementType ValueType
        {
            get
            {
                Unsafe.SkipInit(out nint __outErrorHandle_native);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_getValueType", Handle);
                CoreElementType __retVal = CoreRT_Dictionary_getValueType(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        /*! \brief Gets the value for the key.
        
        If the key doesn't exist, an exception is thrown (use `contains()` first
        if you want to avoid this).

        Parameters:
        - key: The key to look for.

        Returns: The element that was found, or Null if it wasn't found.

        Throws an exception on error.
        */
        public unsafe CoreElement At(CoreElement key)
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_at", Handle);
            // The key is passed by handle, and its wrapper is kept alive below until the lookup
            // returns.
            nint __retVal = CoreRT_Dictionary_at(this, key, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);
            CoreElement __result = global::RuntimeCoreNet.GeneratedWrappers.CoreElement.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(this);
            GC.KeepAlive(key);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
        }

        /*! \brief Returns whether the key is present in this object.

        Parameters:
        - key: The key to look for.

        Returns: True if the key is present, false if not.

        Throws an exception on error.
        */
        public unsafe bool Contains(CoreElement key)
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_contains", Handle);
            // The native side returns an sbyte, and any non-zero value counts as true, not only 1.
            bool __retVal = CoreRT_Dictionary_contains(this, key, &__outErrorHandle_native) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(key);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal;
        }

        /*! \brief Inserts a key and a value in this dictionary.
        
        If there is already a value associated to this key, it will be overwritten.

        Parameters:
        - key: The key to insert.
        - value: The associated value.

        Throws an exception on error.
        */
        public unsafe void Insert(CoreElement key, CoreElement value)
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_insert", Handle);
            // key and value are both passed by handle, so all three wrappers are kept alive until
            // the call has returned.
            CoreRT_Dictionary_insert(this, key, value, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(key);
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
        }

        /*! \brief Check whether this dictionary is equal to another.
        
        Two dictionaries are equal if and only if they contain the same key and
        value pairs. The order of elements is ignored.

        Parameters:
        - dictionary2: The other dictionary.

        Returns: True if the two dictionaries are equal, false if not.

        Throws an exception on error.
        */
        public unsafe bool IsEqual(CoreDictionary dictionary2)
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_isEqual", Handle);
            // The same non-zero rule applies here. The other dictionary is passed by handle, so it
            // is kept alive below along with this one.
            bool __retVal = CoreRT_Dictionary_isEqual(this, dictionary2, &__outErrorHandle_native) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(dictionary2);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal;
        }

        /*! \brief Removes the value associated to the given key.
        
        If the key doesn't exist, nothing happens.

        Parameters:
        - key: The key to look for.

        Throws an exception on error.
        */
        public unsafe void Remove(CoreElement key)
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_remove", Handle);
            // Per the doc above, a missing key is not an error, so CheckError only raises real
            // native failures.
            CoreRT_Dictionary_remove(this, key, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(key);
            Interop.CheckError(__outErrorHandle_native);
        }

        /*! \brief Deletes everything inside this dictionary.

        Throws an exception on error.
        */
        public unsafe void RemoveAll()
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_removeAll", Handle);
            CoreRT_Dictionary_removeAll(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /*! \brief Replaces the value associated to a key.
        
        If the key doesn't exist, an exception is thrown.

        Parameters:
        - key: The key to look for.
        - newValue: The new value to associate with `key`.

        Throws an exception on error.
        */
        public unsafe void Replace(CoreElement key, CoreElement newValue)
        {
            Unsafe.SkipInit(out nint __outErrorHandle_native);
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Dictionary_replace", Handle);
            // All three wrappers stay reachable until after the native call, for the same reason
            // as in Insert.
            CoreRT_Dictionary_replace(this, key, newValue, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(key);
            GC.KeepAlive(newValue);
            Interop.CheckError(__outErrorHandle_native);
        }
        #endregion Core method implementations
    }
}
