using Esri.ArcGISRuntime.Arcade;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Allows configuration of global, runtime-wide settings, such as API Keys and Licensing.
    /// </summary>
    public static class ArcGISRuntimeEnvironment
    {
        /// <summary>
        /// s_lock makes sure only one thread runs the native start-up. The two volatile flags can
        /// be read without taking the lock.
        /// </summary>
        private static readonly object s_lock = new object();
        private static volatile bool s_initialized = false;
        private static volatile bool s_initializing = false;
        private static bool _enableTimestampOffsetSupport = true;

        /// <summary>
        /// Called before the generated wrappers are first used. While a start-up is running it
        /// returns at once instead of waiting on the lock. Wrapper calls made by the start-up
        /// itself therefore do not re-enter it.
        /// </summary>
        internal static void OnBeforeFirstUseOfGeneratedWrapper()
        {
            if (s_initializing || s_initialized)
                return;

            Initialize();
        }

        /// <summary>
        /// Allows you to execute code before the ArcGIS Runtime runtime has finished initializing.
        /// </summary>
        /// <remarks>
        /// <para>You can provide an object initializer expression or callback with the settings you wish to modify.</para>
        /// </remarks>
        /// <param name="configure">A delegate specifying the actions to take against the object that exposes the configuration parameters.</param>
        public static void Initialize(Action<IArcGISConfiguration> configure)
        {
            // The runtime is started before configure runs, so the configuration setters act on a
            // started core. A null configure only starts the runtime.
            InitializeRuntimeCore();

            if (configure != null)
            {
                // Just pass along to the static properties when this interface is in use.
                configure(new ArcGISConfiguration());
            }
        }

        /// <summary>
        /// Initialize the ArcGIS Runtime early in the application startup.
        /// </summary>
        /// <remarks>
        /// <para>Initializing the runtime early can avoid other runtime features from triggering early initialization.</para>
        /// </remarks>
        public static void Initialize()
        {
            InitializeRuntimeCore();
        }

        /// <summary>
        /// After one completed start-up, every later call returns here. Both platform checks throw
        /// before any flag is touched.
        /// </summary>
        private static void InitializeRuntimeCore()
        {
            if (s_initialized)
                return;

            // system validation
            if (OperatingSystem.IsMacOS())
                throw new PlatformNotSupportedException("MacOS is not supported. To use the SDK on Mac, please target MacCatalyst.");

            if (!OperatingSystem.IsWindows() && !OperatingSystem.IsLinux() && !OperatingSystem.IsAndroid() && !OperatingSystem.IsIOS() && !OperatingSystem.IsMacCatalyst())
                throw new PlatformNotSupportedException();

            // Raised before the lock is taken and cleared in the finally block. It drops back to
            // false even when the native start throws.
            s_initializing = true;
            try
            {
                lock (s_lock)
                {
                    // Checked again inside the lock. A thread that waited while another finished
                    // the start-up returns here instead of running it twice.
                    if (s_initialized)
                        return;

                    // Loads the native core and gives it its install directory. This comes before
                    // every other core call below.
                    InitNative();

                    InitFeatureToggleDirectory();

                    CoreArcGISRuntimeEnvironment.EnableBreakOnException(Switches.EnableBreakOnException);

                    CoreArcGISRuntimeEnvironment.EnableLeakDetection(false);
                    CoreArcGISRuntimeEnvironment.DisableRequestChaining();

                    Interop.SetClientReferenceReleaseHandler(CoreClientReference.PrivateReleaseUserDefinedFailure);
                    Interop.SetCoreErrorHandler(ArcGISException.HandleCoreError);

                    s_NewGlobalRequestHandler = new RequestHandler();
                    CoreArcGISRuntimeEnvironment.SetRequestRequiredCallback(s_NewGlobalRequestHandler.RequestRequired);

                    // Arcade
                    CoreArcGISRuntimeEnvironment.SetArcadeConsoleMessageCallback(OnArcadeConsoleMessageReceived);

                    // Realtime
                    CoreArcGISRuntimeEnvironment.SetWebSocketConnectionRequiredCallback(RealTime.WebSocketConnection.OnWebSocketConnectionRequired);

                    try
                    {
                        // On process exit the client reference release handler is cleared, so
                        // releases are no longer routed to managed code during teardown.
                        System.AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                        {
                            Interop.ClearClientReferenceReleaseHandler();
                        };
                    }
                    catch (SecurityException)
                    {
                    }

                    CoreArcGISRuntimeEnvironment.SetScreenCoordinateType(CoreScreenCoordinateType.DIPs);
                    // The core's temp directory is set once, here. TempPath refuses changes after
                    // start-up.
                    CoreArcGISRuntimeEnvironment.SetTempDirectory(FileUtils.GetTempPath());

                    PlatformHelpersProvider.Register();

                    // Set last, only after every step above succeeded. If any step throws,
                    // IsInitialized stays false and the next call runs the whole sequence again.
                    s_initialized = true;
                }
            }
            finally
            {
                s_initializing = false;
            }
        }

        //Sets the feature toggle directory if env variable set.
        private static void InitFeatureToggleDirectory()
        {
            // An unset variable gives null and a whitespace-only value trims to empty. Both are
            // ignored.
            string? featureToggleDir = Environment.GetEnvironmentVariable("ARCGIS_RUNTIME_FEATURE_TOGGLE_DIRECTORY")?.Trim();
            if (!string.IsNullOrEmpty(featureToggleDir))
            {
                CoreArcGISRuntimeEnvironment.SetFeatureToggleDirectory(featureToggleDir);
                Trace.WriteLine($"Feature toggle directory set to '{featureToggleDir}'", "ArcGIS Maps SDK");
            }
        }

        /// <summary>
        /// Returns true if ArcGIS Runtime SDK has successfully initialized its internal state.
        /// </summary>
        /// <value><c>true</c> if initialized; otherwise, <c>false</c>.</value>
        public static bool IsInitialized => s_initialized;

        /// <summary>
        /// Retrieves the status of a given license.
        /// </summary>
        /// <remarks>
        /// <para>This method will always retrieve the current state of the license configured for the application,
        /// returning <c>null</c> if no license has been configured.</para>
        /// <para>To configure a license, use either the <see cref="SetLicense(string)"/> or
        /// <see cref="ArcGISRuntimeEnvironment.SetLicense(Esri.ArcGISRuntime.LicenseInfo)"/>methods.</para>
        /// </remarks>
        /// <returns>The <see cref="License"/>, containing the status of the configured license.</returns>
        public static License GetLicense()
        {
            // CreateFromCore turns a null core license into null.
            return License.CreateFromCore(CoreArcGISRuntimeEnvironment.GetLicense());
        }

        /// <summary>
        /// Sets the current license to the given license key string.
        /// </summary>
        /// <remarks>
        /// <para>Retrieves a <see cref="LicenseResult"/> which can be used to query basic information about the
        /// validation results.</para>
        /// <para>To set a license with advanced parameters, use the <see cref="SetLicense(Esri.ArcGISRuntime.LicenseInfo)"/> method. </para>
        /// </remarks>
        /// <param name="licenseKey">The license key for your application.</param>
        /// <returns><see cref="LicenseResult"/> containing the basic result of license validation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="licenseKey"/> is <c>null</c>.</exception>
        public static LicenseResult SetLicense(string licenseKey)
        {
            // Arguments are checked before Initialize, so a null argument throws without starting
            // the runtime. The same order holds in the other SetLicense overloads.
            if (licenseKey == null)
                throw new ArgumentNullException(nameof(licenseKey));
            if (!s_initialized)
                Initialize();

            var result = CoreArcGISRuntimeEnvironment.SetLicense(licenseKey);
            // The user-agent string is reset after every license call, whether validation passed
            // or not.
            UserAgent.ResetUserAgentString();
            return LicenseResult.CreateFromCore(result);
        }

        /// <summary>Sets the current license to the given <see cref="Esri.ArcGISRuntime.LicenseInfo">license info</see> parameters.</summary>
        /// <remarks>
        /// <para>Returns a <see cref="LicenseResult"/> instance which can be used to query basic information
        /// about the validation results.</para>
        /// <para>To set a license with simple parameters, use the <see cref="SetLicense(string)"/> method.</para>
        /// </remarks>
        /// <param name="licenseInfo">The <see cref="Esri.ArcGISRuntime.LicenseInfo"/> specifying the runtime license to set.</param>
        /// <returns><see cref="LicenseResult"/> containing the basic result of license validation.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="licenseInfo"/> is <c>null</c>.</exception>
        public static LicenseResult SetLicense(LicenseInfo licenseInfo)
        {
            if (licenseInfo == null)
                throw new ArgumentNullException(nameof(licenseInfo));
            if (!s_initialized)
                Initialize();

            var result = CoreArcGISRuntimeEnvironment.SetLicense(licenseInfo.CoreLicenseInfo);
            UserAgent.ResetUserAgentString();
            return LicenseResult.CreateFromCore(result);
        }

        /// <summary>
        /// Sets a basic license from the specified base license key and with any listed license extensions applied.
        /// </summary>
        /// <remarks>
        /// <para>For more advanced license setting configuration, use the
        /// <see cref="ArcGISRuntimeEnvironment.SetLicense(Esri.ArcGISRuntime.LicenseInfo)"/> method.</para>
        /// </remarks>
        /// <param name="licenseKey">The base license key for your application.</param>
        /// <param name="extensions">A set of optional extension license keys.</param>
        /// <returns><see cref="LicenseResult"/> containing the basic result of license validation.</returns>
        /// <exception cref="ArgumentNullException">Thrown when either parameter is <c>null</c>.</exception>
        public static LicenseResult SetLicense(string licenseKey, IEnumerable<string> extensions)
        {
            if (licenseKey == null)
                throw new ArgumentNullException(nameof(licenseKey));

            if (extensions == null)
                throw new ArgumentNullException(nameof(extensions));
            if (!s_initialized)
                Initialize();

            // An empty extensions sequence is allowed; only null is rejected.
            var result = CoreArcGISRuntimeEnvironment.SetLicense(licenseKey, extensions.AsCoreVectorString());
            UserAgent.ResetUserAgentString();
            return LicenseResult.CreateFromCore(result);
        }

        /// <summary>
        /// Sets and gets the authentication key for services which are protected using an API Key.
        /// </summary>
        /// <remarks>
        /// <para>The user should provide an API key through this setter to use services which are
        /// protected using an API Key.</para>
        /// <para>If an API key is not provided, attempts to access the API Key protected services will result in failures,
        /// e.g. routing or searching of basemaps.</para>
        /// <para>Reading the value before the runtime has been initialized returns an empty string.</para>
        /// </remarks>
        /// <value>The api key.</value>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification = "Not Valid")]
        public static string ApiKey
        {
            get
            {
                // Reading before start-up returns an empty string and does not start the runtime.
                // Setting does start it.
                if (!s_initialized)
                    return string.Empty;
                return CoreArcGISRuntimeEnvironment.APIKey;
            }
            set
            {
                if (!s_initialized)
                    Initialize();
                // Null is stored as an empty string.
                CoreArcGISRuntimeEnvironment.APIKey = value ?? "";
            }
        }

        /// <summary>
        /// Guards only _localTempPath, apart from s_lock.
        /// </summary>
        private static object _lock = new object();
        private static string? _localTempPath;

        /// <summary>
        /// Gets or sets the directory to store temporary files.
        /// </summary>
        /// <remarks>
        /// <para>The value defaults to the value returned by <c>System.IO.Path.GetTempPath()</c>.</para>
        /// <para>An exception will be thrown if attempting to change the value after the runtime has been initialized.</para>
        /// </remarks>
        /// <value>The directory to store temporary files.</value>
        /// <exception cref="System.ArgumentNullException"><paramref name="value"/> is <c>null</c>.</exception>
        /// <exception cref="System.InvalidOperationException">Attempt to change the value after the runtime has been initialized.</exception>
        [AllowNull]
        public static string TempPath
        {
            get
            {
                lock (ArcGISRuntimeEnvironment._lock)
                {
                    // Defaults lazily to Path.GetTempPath() on the first read.
                    if (ArcGISRuntimeEnvironment._localTempPath == null)
                        ArcGISRuntimeEnvironment._localTempPath = System.IO.Path.GetTempPath();

                    return ArcGISRuntimeEnvironment._localTempPath;
                }
            }
            set
            {
                lock (ArcGISRuntimeEnvironment._lock)
                {
                    if (value == null)
                        throw new ArgumentNullException(nameof(value));

                    // The value can change only before start-up. After that the setter throws even
                    // when the same path is given again.
                    if (ArcGISRuntimeEnvironment.s_initialized)
                        throw new InvalidOperationException(Resources.GetString(ResourceKeys.ArcGISRuntime_TempPath_InvalidChange));

                    ArcGISRuntimeEnvironment._localTempPath = value;
                }
            }
        }

        /// <summary>
        /// When using geometries returned by a service, sets the mode for using curve geometries.
        /// </summary>
        /// <value>The service curve geometry mode.</value>
        public static ServiceCurveGeometryMode ServiceCurveGeometryMode
        {
            get
            {
                // Casts between core and public enums rely on their numeric values matching.
                return (ServiceCurveGeometryMode)CoreArcGISRuntimeEnvironment.ServiceCurveGeometryMode;
            }
            set
            {
                // With the ForceServiceCurveGeometryMode switch on, the mode goes through the
                // core's force call instead of the plain setter.
                if (Switches.ForceServiceCurveGeometryMode)
                    CoreArcGISRuntimeEnvironment.ForceServiceCurveGeometryMode((CoreServiceCurveGeometryMode)value);
                else
                    CoreArcGISRuntimeEnvironment.ServiceCurveGeometryMode = (CoreServiceCurveGeometryMode)value;
            }
        }

        /// <summary>
        /// Gets or sets whether timestamp offset support should be enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if timestamp offset support is enabled; otherwise, <c>false</c>.
        /// </value>
        public static bool EnableTimestampOffsetSupport
        {
            get
            {
                return _enableTimestampOffsetSupport;
            }
            set
            {
                _enableTimestampOffsetSupport = value;
            }
        }

        /// <summary>
        /// Raised when a message is logged from the Arcade Console (using the 'Console' library).
        /// </summary>
        public static event EventHandler<ArcadeConsoleMessageEventArgs>? ArcadeConsoleMessage;

        /// <summary>
        /// The core calls this for each Arcade console message. The sender is null because the
        /// event is static. With no subscribers the message is dropped.
        /// </summary>
        private static void OnArcadeConsoleMessageReceived(CoreArcadeConsoleMessageContext context, string message)
        {
            ArcadeConsoleMessage?.Invoke(null, new ArcadeConsoleMessageEventArgs(ArcadeConsoleMessageContext.CreateFromCore(context), message));
        }

        #region Native Initialization

        /// <summary>
        /// For example: "arcgisruntime200.8".
        /// </summary>
        internal static string InstallFolderName { get; } = string.Format(_arcGISRuntimeInstallFolderFormat, "200.8");

        internal static string? ResourcePathOverride { get; set; } = null;

        private const string _client32Folder = "client32";
        private const string _client64Folder = "client64";
        private const string _localServer32Folder = "localserver32";
        private const string _localServer64Folder = "localserver64";
        private const string _arcGISRuntimeInstallFolderFormat = "arcgisruntime{0}";

        private static string? s_installPath;
        private static RequestHandler? s_NewGlobalRequestHandler;

        internal static void InitNative()
        {
            // On failure the message and any explicit install path are traced, then the original
            // exception is rethrown with its stack.
            try
            {
                TryInitialize();

                string? installDirectory = s_installPath;

                // With no explicit install path, the parent of the folder given to the core is
                // logged. For ".../app/arcgisruntime200.8" the log shows ".../app".
                if (installDirectory == null && !string.IsNullOrEmpty(CurrentInstallPath))
                {
                    installDirectory = new DirectoryInfo(CurrentInstallPath).Parent?.FullName;
                }

                if (!string.IsNullOrEmpty(installDirectory))
                {
                    Trace.WriteLine($"Native {RuntimeInformation.ProcessArchitecture} libraries loaded from: {installDirectory}", "ArcGIS Maps SDK");
                }
            }
            catch (Exception ex)
            {
                string trace = "SDK failed to initialize, error: " + ex.Message;
                if (!string.IsNullOrEmpty(s_installPath))
                {
                    trace += " Path:" + s_installPath;
                }

                Trace.WriteLine(trace, "ArcGIS Maps SDK");
                throw;
            }
        }

        private static void TryInitialize()
        {
            // ResourcePathOverride wins outright. Otherwise the explicit path is used, else the
            // searched default. If neither gives a folder, the bare InstallFolderName is passed as
            // a relative path.
            string? defaultInstall = string.IsNullOrEmpty(s_installPath) ? FindDefaultInstall() : s_installPath;
            string installPath = ResourcePathOverride ?? (string.IsNullOrEmpty(defaultInstall) ? InstallFolderName : Path.Combine(defaultInstall, InstallFolderName));

            string dllFilename = "RuntimeCoreNet200_8_2.dll";

            try
            {
                SetInstallPath(installPath);
            }
            catch (Exception ex)
            {
                // Any failure becomes an InvalidOperationException that names the DLL and the
                // architecture. The original exception is kept as the inner exception.
                throw new InvalidOperationException(CreateNativeLoadErrorMessage(dllFilename), ex);
            }
        }

        private static void SetInstallPath(string installFolders)
        {
#pragma warning disable CA1416 // This call site is reachable on all platforms, unsupported on: 'ios'
            // The core receives the short form of the path.
            CoreArcGISRuntimeEnvironment.SetInstallDirectory(Win32NativeMethods.GetShortPath(installFolders));
#pragma warning restore CA1416 // This call site is reachable on all platforms, unsupported on: 'ios'
            // Assigned only after the core accepted the directory. It keeps the path as given, not
            // the short form.
            CurrentInstallPath = installFolders;
        }

        internal static string? CurrentInstallPath { get; private set; }

        private static bool TestPathForInstall([NotNullWhen(true)] string? baseFolder)
        {
            if (string.IsNullOrWhiteSpace(baseFolder))
                return false;

            // Only the existence of the versioned subfolder is checked, not what it contains.
            return Directory.Exists(Path.Combine(baseFolder, InstallFolderName));
        }

        internal static bool IsDesignMode
        {
            // Reads false until a value is set.
            private get => s_IsDesignMode == true; set => s_IsDesignMode = value;
        }

        private static bool? s_IsDesignMode = null;

        [UnconditionalSuppressMessage("SingleFile", "IL3000: Avoid accessing Assembly file path when publishing as a single file",
            Justification = "GetExeDirectory will always succeed for single file apps, so fallback code will not be reached.")]
        [UnconditionalSuppressMessage("SingleFile", "IL3002:Avoid calling members marked with 'RequiresAssemblyFilesAttribute' when publishing as a single-file",
            Justification = "Call to Assembly.CodeBase is in unreachable fallback code, and wrapped in a try-catch.")]
        private static string? FindDefaultInstall()
        {
            // Search order: the exe directory, then the folder of this assembly's Location, then
            // its CodeBase. In design mode the exe directory is returned without checking for the
            // install folder.
            string? baseFolder = FileUtils.GetExeDirectory();
            if (IsDesignMode)
                return baseFolder;

            if (TestPathForInstall(baseFolder))
                return baseFolder;

            // Parent of esri.dll in Debug/Release
            var thisAssembly = typeof(ArcGISRuntimeEnvironment).Assembly;
            if (GetInstallDirectoryFromPath(thisAssembly.Location, out var subFolder))
                return subFolder;

            try
            {
                if (GetInstallDirectoryFromPath(thisAssembly?.CodeBase, out var subFolder2))
                    return subFolder2;
            }
            catch (NotSupportedException)
            {
                // Location is not supported by AppDomain (ex. Mono/Xamarin)
            }

            // Not found
            return null;
        }

        private static bool GetInstallDirectoryFromPath([NotNullWhen(true)] string? filePath, out string? dir)
        {
            // dir may hold a directory even when false is returned. Callers use it only on true.
            dir = null;

            if (string.IsNullOrEmpty(filePath))
                return false;

            dir = Path.GetDirectoryName(filePath);
            return TestPathForInstall(dir);
        }

        private static string CreateNativeLoadErrorMessage(string dllFilename)
        {
            // The architecture text depends only on process bitness.
            string arch = Environment.Is64BitProcess ? "x64" : "x86";
            return string.Format(Resources.GetString(ResourceKeys.ArcGISRuntime_NativeLoadError), dllFilename, arch);
        }

#endregion Native Initialization
    }
}
