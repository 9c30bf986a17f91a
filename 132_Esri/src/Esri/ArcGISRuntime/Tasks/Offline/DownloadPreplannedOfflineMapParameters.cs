using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Container for all options used when downloading a preplanned offline map.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The parameters define which <see cref="PreplannedMapArea"/> is downloaded, whether the basemap is included,
    /// whether individual data items may fail without stopping the download, and how the downloaded area receives later updates.
    /// </para>
    /// </remarks>
    public sealed class DownloadPreplannedOfflineMapParameters
    {
        /// <summary>
        /// Guards the cached PreplannedMapArea wrapper and its initialized flag so the lazy getter
        /// and the setter never interleave.
        /// </summary>
        private readonly object _thisLock = new object();
        private PreplannedMapArea? _lazyPreplannedMapArea;
        /// <summary>
        /// Separate flag because null is a valid cached value; without it a null area would be
        /// re-read from the core object on every get.
        /// </summary>
        private bool _lazyPreplannedMapAreaInitialized;

        #region Internal members
        /// <summary>
        /// All state except the cached wrapper lives in the core object, so other wrappers created
        /// over the same core object see the same settings.
        /// </summary>
        internal CoreDownloadPreplannedOfflineMapParameters CoreDownloadPreplannedOfflineMapParameters { get { return _coreReference; } }
        private readonly CoreDownloadPreplannedOfflineMapParameters _coreReference;

        private DownloadPreplannedOfflineMapParameters(CoreDownloadPreplannedOfflineMapParameters coreParams)
        {
            _coreReference = coreParams;
        }

        /// <summary>
        /// A null core object gives null and a non-null one always gives a wrapper, which lets
        /// callers skip null checks when passing a known instance.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreParams))]
        internal static DownloadPreplannedOfflineMapParameters? CreateFromCore(CoreDownloadPreplannedOfflineMapParameters? coreParams)
        {
            if (coreParams == null)
            {
                return null;
            }
            return new DownloadPreplannedOfflineMapParameters(coreParams);
        }

        #endregion Internal members

        #region Public APIs

        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadPreplannedOfflineMapParameters" /> class.
        /// </summary>
        public DownloadPreplannedOfflineMapParameters()
            : this(new CoreDownloadPreplannedOfflineMapParameters())
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether individual data items can fail to export without stopping the job.
        /// </summary>
        /// <value>
        ///   <see langword="true"/> if export works on a best effort basis, i.e. individual data items can fail to export without stopping the job; otherwise, <see langword="false"/>.
        /// </value>
        public bool ContinueOnErrors
        {
            get { return _coreReference.ContinueOnErrors; }
            set { _coreReference.ContinueOnErrors = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to include the basemap.
        /// </summary>
        /// <value>
        ///   <see langword="true"/> if exporting should include the basemap; otherwise, <see langword="false"/>.
        /// </value>
        public bool IncludeBasemap
        {
            get { return _coreReference.IncludeBasemap; }
            set { _coreReference.IncludeBasemap = value; }
        }

        /// <summary>
        /// Gets or sets the preplanned map area.
        /// </summary>
        /// <value>
        /// The preplanned map area.
        /// </value>
        /// <remarks>
        ///   <para>
        ///     Use this property to obtain a download of tiles and data for a <see cref="PreplannedMapArea"/>.
        ///   </para>
        ///   <para>
        ///     Refer to the documentation of <see cref="DownloadPreplannedOfflineMapJob"/> for usage information.
        ///   </para>
        /// </remarks>
        public PreplannedMapArea? PreplannedMapArea
        {
            get
            {
                // Builds the wrapper once from the core value and then returns that same instance,
                // so repeated reads give reference-equal results until the setter runs.
                return RuntimeLazy.Get(ref _lazyPreplannedMapArea, ref _lazyPreplannedMapAreaInitialized, _thisLock, _coreReference, c =>
                {
                    return PreplannedMapArea.CreateFromCore(c.PreplannedMapArea);
                });
            }
            set
            {
                // The core value, the cached wrapper and the flag change together under the lock;
                // otherwise a concurrent getter could cache a wrapper for the old area.
                lock (_thisLock)
                {
                    _coreReference.PreplannedMapArea = value?.CorePreplannedMapArea;
                    _lazyPreplannedMapArea = value;
                    // Marks the cache filled even when value is null, so a later get returns null
                    // without asking the core object again.
                    _lazyPreplannedMapAreaInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the directory containing the reference basemap file.
        /// </summary>
        /// <value>
        /// The reference basemap directory.
        /// </value>
        /// <remarks>
        /// <para>
        /// This is the directory of the basemap file named by <see cref="ReferenceBasemapFilename"/>. Do not include the file name in this value.
        /// </para>
        /// </remarks>
        /// <seealso cref="ReferenceBasemapFilename"/>
        public string? ReferenceBasemapDirectory
        {
            get { return _coreReference.ReferenceBasemapDirectory; }
            set { _coreReference.ReferenceBasemapDirectory = value; }
        }

        /// <summary>
        /// Gets or sets the reference basemap filename.
        /// </summary>
        /// <value>
        /// The reference basemap filename.
        /// </value>
        /// <remarks>
        /// <para>
        /// This is the name of the basemap file found in <see cref="ReferenceBasemapDirectory"/>. You should not include the file path in this file name.
        /// </para>
        /// </remarks>
        /// <seealso cref="ReferenceBasemapDirectory"/>
        public string? ReferenceBasemapFilename
        {
            get { return _coreReference.ReferenceBasemapFilename; }
            set { _coreReference.ReferenceBasemapFilename = value; }
        }

        /// <summary>
        /// Gets or sets how pre-planned offline maps handle server edits made after initial taking the map off-line.
        /// </summary>
        /// <value>
        /// Specifies how <see cref="PreplannedMapArea"/>s that have already been downloaded should receive updated data from the web layers in the preplanned offline map.
        /// </value>
        public PreplannedUpdateMode UpdateMode
        {
            // Plain casts between the public and core enums, so both must keep the same underlying
            // numbers for each mode.
            get { return (PreplannedUpdateMode)_coreReference.UpdateMode; }
            set { _coreReference.UpdateMode = (CorePreplannedUpdateMode)value; }
        }

        #endregion Properties

        #endregion Public APIs
    }
}
