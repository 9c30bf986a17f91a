using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal unsafe static partial class CoreArcGISRuntimeEnvironment
    {
        /// <summary>
        /// Native code calls this entry point through the function pointer registered with
        /// setArcadeConsoleMessageCallback. Managed code cannot call it. Its parameter list and
        /// Cdecl convention must match the delegate* type declared on that import. It has no
        /// instance to hold state, so it reaches the subscriber only through the static field
        /// s_publicArcadeConsoleMessageDelegate. An exception that escapes an UnmanagedCallersOnly
        /// method is not passed back to native; the runtime ends the process instead.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateArcGISRuntimeEnvironment_ArcadeConsoleMessage(IntPtr arcGISRuntimeEnvironment, IntPtr context, CoreInteropString message)
        {
            var callId = InteropTrace.Log.BeginCallback("ArcadeConsole_messageReceived");
            InteropTrace.Log.HandleReceived(callId, "CoreArcadeConsoleMessageContext", context);
            // The raw handles are turned into managed objects and the native string is converted
            // before the subscriber runs. The subscriber never touches native memory directly.
            var _context = CoreArcadeConsoleMessageContext.PrivateCreateFromHandle(context);
            var _message = Interop.ConvertString(message);
            // The delegate field is read with no null check, so it must be assigned before native
            // can raise this callback. Any exception the subscriber throws leaves this method
            // before EndCallback runs.
            s_publicArcadeConsoleMessageDelegate(_context, _message);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same contract as the Arcade console callback. Native calls this when a web request has
        /// to be carried out, and s_publicRequestRequiredDelegate must already be set.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void OnPrivateArcGISRuntimeEnvironment_RequestRequired(IntPtr arcGISRuntimeEnvironment, IntPtr request)
        {
            var callId = InteropTrace.Log.BeginCallback("Request_requestRequired");
            InteropTrace.Log.HandleReceived(callId, "CoreRequest", request);
            var _request = CoreRequest.PrivateCreateFromHandle(request);
            s_publicRequestRequiredDelegate(_request);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Native passes two handles. Both are traced and wrapped before the subscriber sees them,
        /// so the handler receives managed objects only.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateArcGISRuntimeEnvironment_WebSocketConnectionRequired(IntPtr arcGISRuntimeEnvironment, IntPtr connection, IntPtr connectionContext)
        {
            var callId = InteropTrace.Log.BeginCallback("WebSocketConnection_required");
            InteropTrace.Log.HandleReceived(callId, "CoreWebSocketConnection", connection);
            InteropTrace.Log.HandleReceived(callId, "CoreElementReference", connectionContext);
            var _connection = CoreWebSocketConnection.PrivateCreateFromHandle(connection);
            var _connectionContext = CoreElementReference.PrivateCreateFromHandle(connectionContext);
            s_publicWebSocketConnectionRequiredDelegate(_connection, _connectionContext);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// LibraryImport generates the marshalling stubs at compile time, and every import here
        /// names the same native library file. Renaming that library means changing every
        /// attribute. Each import ends with an out error handle, so native failures come back as a
        /// value rather than as an exception across the boundary.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_disableRequestChaining(IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_enableBreakOnException(sbyte enable, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_enableLeakDetection(sbyte enable, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_enableRaiseAssertion(sbyte enable, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_enableShowAssertDialog(sbyte enable, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_forceServiceCurveGeometryMode(CoreServiceCurveGeometryMode serviceCurveGeometryMode, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_ArcGISRuntimeEnvironment_getAPIKey(IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_ArcGISRuntimeEnvironment_getAuthenticationManager(IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_ArcGISRuntimeEnvironment_getFeatureToggleDirectory(IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_ArcGISRuntimeEnvironment_getInstallDirectory(IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_ArcGISRuntimeEnvironment_getLicense(IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreScreenCoordinateType CoreRT_ArcGISRuntimeEnvironment_getScreenCoordinateType(IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreServiceCurveGeometryMode CoreRT_ArcGISRuntimeEnvironment_getServiceCurveGeometryMode(IntPtr* outErrorHandle);
        
        /// <summary>
        /// Registers a static function pointer together with a target handle. The pointer's
        /// parameter types and convention must stay identical to
        /// OnPrivateArcGISRuntimeEnvironment_ArcadeConsoleMessage, or native will call it with the
        /// wrong layout.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setArcadeConsoleMessageCallback(delegate* unmanaged[Cdecl]<IntPtr, IntPtr, CoreInteropString, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setAuthenticationManager(IntPtr value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setBetaWatermark(sbyte @set, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setGraphicsAPI(CoreGraphicAPIType type, IntPtr* outErrorHandle);
        
        /// <summary>
        /// Unlike the other setters, this call returns a handle, which the caller wraps as a
        /// CoreLicenseResult.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_ArcGISRuntimeEnvironment_setLicenseInfo(IntPtr licenseInfo, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setPlatformHelpersProvider(IntPtr platformHelpersProvider, IntPtr* outErrorHandle);
        
        /// <summary>
        /// Same contract as the Arcade console registration, with two handle parameters, matching
        /// OnPrivateArcGISRuntimeEnvironment_RequestRequired.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setRequestRequiredCallback(delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setScreenCoordinateType(CoreScreenCoordinateType screenCoordType, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setServiceCurveGeometryMode(CoreServiceCurveGeometryMode value, IntPtr* outErrorHandle);
        
        /// <summary>
        /// Three handle parameters, matching
        /// OnPrivateArcGISRuntimeEnvironment_WebSocketConnectionRequired.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setFeatureToggleDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string featureToggleDirectory, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setInstallDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string installPath, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setTempDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string tempPath, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_ArcGISRuntimeEnvironment_setWebSocketConnectionRequiredCallback(delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISRuntimeEnvironment_setAPIKey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISRuntimeEnvironment_isFeatureEnabled([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string featureToggle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISRuntimeEnvironment_setAndroidAPKPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string apkPath, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISRuntimeEnvironment_setCustomEglLibFilename([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string eglLibraryFilename, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISRuntimeEnvironment_setCustomOpenglLibFilename([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string openglLibraryFilename, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISRuntimeEnvironment_setLicense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string licenseKey, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISRuntimeEnvironment_setLicenseWithExtensions([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string licenseKey, nint extensions, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISRuntimeEnvironment_setResourcesDirectory([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string resourcesPath, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISRuntimeEnvironment_setRuntimeClient(CoreRuntimeClient runtimeClient, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string version, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISRuntimeEnvironment_setShaderDirectory([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string shaderPath, nint* outErrorHandle);











        /// <summary>
        /// A static constructor runs once, before the first access to any static member of this
        /// class. That guarantees OnBeforeFirstUseOfGeneratedWrapper has finished before any native
        /// entry point below is reached. If this setup moved elsewhere, a caller could reach the
        /// native engine first.
        /// </summary>
        static CoreArcGISRuntimeEnvironment()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>The APIKey for authenticating the application with ArcGIS location services.</summary>
        public static unsafe string APIKey { get { IntPtr outErrorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_getAPIKey", IntPtr.Zero); var __result_native = Interop.ConvertString(CoreRT_ArcGISRuntimeEnvironment_getAPIKey(&outErrorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle); Interop.CheckError(outErrorHandle); return __result_native; } 
            // The attribute applies to the setter's value parameter. The key itself goes through
            // Interop.PassStringToCore. Any rejection by native is reported through outErrorHandle
            // and raised by CheckError after the trace is closed.
            [param: MarshalAs(UnmanagedType.LPUTF8Str)]
            set { IntPtr outErrorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setAPIKey", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setAPIKey(Interop.PassStringToCore(value), &outErrorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle); Interop.CheckError(outErrorHandle); }
        }

        /// <summary>The AuthenticationManager that manages the lifecycle of an OAuth credential.</summary>
        public static unsafe CoreAuthenticationManager AuthenticationManager { get { IntPtr outErrorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_getAuthenticationManager", IntPtr.Zero); var __result_native = CoreRT_ArcGISRuntimeEnvironment_getAuthenticationManager(&outErrorHandle); InteropTrace.Log.EndNativeCall(callId, __result_native, outErrorHandle); var __result = CoreAuthenticationManager.PrivateCreateFromHandle(__result_native); Interop.CheckError(outErrorHandle); return __result; } 
            // The cast to IntPtr passes only the raw handle, so nothing else keeps the wrapper
            // alive during the call. GC.KeepAlive keeps value reachable until the native call has
            // returned; without it the wrapper could be collected while native still reads the
            // handle. It sits before CheckError, so it is reached on the error path too.
            set { IntPtr outErrorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setAuthenticationManager", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setAuthenticationManager((IntPtr)value, &outErrorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle); GC.KeepAlive(value); Interop.CheckError(outErrorHandle); }
        }

        /// <summary>
        /// There is one static slot per callback. Because the class is static, a single handler per
        /// callback exists for the whole process, and assigning a new one replaces the previous
        /// handler.
        /// </summary>
        private static CoreArcadeConsole_MessageReceived s_publicArcadeConsoleMessageDelegate;

        private static CoreRequest_RequestRequired s_publicRequestRequiredDelegate;

        private static CoreWebSocketConnection_Required s_publicWebSocketConnectionRequiredDelegate;

        /// <summary>
        /// This call takes no argument and returns nothing. Its only failure path is the error
        /// handle checked last.
        /// </summary>
        internal static unsafe void DisableRequestChaining()
        {
            IntPtr outErrorHandle;
            // Every native call here follows one order. First the trace begins. Then the call runs
            // with the address of outErrorHandle. Then the trace ends with that error handle, and
            // CheckError runs last. Closing the trace before CheckError means a failing call is
            // still logged when CheckError throws. outErrorHandle is a stack local, so taking its
            // address needs no pinning.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_disableRequestChaining", IntPtr.Zero);
            CoreRT_ArcGISRuntimeEnvironment_disableRequestChaining(&outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }
        /// <summary>A flag for enabling break on exception. Enabling this feature means that in debug builds where applicable ArcGIS Runtime will raise a break on exceptions. Default value is false on all platforms.  On iOS this is implemented with bitcode so you must compile debug builds with "Enable Bitcode" on. Note this only works (by design) when the debugger is attached.</summary>
        internal static unsafe void EnableBreakOnException(bool enable)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_enableBreakOnException", IntPtr.Zero);
            // The native flag is one signed byte, so true maps to 1 and false maps to 0.
            CoreRT_ArcGISRuntimeEnvironment_enableBreakOnException(enable ? (sbyte)1 : (sbyte)0, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }
        /// <summary>A flag for enabling reporting memory leaks. This current feature is an experimental feature only enabled for Windows and Windows UWP builds. Default value is false.</summary>
        internal static unsafe void EnableLeakDetection(bool enable)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_enableLeakDetection", IntPtr.Zero);
            CoreRT_ArcGISRuntimeEnvironment_enableLeakDetection(enable ? (sbyte)1 : (sbyte)0, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }
        /// <summary>A flag for enabling runtime to raise native asserts. Default value is false on all platforms.</summary>
        internal static unsafe void EnableRaiseAssertion(bool enable)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_enableRaiseAssertion", IntPtr.Zero);
            CoreRT_ArcGISRuntimeEnvironment_enableRaiseAssertion(enable ? (sbyte)1 : (sbyte)0, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }
        /// <summary>A flag for enabling alert of the first native assert. Default value is false on all platforms.</summary>
        internal static unsafe void EnableShowAssertDialog(bool enable)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_enableShowAssertDialog", IntPtr.Zero);
            CoreRT_ArcGISRuntimeEnvironment_enableShowAssertDialog(enable ? (sbyte)1 : (sbyte)0, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>This is a special case API to force a running application to use either Pregeneralized or Curve mode at runtime instead of asking the portal. This is only provided to address issues and requires a restart. This is marked experimental as it is expected internal only usage.</summary>
        internal static unsafe void ForceServiceCurveGeometryMode(CoreServiceCurveGeometryMode serviceCurveGeometryMode)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_forceServiceCurveGeometryMode", IntPtr.Zero);
            // The mode is passed by value as the native enum. The summary above says it takes
            // effect only after a restart.
            CoreRT_ArcGISRuntimeEnvironment_forceServiceCurveGeometryMode(serviceCurveGeometryMode, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>Gets the directory the runtime will search for feature toggling xml files. Default value is the directory where the ArcGIS Runtime is located.</summary>
        internal static unsafe string GetFeatureToggleDirectory()
        { IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_getFeatureToggleDirectory", IntPtr.Zero);
            // The native string is converted to a managed string before CheckError, so the
            // conversion runs even when the call has failed.
            var __result_native = Interop.ConvertString(CoreRT_ArcGISRuntimeEnvironment_getFeatureToggleDirectory(&outErrorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
            return __result_native;
        }

        /// <summary>The currently configured installation directory, where calling SetInstallDirectory(const std::string&) triggers a configuration error if not called on Apple platforms during early initialization.  Returns a default based on platform conventions if SetInstallDirectory(const std::string&) has not been called.</summary>
        public static unsafe string GetInstallDirectory()
        { IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_getInstallDirectory", IntPtr.Zero);
            // Same order as the feature toggle getter: convert, close the trace, then check the
            // error.
            var __result_native = Interop.ConvertString(CoreRT_ArcGISRuntimeEnvironment_getInstallDirectory(&outErrorHandle)); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
            return __result_native;
        }

        /// <summary>Returns the current application license.</summary>
        public static unsafe CoreLicense GetLicense()
        { IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_getLicense", IntPtr.Zero);
            // The returned handle is traced along with the error handle, then wrapped before
            // CheckError. This means the wrapper already exists when an error is raised.
            var __result_native = CoreRT_ArcGISRuntimeEnvironment_getLicense(&outErrorHandle); InteropTrace.Log.EndNativeCall(callId, __result_native, outErrorHandle);
            var __result = CoreLicense.PrivateCreateFromHandle(__result_native);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        /// <summary>
        /// Reads back the value set by SetScreenCoordinateType. The enum crosses the boundary by
        /// value, so its numeric values must match the native ones.
        /// </summary>
        internal static unsafe CoreScreenCoordinateType GetScreenCoordinateType()
        { IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_getScreenCoordinateType", IntPtr.Zero);
            var __result_native = CoreRT_ArcGISRuntimeEnvironment_getScreenCoordinateType(&outErrorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
            return __result_native;
        }

        /// <summary>
        /// The enum crosses the boundary by value in both directions. ForceServiceCurveGeometryMode
        /// is a separate native entry point and does not go through this setter.
        /// </summary>
        public static unsafe CoreServiceCurveGeometryMode ServiceCurveGeometryMode { get { IntPtr outErrorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_getServiceCurveGeometryMode", IntPtr.Zero); var __result_native = CoreRT_ArcGISRuntimeEnvironment_getServiceCurveGeometryMode(&outErrorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle); Interop.CheckError(outErrorHandle); return __result_native; }
            set { IntPtr outErrorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setServiceCurveGeometryMode", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setServiceCurveGeometryMode(value, &outErrorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle); Interop.CheckError(outErrorHandle); }
        }

        /// <summary>This applies the beta watermark. This value is false by default.</summary>
        internal static unsafe void SetBetaWatermark(bool @set)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setBetaWatermark", IntPtr.Zero);
            // Same one-byte flag mapping as the debug switches: true becomes 1, false becomes 0.
            CoreRT_ArcGISRuntimeEnvironment_setBetaWatermark(@set ? (sbyte)1 : (sbyte)0, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>Sets the current value for the graphic API type to be used.</summary>
        internal static unsafe void SetGraphicsAPI(CoreGraphicAPIType type)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setGraphicsAPI", IntPtr.Zero);
            // The graphics API enum is passed by value and must match the native numbering.
            CoreRT_ArcGISRuntimeEnvironment_setGraphicsAPI(type, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>Sets the application license. This is a single method that can be used to perform online or offline licensing. To perform offline licensing the client will need to embed a CreateLicenseFile.json file which contains the product, license level, and optional extensions the application is licensed to use. This file can be generated with the Create License File tool in the ArcGIS Developer Dashboard. Use this method to perform online licensing with a named user.</summary>
        public static unsafe CoreLicenseResult SetLicense(CoreLicenseInfo licenseInfo)
        { IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setLicenseInfo", IntPtr.Zero);
            // The result handle is wrapped before GC.KeepAlive and CheckError. The licence info
            // therefore stays reachable through both the call and the wrapping.
            var __result_native = CoreRT_ArcGISRuntimeEnvironment_setLicenseInfo((IntPtr)licenseInfo, &outErrorHandle); InteropTrace.Log.EndNativeCall(callId, __result_native, outErrorHandle);
            var __result = CoreLicenseResult.PrivateCreateFromHandle(__result_native);
            // Keeps licenseInfo reachable until both the native call and the wrapping of its
            // result have finished. Only its raw handle crossed the boundary.
            GC.KeepAlive(licenseInfo);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        internal static unsafe void SetPlatformHelpersProvider(CorePlatformHelpersProvider platformHelpersProvider)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setPlatformHelpersProvider", IntPtr.Zero);
            CoreRT_ArcGISRuntimeEnvironment_setPlatformHelpersProvider((IntPtr)platformHelpersProvider, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            // Same rule as for the licence info: only the raw handle reached native, so the
            // provider wrapper is kept reachable until the call has returned.
            GC.KeepAlive(platformHelpersProvider);
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>Set the ScreenCoordinateType. This affects the interpretation of the parameterIndex points provided to setScreenPoint. The default is "LowerLeft".</summary>
        internal static unsafe void SetScreenCoordinateType(CoreScreenCoordinateType screenCoordType)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setScreenCoordinateType", IntPtr.Zero);
            // The value set here controls how screen points are read; the summary gives
            // "LowerLeft" as the default.
            CoreRT_ArcGISRuntimeEnvironment_setScreenCoordinateType(screenCoordType, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// The feature name is converted before tracing begins. Any nonzero native result reads as
        /// true, so only 0 means disabled.
        /// </summary>
        internal static unsafe bool IsFeatureEnabled([MarshalAs(UnmanagedType.LPUTF8Str)] string featureToggle)
        { var __featureToggle_native = Interop.PassStringToCore(featureToggle); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_isFeatureEnabled", IntPtr.Zero); var __return_value = CoreRT_ArcGISRuntimeEnvironment_isFeatureEnabled(__featureToggle_native, &errorHandle) != 0; InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); return __return_value; }
        
        /// <summary>
        /// Each string setter from here on converts its argument with PassStringToCore before the
        /// trace begins. Native errors reach the caller only through CheckError.
        /// </summary>
        internal static unsafe void SetAndroidAPKPath([MarshalAs(UnmanagedType.LPUTF8Str)] string apkPath)
        { var __apkPath_native = Interop.PassStringToCore(apkPath); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setAndroidAPKPath", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setAndroidAPKPath(__apkPath_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }
        
        internal static unsafe void SetCustomEglLibFilename([MarshalAs(UnmanagedType.LPUTF8Str)] string eglLibraryFilename)
        { var __eglLibraryFilename_native = Interop.PassStringToCore(eglLibraryFilename); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setCustomEglLibFilename", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setCustomEglLibFilename(__eglLibraryFilename_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }
        
        internal static unsafe void SetCustomOpenglLibFilename([MarshalAs(UnmanagedType.LPUTF8Str)] string openglLibraryFilename)
        { var __openglLibraryFilename_native = Interop.PassStringToCore(openglLibraryFilename); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setCustomOpenglLibFilename", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setCustomOpenglLibFilename(__openglLibraryFilename_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }
        
        internal static unsafe void SetFeatureToggleDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string featureToggleDirectory)
        { var __featureToggleDirectory_native = Interop.PassStringToCore(featureToggleDirectory); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setFeatureToggleDirectory", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setFeatureToggleDirectory(__featureToggleDirectory_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }
        
        /// <summary>
        /// According to the GetInstallDirectory summary, on Apple platforms this must run during
        /// early initialization or it raises a configuration error.
        /// </summary>
        internal static unsafe void SetInstallDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string installPath)
        { var __installPath_native = Interop.PassStringToCore(installPath); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setInstallDirectory", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setInstallDirectory(__installPath_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }
        
        /// <summary>Sets the application license. This method only works for online licensing and will not fallback to an offline license (e.g. it will not look for CreateLicenseFiles.json file and try to offline activate because it only takes a license key). If the license key is valid (or a valid key can be activated) then the runtime license is returned (e.g. LicenseResult::Valid, LicenseResult::ValidButExpired). If the license key is not valid or an activation error occurred LicenseResult::Invalid is returned. Can also return LicenseResult::ValidWithNewExtensions if new extensions not previously activated were detected after this environment was first constructed. Indicates that at least one new extension was detected. If the new extensions were expected the process does not normally need to be restarted - they will be honoured within the currently running process. If the new extensions were unexpected which can happen if the license file is changed while an environment is associated with it (within the same process) the client may need to be revalidated Can also return LicenseResult::NotActivated This indicates that the client was previously online deactivated and subsequently in the same process this method was called.</summary>
        public static unsafe CoreLicenseResult SetLicense([MarshalAs(UnmanagedType.LPUTF8Str)] string licenseKey)
        { var __licenseKey_native = Interop.PassStringToCore(licenseKey); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setLicense", IntPtr.Zero); IntPtr __return_value = CoreRT_ArcGISRuntimeEnvironment_setLicense(__licenseKey_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, __return_value, errorHandle); var __marshaler = CoreLicenseResult.PrivateCreateFromHandle(__return_value); Interop.CheckError(errorHandle); return __marshaler; }
        /// <summary>Sets the application license. This method only works for online licensing and will not fallback to an offline license (e.g. it will not look for CreateLicenseFiles.json file and try to offline activate because it only takes a license key). This method currently only checks for the named user license. If the key is valid and the extensions are also valid, the runtime license is returned (e.g. NotValid, Valid, ValidWithLimitations) If the license key or extensions are not valid (or can't be activated) null is returned since a license type could not be determined. Can also return LicenseResult::ValidWithNewExtensions if new extensions not previously activated were detected after this environment was first constructed. Indicates that at least one new extension was detected. If the new extensions were expected the process does not normally need to be restarted - they will be honoured within the currently running process. If the new extensions were unexpected which can happen if the license file is changed while an environment is associated with it (within the same process) the client may need to be revalidated Can also return LicenseResult::NotActivated This indicates that the client was previously online deactivated and subsequently in the same process this method was called.</summary>
        public static unsafe CoreLicenseResult SetLicense([MarshalAs(UnmanagedType.LPUTF8Str)] string licenseKey, CoreVector extensions)
        { var __licenseKey_native = Interop.PassStringToCore(licenseKey); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setLicenseWithExtensions", IntPtr.Zero); IntPtr __return_value = CoreRT_ArcGISRuntimeEnvironment_setLicenseWithExtensions(__licenseKey_native, (IntPtr)extensions, &errorHandle); InteropTrace.Log.EndNativeCall(callId, __return_value, errorHandle); var __marshaler = CoreLicenseResult.PrivateCreateFromHandle(__return_value); GC.KeepAlive(extensions); Interop.CheckError(errorHandle); return __marshaler; }
        
        internal static unsafe void SetResourcesDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string resourcesPath)
        { var __resourcesPath_native = Interop.PassStringToCore(resourcesPath); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setResourcesDirectory", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setResourcesDirectory(__resourcesPath_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }
        
        /// <summary>
        /// The client enum and the version string go to native in a single call, so the two values
        /// are always set together.
        /// </summary>
        internal static unsafe void SetRuntimeClient(CoreRuntimeClient runtimeClient, [MarshalAs(UnmanagedType.LPUTF8Str)] string version)
        { var __version_native = Interop.PassStringToCore(version); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setRuntimeClient", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setRuntimeClient(runtimeClient, __version_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }
        
        internal static unsafe void SetShaderDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string shaderPath)
        { var __shaderPath_native = Interop.PassStringToCore(shaderPath); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setShaderDirectory", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setShaderDirectory(__shaderPath_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }
        
        internal static unsafe void SetTempDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string tempPath)
        { var __tempPath_native = Interop.PassStringToCore(tempPath); IntPtr errorHandle; var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setTempDirectory", IntPtr.Zero); CoreRT_ArcGISRuntimeEnvironment_setTempDirectory(__tempPath_native, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); Interop.CheckError(errorHandle); }

        /// <summary>
        /// Keeps the handler in its static slot, then registers the static entry point that reads
        /// that slot, so the slot is set before native can raise the callback.
        /// </summary>
        internal static unsafe void SetArcadeConsoleMessageCallback(CoreArcadeConsole_MessageReceived callback)
        {
            s_publicArcadeConsoleMessageDelegate = callback;
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setArcadeConsoleMessageCallback", IntPtr.Zero);
            CoreRT_ArcGISRuntimeEnvironment_setArcadeConsoleMessageCallback(&OnPrivateArcGISRuntimeEnvironment_ArcadeConsoleMessage, IntPtr.Zero, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }

        internal static unsafe void SetRequestRequiredCallback(CoreRequest_RequestRequired callback)
        {
            s_publicRequestRequiredDelegate = callback;
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setRequestRequiredCallback", IntPtr.Zero);
            CoreRT_ArcGISRuntimeEnvironment_setRequestRequiredCallback(&OnPrivateArcGISRuntimeEnvironment_RequestRequired, IntPtr.Zero, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }

        internal static unsafe void SetWebSocketConnectionRequiredCallback(CoreWebSocketConnection_Required callback)
        {
            s_publicWebSocketConnectionRequiredDelegate = callback;
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setWebSocketConnectionRequiredCallback", IntPtr.Zero);
            CoreRT_ArcGISRuntimeEnvironment_setWebSocketConnectionRequiredCallback(&OnPrivateArcGISRuntimeEnvironment_WebSocketConnectionRequired, IntPtr.Zero, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle);
        }
    }
}
