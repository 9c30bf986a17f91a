#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreGeometry = RuntimeCoreNet.GeneratedWrappers.CoreGeometry;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Task related to offline maps.
    /// </summary>
    /// <remarks>
    /// <para>Provides offline map capabilities through <see cref="CreateDefaultGenerateOfflineMapParametersAsync(Geometry.Geometry)"/>, <see cref="GenerateOfflineMap(GenerateOfflineMapParameters, String)"/> and supporting methods.
    /// The former returns a <see cref="GenerateOfflineMapParameters" /> object that you can then modify to override default settings before generating an offline map.
    /// The latter takes a <see cref="GenerateOfflineMapParameters"/> and returns an <see cref="GenerateOfflineMapJob"/> which when completed will result in an offline mobile map package.</para>
    /// </remarks>
    public sealed partial class OfflineMapTask : ICoreCallback_OfflineMapTask_EnsureOnlineMapHasRequestHandler
    {
        /// <summary>
        /// Every public member forwards to this core task; the wrapper keeps no offline state of
        /// its own apart from the cached wrappers below.
        /// </summary>
        private readonly CoreOfflineMapTask _coreReference;
        /// <summary>
        /// Drives loading of the core task; CreateAsync awaits it before handing the task out.
        /// </summary>
        private LoadableObjectHandler<CoreOfflineMapTask> _loadHandler;

        /// <summary>
        /// Shared by the OnlineMap and PortalItem caches and by the core callback, so each wrapper
        /// is created once even when these run concurrently.
        /// </summary>
        private readonly object _thisLock = new();

        /// <summary>
        /// Private so that loading is started only by the CreateAsync factories.
        /// </summary>
        private Task LoadAsync()
        {
            return _loadHandler.LoadAsync();
        }

        internal CoreOfflineMapTask CoreOfflineMapTask => _coreReference;

        #region Constructors

        /// <summary>
        /// Registers this instance with the core task as the handler for its
        /// EnsureOnlineMapHasRequestHandler callback, so the core can ask the wrapper to set up its
        /// online map.
        /// </summary>
        private OfflineMapTask(
            CoreOfflineMapTask coreOfflineMapTask)
        {
            _coreReference = coreOfflineMapTask;
            _loadHandler = new LoadableObjectHandler<CoreOfflineMapTask>(coreOfflineMapTask, this);
            // This must be the last step, so the callback never reaches a wrapper whose core
            // reference or load handler is not yet set.
            _coreReference.SetEnsureOnlineMapHasRequestHandlerCallback(this);
        }

        // The forms CreateAsync builds the task in: a core task over the online map's or the portal item's core object.
        private OfflineMapTask(Map onlineMap) : this(new CoreOfflineMapTask((onlineMap ?? throw new ArgumentNullException(nameof(onlineMap))).CoreMap))
        {
        }

        private OfflineMapTask(PortalItem portalItem) : this(new CoreOfflineMapTask((portalItem ?? throw new ArgumentNullException(nameof(portalItem))).CorePortalItem))
        {
        }

        #endregion Constructors

        #region Helpers

        /// <summary>
        /// Callers that pass a non-null core task can rely on a non-null result without a null
        /// check.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreOfflineMapTask))]
        internal static OfflineMapTask? CreateFromCore(CoreOfflineMapTask? coreOfflineMapTask)
        {
            // Each call builds a new wrapper and registers it as the core task's callback handler;
            // null gives null.
            if (coreOfflineMapTask != null)
            {
                return new OfflineMapTask(coreOfflineMapTask);
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Constructs an offline map task with the online map to work offline with.
        /// </summary>
        /// <param name="onlineMap">Online map for which to create offline map parameters.</param>
        public static async Task<OfflineMapTask> CreateAsync(Map onlineMap)
        {
            // The task is loaded before it is returned, so a load failure surfaces as an exception
            // from this await rather than from a later call.
            var task = new OfflineMapTask(
                    onlineMap
                );
            // ConfigureAwait(false) because nothing after the await needs the caller's
            // synchronization context.
            await task.LoadAsync().ConfigureAwait(false);
            return task;
        }

        /// <summary>
        /// Constructs a offline map task with the portal map (PortalItem) to work offline with.
        /// </summary>
        /// <param name="portalItem">Portal map item for which to create offline map parameters.</param>
        public static async Task<OfflineMapTask> CreateAsync(PortalItem portalItem)
        {
            var task = new OfflineMapTask(
                    portalItem
                );
            await task.LoadAsync().ConfigureAwait(false);
            return task;
        }

        #region Properties

        /// <summary>
        /// Gets the Online Map from which this OfflineMapTask was created.
        /// </summary>
        public Map? OnlineMap
        {
            get
            {
                // Built once from the core task's online map and then cached. The same fields,
                // lock and factory are used by the core callback, so both paths return the same
                // Map instance.
                return RuntimeLazy.Get<Map?, CoreOfflineMapTask>(ref _lazyOnlineMap, ref _lazyOnlineMapInitialized, _thisLock, _coreReference, static c => Map.CreateFromCore(c.OnlineMap));
            }
        }
        /// <summary>
        /// Kept beside the flag below, which records that the lookup already ran so a null result
        /// is not fetched again.
        /// </summary>
        private Map? _lazyOnlineMap;
        private bool _lazyOnlineMapInitialized;


        /// <summary>
        /// Gets the PortalItem that the OfflineMapTask was created from, or a null value if a PortalItem was not used to create the OfflineMapTask.
        /// </summary>
        public PortalItem? PortalItem
        {
            get
            {
                // Created at most once; null when the core task has no portal item.
                return RuntimeLazy.Get<PortalItem?, CoreOfflineMapTask>(ref _lazyPortalItem, ref _lazyPortalItemInitialized, _thisLock, _coreReference, static c => PortalItem.CreateFromCore(c.PortalItem));
            }
        }
        /// <summary>
        /// Kept beside the flag below, which records that the lookup already ran so a null result
        /// is not fetched again.
        /// </summary>
        private PortalItem? _lazyPortalItem;
        private bool _lazyPortalItemInitialized;

        /// <summary>
        /// Creates a job that will generate an offline map.
        /// </summary>
        /// <param name="parameters">Offline map parameters to use.</param>
        /// <param name="downloadDirectoryPath">Directory to store downloaded map packages. If only a filename is specified, it will be located in the current directory.</param>
        /// <returns>A task that will generate the offline map.</returns>
        /// <remarks>
        /// <para>Use <see cref="GenerateOfflineMap(GenerateOfflineMapParameters,String)"/> to generate a mobile map package containing the offline map that is configured by the
        /// <see cref="GenerateOfflineMapParameters"/>. Use the <see cref="CreateDefaultGenerateOfflineMapParametersAsync(Geometry.Geometry)"/> to automatically create a parameters object with default
        /// values that can be customized before provided to the <see cref="GenerateOfflineMap(GenerateOfflineMapParameters,String)"/> method.</para>
        /// <para>The download directory path is expected to be the complete path that include a filename with a .mmpk or .mmpkk extension. If only a file name is provided, for backwards compatibility, it
        /// will be saved in the current directory. It is generally recommended to provide a complete path if possible.</para>
        /// <para>If the directory containing the download file path has no file name (it does not end with a .mmpk or .mmpkk extension or if it references an existing directory),
        /// or the parent directory does not exist, an exception will be thrown. If a filename already exists in the provided download directory path, the <see cref="Job.Status" />
        /// will be <see cref="JobStatus.Failed"/> and the <see cref="Job.Error"/> message will be <c>File with the given name already exists.</c>. Existing files can be deleted
        /// by call File.Delete</para>
        /// <para>Use <see cref="GenerateOfflineMapJob.GeneratedMapPackageUri"/> to interrogate the final offline map output which may contain warnings or informational messages about things
        /// that were skipped while creating the output. Use <see cref="Job.GetMessagesAsync()"/> to inspect details about the progress of the job which can
        /// be monitored with the Job or GenerateOfflineMapJob <see cref="Job.Progress"/> property.</para>
        /// <para>If the <see cref="OnlineMap"/> is retrieved from a <see cref="PortalItem" /> and the user is not signed into portal to retrieve the map,
        /// the presence of secure content may will result in a job with a <see cref="JobStatus.Failed"/> status, and the <see cref="Job.Error" />
        /// will be set to a <see cref="ArcGISWebException" />. If the user is not signed in, the user can be prompted by
        /// configuring the <see cref="ArcGISHttpClientHandler.AuthenticationManager"/> CredentialCallback. Once the user provides the correct credentials, the job can be restarted.</para>
        /// </remarks>
        public GenerateOfflineMapJob GenerateOfflineMap(GenerateOfflineMapParameters parameters, string downloadDirectoryPath)
        {
            // Arguments are checked in order, parameters first, so when both are null the
            // exception names parameters. The core job starts only after both checks pass. Reading
            // OnlineMap here may create the cached Map wrapper. The null passed last means no
            // overrides.
            return GenerateOfflineMapJob.CreateFromCore(
                _coreReference.GenerateOfflineMap(parameters?.CoreGenerateOfflineMapParameters ?? throw new ArgumentNullException(nameof(parameters)), downloadDirectoryPath ?? throw new ArgumentNullException(nameof(downloadDirectoryPath))),
                OnlineMap,
                parameters,
                null);
        }

        /// <summary>
        /// Creates a job that will generate an offline map.
        /// </summary>
        /// <param name="parameters">Offline map parameters to use.</param>
        /// <param name="downloadDirectoryPath">Directory to store downloaded map packages.</param>
        /// <param name="overrides">Parameter overrides to optimize the generation of an offline map when working offline.</param>
        /// <returns>A task that will generate the offline map.</returns>
        /// <remarks>
        /// <para>Use <see cref="GenerateOfflineMap(GenerateOfflineMapParameters,String)"/> to generate a mobile map package containing the offline map that is configured by the
        /// <see cref="GenerateOfflineMapParameters"/>. Use the <see cref="CreateDefaultGenerateOfflineMapParametersAsync(Geometry.Geometry)"/> to automatically create a parameters object with default
        /// values that can be customized before provided to the <see cref="GenerateOfflineMap(GenerateOfflineMapParameters,String)"/> method.</para>
        /// <para>The download directory path is expected to be the complete path that include a filename with a .mmpk or .mmpkk extension. If only a file name is provided, for backwards compatibility, it
        /// will be saved in the current directory. It is generally recommended to provide a complete path if possible.</para>
        /// <para>If the directory containing the download file path has no file name (it does not end with a .mmpk or .mmpkk extension or if it references an existing directory),
        /// or the parent directory does not exist, an exception will be thrown. If a filename already exists in the provided download directory path, the <see cref="Job.Status" />
        /// will be <see cref="JobStatus.Failed"/> and the <see cref="Job.Error"/> message will be <c>File with the given name already exists.</c>. Existing files can be deleted
        /// by call File.Delete</para>
        /// <para>Use <see cref="GenerateOfflineMapJob.GeneratedMapPackageUri"/> to interrogate the final offline map output which may contain warnings or informational messages about things
        /// that were skipped while creating the output. Use <see cref="Job.GetMessagesAsync()"/> to inspect details about the progress of the job which can
        /// be monitored with the Job or GenerateOfflineMapJob <see cref="Job.Progress"/> property.</para>
        /// <para>If the <see cref="OnlineMap"/> is retrieved from a <see cref="PortalItem" /> and the user is not signed into portal to retrieve the map,
        /// the presence of secure content may will result in a job with a <see cref="JobStatus.Failed"/> status, and the <see cref="Job.Error" />
        /// will be set to a <see cref="ArcGISWebException" />. If the user is not signed in, the user can be prompted by
        /// configuring the <see cref="ArcGISHttpClientHandler.AuthenticationManager"/> CredentialCallback. Once the user provides the correct credentials, the job can be restarted.</para>
        /// </remarks>
        public GenerateOfflineMapJob GenerateOfflineMap(
            GenerateOfflineMapParameters parameters,
            string downloadDirectoryPath,
            GenerateOfflineMapParameterOverrides overrides)
        {
            // Same checks as the two-argument overload, plus overrides. The overrides object is
            // also handed to the job wrapper along with the map and the parameters.
            return GenerateOfflineMapJob.CreateFromCore(
                _coreReference.GenerateOfflineMap(
                    parameters?.CoreGenerateOfflineMapParameters ?? throw new ArgumentNullException(nameof(parameters)),
                    downloadDirectoryPath ?? throw new ArgumentNullException(nameof(downloadDirectoryPath)),
                    overrides?.CoreGenerateOfflineMapParameterOverrides ?? throw new ArgumentNullException(nameof(overrides))),
                OnlineMap,
                parameters,
                overrides);
        }

        /// <summary>
        /// Returns a parameters object with default values for taking a map offline.
        /// </summary>
        /// <param name="areaOfInterest">Offline area of interest.</param>
        /// <returns>Parameters for taking a map offline.</returns>
        /// <remarks>
        /// <para>Use this method to obtain a <see cref="GenerateOfflineMapParameters" /> object that contains default values for parameters
        /// that describe the area, levels of details, etc., to take offline. Once you get the GenerateOfflineMapParameters you can
        /// customize the parameters to suit your purposes before calling the <see cref="GenerateOfflineMap(GenerateOfflineMapParameters,String)"/>
        /// method to generate an offline map based on the parameters. See the <see cref="GenerateOfflineMapParameters" /> for more information on
        /// the parameters that can be customized.</para>
        /// <para>The parent of the <paramref name="areaOfInterest"/> is expected to have a valid <see cref="Geometry.SpatialReference" />,
        /// otherwise an exception will be thrown.</para>
        /// <para>If the <see cref="OnlineMap"/> is retrieved from a <see cref="PortalItem" /> and the user is not signed into portal to retrieve the map,
        /// the presence of secure content may will result in a job with a <see cref="JobStatus.Failed"/> status, and the <see cref="Job.Error" />
        /// will be set to a <see cref="ArcGISWebException" />. If the user is not signed in, the user can be prompted by
        /// configuring the <see cref="ArcGISHttpClientHandler.AuthenticationManager"/> CredentialCallback. Once the user provides the correct credentials, the job can be restarted.</para>
        /// </remarks>
        public Task<GenerateOfflineMapParameters> CreateDefaultGenerateOfflineMapParametersAsync(
            Geometry.Geometry areaOfInterest)
        {
            // The method is not async, so a null area throws synchronously from this call instead
            // of faulting the returned Task.
            return (_coreReference.CreateDefaultGenerateOfflineMapParametersAsync(areaOfInterest?.CoreGeometry ?? throw new ArgumentNullException(nameof(areaOfInterest)))).AsTask<GenerateOfflineMapParameters>();
        }

        /// <summary>
        /// Returns a parameters object that has default values for taking a map offline, with minimum and maximum scale levels.
        /// </summary>
        /// <param name="areaOfInterest">Offline area of interest.</param>
        /// <param name="minScale">Minimum scale for the offline map.</param>
        /// <param name="maxScale">Maximum scale for the offline map.</param>
        /// <returns>Parameters for taking a map offline.</returns>
        /// <remarks>
        /// <para>Use this method to obtain a <see cref="GenerateOfflineMapParameters" /> object that contains default values for parameters
        /// that describe the area, levels of details, etc., to take offline. Once you get the GenerateOfflineMapParameters you can
        /// customize the parameters to suit your purposes before calling the <see cref="GenerateOfflineMap(GenerateOfflineMapParameters,String)"/>
        /// method to generate an offline map based on the parameters. See the <see cref="GenerateOfflineMapParameters" /> for more information on
        /// the parameters that can be customized.</para>
        /// <para>The parent of the <paramref name="areaOfInterest"/> is expected to have a valid <see cref="Geometry.SpatialReference" />,
        /// otherwise an exception will be thrown.</para>
        /// <para>If the <see cref="OnlineMap"/> is retrieved from a <see cref="PortalItem" /> and the user is not signed into portal to retrieve the map,
        /// the presence of secure content may will result in a job with a <see cref="JobStatus.Failed"/> status, and the <see cref="Job.Error" />
        /// will be set to a <see cref="ArcGISWebException" />. If the user is not signed in, the user can be prompted by
        /// configuring the <see cref="ArcGISHttpClientHandler.AuthenticationManager"/> CredentialCallback. Once the user provides the correct credentials, the job can be restarted.</para>
        /// </remarks>
        public Task<GenerateOfflineMapParameters> CreateDefaultGenerateOfflineMapParametersAsync(
            Geometry.Geometry areaOfInterest,
            double minScale,
            double maxScale)
        {
            // A null area throws synchronously as above. The scale values go to the core
            // unchecked, with no ordering or range test here.
            return (_coreReference.CreateDefaultGenerateOfflineMapParametersAsync(areaOfInterest?.CoreGeometry ?? throw new ArgumentNullException(nameof(areaOfInterest)), minScale, maxScale)).AsTask<GenerateOfflineMapParameters>();
        }

        /// <summary>
        /// Returns parameter overrides that can be used to optimize generation of an OfflineMap when working online so that the job may complete successfully after the user goes offline.
        /// </summary>
        /// <param name="parameters">Target parameters that will eventually be used to generate an offline map when working offline.</param>
        /// <returns>Parameter overrides to optimize the generation of an offline map when working offline..</returns>
        /// <remarks>
        /// <para>Use this method to obtain a <see cref="GenerateOfflineMapParameterOverrides"/> object that contains values to optimize the offline
        /// map generation jobs that are used when working offline, such as disabling network retrieved basemaps. It eliminates delays to the running
        /// job that may be caused when the user works offline and that the job is busy trying to connect to the internet to complete a task.</para>
        /// <para>If the <paramref name="parameters"/> are empty or null, an exception will be thrown.  Make sure that a valid
        /// <see cref="GenerateOfflineMapParameters"/> is provided.</para>
        /// <para>Call <see cref="GenerateOfflineMap(GenerateOfflineMapParameters, String, GenerateOfflineMapParameterOverrides)"/> to start a job to create an offline map when working offline and use
        /// these parameter overrides, supplying the result of this method along with the desired customized GenerateOfflineMapParameters.</para>
        /// </remarks>
        public Task<GenerateOfflineMapParameterOverrides> CreateGenerateOfflineMapParameterOverridesAsync(
            GenerateOfflineMapParameters parameters)
        {
            // A null parameters object, or one without a core object, throws synchronously instead
            // of faulting the Task.
            return (_coreReference.CreateGenerateOfflineMapParameterOverridesAsync(parameters?.CoreGenerateOfflineMapParameters ?? throw new ArgumentNullException(nameof(parameters)))).AsTask<GenerateOfflineMapParameterOverrides>();
        }

        /// <summary>
        /// Returns a parameters object with default values for taking a map area offline.
        /// </summary>
        /// <param name="preplannedMapArea">Preplanned map area to take offline.</param>
        /// <returns>Parameters for downloading offline maps.</returns>
        /// <remarks>
        /// <para>Use this method to obtain a <see cref="DownloadPreplannedOfflineMapParameters" /> object that contains default values for parameters
        /// the download Preplanned Map Areas. Once you get the <see cref="DownloadPreplannedOfflineMapParameters" /> you can
        /// customize the parameters to suit your purposes before calling the <see cref="DownloadPreplannedOfflineMap(DownloadPreplannedOfflineMapParameters,String)" />
        /// method to download the Preplanned Map Areas based on the parameters. See the <see cref="DownloadPreplannedOfflineMapParameters" /> for more information on
        /// the parameters that can be customized.</para>
        /// </remarks>
        public Task<DownloadPreplannedOfflineMapParameters> CreateDefaultDownloadPreplannedOfflineMapParametersAsync(
            PreplannedMapArea preplannedMapArea)
        {
            // Throws synchronously when the area or its core object is null.
            return (_coreReference.CreateDefaultDownloadPreplannedOfflineMapParametersAsync(preplannedMapArea?.CorePreplannedMapArea ?? throw new ArgumentNullException(nameof(preplannedMapArea)))).AsTask<DownloadPreplannedOfflineMapParameters>();
        }

        /// <summary>
        /// Start a manual check of the offline area capabilities against an offline map.
        /// </summary>
        /// <param name="parameters">Offline map parameters to check.</param>
        /// <returns>Offline map capabilities.</returns>
        /// <remarks>
        /// <para>Once the user is offline, you can check the <see cref="OfflineMapCapabilities" /> to see if the offline map can be downloaded or not.  The <see cref="OfflineMapCapabilities.IsOfflineMapGenerationSupported"/> or <see cref="OfflineMapCapabilities.IsOfflineMapGenerationSupported"/>
        /// can be checked to determine if a map can be generated or a preplanned map area can be downloaded.  If the offline map has failed, you can check the <see cref="OfflineMapCapabilities.OfflineMapFailures" /> to determine what the problem might be.</para>
        /// <para>If the overall offline map can be downloaded, You can download it with the provided parameters or modify the parameters as you see fit or use default parameters with <see cref="CreateDefaultGenerateOfflineMapParametersAsync(Geometry.Geometry)" />.</para>
        /// </remarks>
        public Task<OfflineMapCapabilities> GetOfflineMapCapabilitiesAsync(
            GenerateOfflineMapParameters parameters)
        {
            // Throws synchronously when parameters is null; the capability check itself runs in
            // the returned Task.
            return (_coreReference.GetOfflineMapCapabilitiesAsync(parameters?.CoreGenerateOfflineMapParameters ?? throw new ArgumentNullException(nameof(parameters)))).AsTask<OfflineMapCapabilities>();
        }

        /// <summary>
        /// Downloads an offline map for a pre-planned map area.
        /// </summary>
        /// <param name="parameters">Map parameters to download an offline map.</param>
        /// <param name="downloadDirectoryPath">Directory to store offline map.</param>
        /// <returns>Job tracking the export of the offline map.</returns>
        /// <remarks>
        ///    <para>Use <see cref="CreateDefaultDownloadPreplannedOfflineMapParametersAsync(PreplannedMapArea)" /> to generate
        ///    default <see cref="DownloadPreplannedOfflineMapParameters"/> for the <see cref="PreplannedMapArea" />.
        ///    Modify the parameters as applicable before calling this method.</para>
        ///    <para>The download directory path is expected to be the complete path that includes a filename with a .mmpk or .mmpkk extension.
        ///    If only a file name is provided, for backwards compatibility, it
        ///    will be saved in the current directory. It is generally recommended to provide a complete path if possible.</para>
        /// </remarks>
        public DownloadPreplannedOfflineMapJob DownloadPreplannedOfflineMap(
            DownloadPreplannedOfflineMapParameters parameters,
            string downloadDirectoryPath)
        {
            // Both arguments are checked before the core download starts. The parameters are
            // passed to the job wrapper as well.
            return DownloadPreplannedOfflineMapJob.CreateFromCore(_coreReference.DownloadPreplannedOfflineMap(parameters?.CoreDownloadPreplannedOfflineMapParameters ?? throw new ArgumentNullException(nameof(parameters)), downloadDirectoryPath ?? throw new ArgumentNullException(nameof(downloadDirectoryPath))), parameters);
        }
        /// <summary>
        /// Returns a list of pre-planned map areas.
        /// </summary>
        /// <remarks>
        ///    <para>Once you have the pre-planned map areas, you can configure <see cref="DownloadPreplannedOfflineMapParameters" /> and download a area for the preplanned
        ///    offline area to work with, using <see cref="DownloadPreplannedOfflineMap"/>.
        ///    </para>
        /// </remarks>
        public Task<IReadOnlyList<PreplannedMapArea>> GetPreplannedMapAreasAsync()
        {
            // The returned Task wraps the core asynchronous call; the areas come from the core
            // task.
            return (_coreReference.GetPreplannedMapAreasAsync()).AsTask<IReadOnlyList<PreplannedMapArea>>();
        }

        /// <summary>
        /// Called by the core task. The result is thrown away: the only purpose is to make sure the
        /// Map wrapper exists. Its factory must stay identical to the one in OnlineMap, or the two
        /// paths could build different wrappers.
        /// </summary>
        void ICoreCallback_OfflineMapTask_EnsureOnlineMapHasRequestHandler.EnsureOnlineMapHasRequestHandler()
        {
            RuntimeLazy.Get<Map?, CoreOfflineMapTask>(ref _lazyOnlineMap, ref _lazyOnlineMapInitialized, _thisLock, _coreReference, static c => Map.CreateFromCore(c.OnlineMap));
        }

#endregion Functions
    }
}
