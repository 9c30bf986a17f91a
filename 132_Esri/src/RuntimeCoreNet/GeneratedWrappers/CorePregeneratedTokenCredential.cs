/*
 * Wraps a native pregenerated token credential object. The public constructor creates the native
 * object from a URL, a CoreTokenInfo and a referer, and TokenInfo reads the token info back as a
 * wrapper. PrivateCreateFromHandle turns a raw handle into a wrapper and reuses one already in the
 * reference table for the same instance id. Each native call is bracketed by InteropTrace begin
 * and end logging, and its error handle is then passed to Interop.CheckError.
 */
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The handle, the instance id and the reference-table lookup come from CoreArcGISCredential;
    /// this class only adds native creation and the token info getter.
    /// </summary>
    internal sealed class CorePregeneratedTokenCredential : CoreArcGISCredential
    {
        #region Static

        //!!!ARCGISINTEROP[[Declaration(interfaceName = "PregeneratedTokenCredential", methodName = "getTokenInfo", signature = "nint@getTokenInfo(nint)", isStatic = false)]]!!!//
        //!!!ARCGISINTEROP[[Declaration(interfaceName = "PregeneratedTokenCredential", methodName = "create", signature = "nint@create(byte*, nint, byte*)", isStatic = true)]]!!!//
        [DllImport("RuntimeCoreNet200_8_2.dll", PreserveSig = true,  ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_PregeneratedTokenCredential_getTokenInfo( nint thisHandle,  nint* outErrorHandle );
        /// <summary>
        /// The url and referer strings are marshalled as UTF-8 C strings, and tokenInfo is passed
        /// as its raw native handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", PreserveSig = true,  ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_PregeneratedTokenCredential_create( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native,  nint  __tokenInfo_native,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __referer_native,  nint* __outErrorHandle_native );
        #endregion Static

        #region Constructors

        /// <summary>
        /// The public constructor chains here with a zero handle, so the base starts with no native
        /// object until the create call returns one.
        /// </summary>
        private CorePregeneratedTokenCredential(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Used when the caller already knows the instance id, which avoids a second native id
        /// lookup.
        /// </summary>
        private CorePregeneratedTokenCredential(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        #endregion Constructors

        #region Factory methods
        //!!!ARCGISINTEROP[[FromHandle(includeInternalVersion = true)]]!!!//
        internal static CorePregeneratedTokenCredential PrivateCreateFromHandle(nint handle)
        {
            CorePregeneratedTokenCredential wrapper = null;

            // A zero handle means there is no native object, so the method returns null instead of
            // a wrapper.
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                // If the table has no entry for this id, or has one of another type, the as cast
                // yields null and a new wrapper is built.
                wrapper = FromReferenceTable(handle, instanceId) as CorePregeneratedTokenCredential ??
                    new CorePregeneratedTokenCredential(handle, instanceId);
            }

            return wrapper;
        }
        //!!!ARCGISINTEROP[[FromHandle(includeInternalVersion = true)]]!!!//
        internal static CorePregeneratedTokenCredential PrivateCreateFromHandleInternal_CorePregeneratedTokenCredential(nint handle, long instanceId)
        {
            return new CorePregeneratedTokenCredential(handle, instanceId);
        }
        #endregion Factory methods

        #region Private/internal


        #endregion Private/internal

        #region Public

        //!!!ARCGISINTEROP[[InjectCode(client = "CS",   index = "1", location = "..\\..\\Code\\Whole\\Native\\Security\\PregeneratedTokenCredential_cs.cs")]]!!!//
        public unsafe CorePregeneratedTokenCredential( string url,  CoreTokenInfo tokenInfo,  string referer )
            : this(IntPtr.Zero)
        {
            nint __result;
            nint __outErrorHandle_native;
            // Zero is logged as the handle because no native object exists yet at this point.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PregeneratedTokenCredential_create", IntPtr.Zero);
            __result = CoreRT_PregeneratedTokenCredential_create( Interop.PassStringToCore( url),   (nint)tokenInfo,   Interop.PassStringToCore( referer) ,  &__outErrorHandle_native );
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
            // Keep alive.
            GC.KeepAlive(tokenInfo);
            // The handle is stored before the error check so that Dispose below has the native
            // object, if any, to release.
            SetHandle(__result);

            // On failure the half-built wrapper is disposed before CheckError reports the error.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            
            Interop.CheckError(__outErrorHandle_native, true);
            // Registration comes last, so only a wrapper whose native create reported no error
            // reaches this call.
            RegisterInstance(__result);
        }
        #endregion

        #region Properties

        public unsafe CoreTokenInfo TokenInfo
        {
            get
            {
                nint __result;
                nint __outErrorHandle_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PregeneratedTokenCredential_getTokenInfo", Handle);
                // The cast to nint passes this wrapper's native handle.
                __result = CoreRT_PregeneratedTokenCredential_getTokenInfo( (nint)this ,  &__outErrorHandle_native );
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                // The wrapper is built before the error check, and the KeepAlive below stops this
                // credential from being finalized during the native call.
                var __wrapperResult = CoreTokenInfo.PrivateCreateFromHandle(__result);
                // Keep alive.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __wrapperResult;
            }
        }

        #endregion Properties
    }
}
