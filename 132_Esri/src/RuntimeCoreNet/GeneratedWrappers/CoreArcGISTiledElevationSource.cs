/*
 * Wraps one native tiled elevation source object in a managed class that holds its handle. Each
 * public constructor calls a native create function, stores the returned handle, disposes the
 * wrapper if the core wrote an error handle, checks that error, and only then registers the
 * instance. PrivateCreateFromHandle maps handles coming back from the core onto wrappers, reusing
 * one already in the reference table before building a new one. Each property accessor brackets
 * its native call with trace begin and end records, keeps the managed objects it passed alive
 * until the call returns, and checks the error handle last.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArcGISTiledElevationSource : CoreElevationSource
    {

        /// <summary>
        /// Passes the handle straight to the base class; the public constructors chain here with
        /// IntPtr.Zero and store the real handle later through SetHandle.
        /// </summary>
        private CoreArcGISTiledElevationSource(IntPtr handle) : base(handle)
        {}

        /// <summary>
        /// Used when the instance id is already known, by PrivateCreateFromHandle and by the
        /// internal factory below.
        /// </summary>
        private CoreArcGISTiledElevationSource(IntPtr handle, long instanceId) : base(handle, instanceId)
        {}

        /// <summary>
        /// Turns a handle returned by the core into a wrapper. A zero handle gives null without
        /// touching the reference table; otherwise the instance id read from the handle is used to
        /// find a wrapper already registered for that native object.
        /// </summary>
        internal static new CoreArcGISTiledElevationSource PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISTiledElevationSource result = null;
            if (handle != IntPtr.Zero)
            {
                
                long instanceId = CoreElevationSource.GetCoreInstanceId(handle);
                
                // The as-cast gives null both when the table has no entry and when the entry is a
                // wrapper of another type, and either way a new wrapper is built below.
                result = CoreElevationSource.FromReferenceTable(handle,instanceId) as CoreArcGISTiledElevationSource;

                if (result == null)
                {
                    // new references come as owned; no need to AddRef for owned.
                    result = new CoreArcGISTiledElevationSource(handle, instanceId);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a wrapper without looking in the reference table, so the caller gets a new object
        /// even if one is already registered for the handle.
        /// </summary>
        internal static new CoreArcGISTiledElevationSource PrivateCreateFromHandleInternal_CoreArcGISTiledElevationSource(IntPtr handle, long instanceId)
        {
            return new CoreArcGISTiledElevationSource(handle, instanceId);
        }

        /// <summary>
        /// Takes no input; returns the new native handle and writes any error handle through the
        /// pointer.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledElevationSource_create(IntPtr* outErrorHandle);

        /// <exclude/>
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreArcGISTiledElevationSource() : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr __outErrorHandle_native;

            // IntPtr.Zero is traced as the object handle because no native object exists yet; the
            // returned call id pairs the end record with this begin record.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_create), IntPtr.Zero);
            handle = CoreRT_ArcGISTiledElevationSource_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle, __outErrorHandle_native);
    
            // The handle is stored before the error check so that Dispose below has the handle to
            // release if the core returned one along with an error.
            SetHandle(handle);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                // Because Dispose runs first, a wrapper whose creation failed has already given up
                // its handle by the time CheckError handles the error.
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);

            // Reached only after CheckError returns, so a failed construction is not registered in
            // the reference table.
            RegisterInstance(handle);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledElevationSource_createWithItem(IntPtr item, IntPtr* outErrorHandle);

        /// <summary>
        /// The item is passed to the core as its native handle through the explicit IntPtr
        /// conversion.
        /// </summary>
        public unsafe CoreArcGISTiledElevationSource(CoreItem item) : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr __outErrorHandle_native;

            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_createWithItem), IntPtr.Zero);
            handle = CoreRT_ArcGISTiledElevationSource_createWithItem((IntPtr)item, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle, __outErrorHandle_native);

            // Keeps the item wrapper reachable until the native call has returned, so it cannot be
            // collected and its handle released while the core is still using it.
            GC.KeepAlive(item);
    
            SetHandle(handle);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);

            RegisterInstance(handle);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledElevationSource_createWithTileCache(IntPtr tileCache, IntPtr* outErrorHandle);

        /// <summary>
        /// Same create, dispose-on-error, check and register sequence as the item constructor, with
        /// the tile cache handle as input.
        /// </summary>
        public unsafe CoreArcGISTiledElevationSource(CoreTileCache tileCache) : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr __outErrorHandle_native;

            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_createWithTileCache), IntPtr.Zero);
            handle = CoreRT_ArcGISTiledElevationSource_createWithTileCache((IntPtr)tileCache, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle, __outErrorHandle_native);

            // Keeps the tile cache wrapper reachable until after the native call that received its
            // handle.
            GC.KeepAlive(tileCache);
    
            SetHandle(handle);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);

            RegisterInstance(handle);
        }

        /// <summary>
        /// Declared with DllImport so the runtime marshals the managed string as a null-terminated
        /// UTF-8 buffer for the duration of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTiledElevationSource_createWithURI", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_ArcGISTiledElevationSource_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// The string goes through Interop.PassStringToCore before being marshaled to UTF-8; no
        /// KeepAlive is needed because no wrapper handle is passed in.
        /// </summary>
        public unsafe CoreArcGISTiledElevationSource(string uri) : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr __outErrorHandle_native;

            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_createWithURI), IntPtr.Zero);
            handle = CoreRT_ArcGISTiledElevationSource_createWithURI(Interop.PassStringToCore(uri), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, handle, __outErrorHandle_native);

            SetHandle(handle);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);

            RegisterInstance(handle);
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISTiledElevationSource_setURI", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ArcGISTiledElevationSource_setURI(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISTiledElevationSource_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The getter converts the native string result into a managed string with
        /// Interop.ConvertString; the setter sends the new value through the UTF-8 entry point
        /// above.
        /// </summary>
        public unsafe string URI
            // Setters can be marked as obsolete
            {
                get
                {
                    IntPtr __outErrorHandle_native;
                    long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_getURI), Handle);
                    var result = Interop.ConvertString(CoreRT_ArcGISTiledElevationSource_getURI((IntPtr)this, &__outErrorHandle_native));
                    // EndNativeCall is given IntPtr.Zero as the result because this call returns a
                    // string, not an object handle.
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
    
                    // Keeps this wrapper alive past the native call that used its handle through
                    // (IntPtr)this.
                    GC.KeepAlive(this);
                     
                    // The string is already converted when the error is checked, so the converted
                    // value is discarded if CheckError raises the error.
                    Interop.CheckError(__outErrorHandle_native);
                    return result;
                }
                [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
                set
                {
                    IntPtr __outErrorHandle_native;
                    long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_setURI), Handle);
                    CoreRT_ArcGISTiledElevationSource_setURI((IntPtr)this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                    GC.KeepAlive(this);
                    
                    Interop.CheckError(__outErrorHandle_native);
                }
            }
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledElevationSource_getItem(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the item behind this source, reusing a registered wrapper for the same native
        /// object; a zero handle from the core gives null.
        /// </summary>
        public unsafe CoreItem Item
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_getItem), Handle);
                IntPtr result = CoreRT_ArcGISTiledElevationSource_getItem((IntPtr)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, result, __outErrorHandle_native);

                // The wrapper is built from the returned handle before the error check, so a
                // failed call that still returned a handle does not leave that handle unwrapped.
                CoreItem reference = CoreItem.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle_native);
                return reference;
                
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISTiledElevationSource_setTileCache(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISTiledElevationSource_getTileCache(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The getter wraps the returned handle through CoreTileCache.PrivateCreateFromHandle; the
        /// setter passes the new cache's handle to the core.
        /// </summary>
        public unsafe CoreTileCache TileCache
            // Setters can be marked as obsolete
            {
                get
                {
                    IntPtr __outErrorHandle_native;
                    long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_getTileCache), Handle);
                    IntPtr result = CoreRT_ArcGISTiledElevationSource_getTileCache((IntPtr)this, &__outErrorHandle_native);
                    InteropTrace.Log.EndNativeCall(callId, result, __outErrorHandle_native);

                    CoreTileCache reference = CoreTileCache.PrivateCreateFromHandle(result);

                    GC.KeepAlive(this);
                     
                    Interop.CheckError(__outErrorHandle_native);
                    return reference;
                }
                [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
                set
                {
                    IntPtr __outErrorHandle_native;
                    long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISTiledElevationSource_setTileCache), Handle);
                    CoreRT_ArcGISTiledElevationSource_setTileCache((IntPtr)this, (IntPtr)value, &__outErrorHandle_native);
                    InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                    GC.KeepAlive(this);
                    // The new tile cache is kept alive too, since only its raw handle went into
                    // the native setter.
                    GC.KeepAlive(value);
                    
                    Interop.CheckError(__outErrorHandle_native);
                }
            }
    }
}
