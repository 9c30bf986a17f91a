using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Use the package handler to select and load package layers (PackageLayers).
    /// </summary>
    [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class PackageHandler
    {
        #region Fields

        private uint _threadId;
        private Collection<PackageLayer> _packageLayers;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageHandler"/> class.
        /// </summary>
        public unsafe PackageHandler()
        {
            OnConstruction();
        }

        #endregion Constructors

        #region Public properties

        /// <summary>
        /// Package Layers opened by this handler.
        /// </summary>
        /// <value>The <see cref="PackageLayer"/> attribute describes the metadata for a local map to be displayed in the MapDisplay</value>
        public ReadOnlyCollection<PackageLayer> PackageLayers
        {
            get
            {
                EntryPoint();
                // Wraps the live list rather than copying it, so a later Open that replaces the
                // list is not reflected in an earlier wrapper. Before any Open the list is empty.
                return new ReadOnlyCollection<PackageLayer>(_packageLayers ?? new Collection<PackageLayer>());
            }
        }
        #endregion Public properties


        #region Public Methods 
       
        /// <summary>
        /// Unpacks and initializes packages, using .pkinfo.
        /// </summary>
        /// <param name="path">Path of package.</param>
        /// <returns>
        /// <b>true</b> if the package was successfully initialized;
        /// <b>false</b> if the package failed to initialize.
        /// </returns>
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool OpenFromPkInfo(string path)
        {
            EntryPoint();

            return Open(path, "", null);
        }

        /// <summary>
        /// Unpacks and initializes packages, using .pkinfo file.
        /// </summary>
        /// <param name="path">Path of package.</param>
        /// <param name="packageLayerID">ID of package layer.</param>
        /// <param name="callbackImpl">Unpacking process implementation.</param>
        /// <returns>
        /// <b>true</b> if the package was successfully initialized;
        /// <b>false</b> if the package failed to initialize.
        /// </returns>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool OpenFromPkInfo(string path, string packageLayerID, PackageCallbackImpl callbackImpl)
        {
            EntryPoint();

            return Open(path, packageLayerID, callbackImpl);
        }
        /// <summary>
        /// Unpacks and reads a map package file at the give path
        /// </summary>
        /// <param name="filename">Filename of the map package to open</param>
        /// <returns>True if unpacking and opening succeeded</returns>
        [return : MarshalAs(UnmanagedType.I1)]
        public unsafe bool OpenFromLpk(string filename)
        {
            EntryPoint();
            return Open(filename, "", null);
        }

        /// <summary>
        /// Unpacks and reads a map package file at the give path
        /// </summary>
        /// <param name="filename">Filename of the map package to open</param>
        /// <param name="callbackImpl">Unpacking process implementation.</param>        
        /// <returns>True if unpacking and opening succeeded</returns>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        [return : MarshalAs(UnmanagedType.I1)]
        public unsafe bool OpenFromLpk(string filename, PackageCallbackImpl callbackImpl)
        {
            EntryPoint();
            return Open(filename, "", callbackImpl);
        }
        #endregion Public Methods

        #region Private methods

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private void OnConstruction()
        {
            // The creating thread is recorded; every later entry point must run on this same
            // thread.
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                // A zero id means OnConstruction never ran, which is reported separately from a
                // call on the wrong thread.
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        private unsafe bool Open(string path, string packageId, PackageCallbackImpl callbackImpl)
        {
            PackageHelper packageHelper = null;
            PackageLayer packageLayer = null;
            string packageName = null;

            // Each call discards the layers of any earlier Open, even when this one fails.
            _packageLayers = new Collection<PackageLayer>();

            if (Path.HasExtension(path) == true)
            {
                // Extension comparison is case-insensitive, so ".LPK" is accepted.
                if (Path.GetExtension(path).Equals(".pkinfo", StringComparison.OrdinalIgnoreCase) || Path.GetExtension(path).Equals(".lpk", StringComparison.OrdinalIgnoreCase) || Path.GetExtension(path).Equals(".tpk", StringComparison.OrdinalIgnoreCase))
                {
                    packageHelper = new PackageHelper();

                    if (packageHelper.IsPackage(path))
                    {
                        // Execute the unpack operation and retrive number of packages
                        int packageCount = packageHelper.UnpackPackage(path, packageId, callbackImpl);
                        PackageType packageType = packageHelper.GetPackageType(path);

                        // Handle the case of .lpk file that holds more than one layer
                        for (int i = 0; i < packageCount; ++i)
                        {
                            // Get the filename of this layer
                            packageName = Path.GetFileNameWithoutExtension(packageHelper.GetUnpackedLayer(i));

                            // Look for .lpk or .tpk
                            if (Path.GetExtension(path).Equals(".lpk", StringComparison.OrdinalIgnoreCase) || Path.GetExtension(path).Equals(".tpk", StringComparison.OrdinalIgnoreCase))
                            {
                                // Layer and tile packages are opened from the package path itself;
                                // .pkinfo layers open from the unpacked info location instead.
                                packageLayer = PackageLayer.Open(path, packageName);
                            }
                            else // .pkinfo
                            {
                                packageLayer = PackageLayer.Open(packageHelper.GetPackageInfoLocation(), packageName);
                            }
                            
                            // Provide "top-down" ordering by inserting each at 0 index
                            _packageLayers.Insert(0, packageLayer);
                       }
                    }
                    // Returns true only when at least one layer was loaded.
                    return _packageLayers.Count > 0;
                }
            }
            return false;
        }

        #endregion
    }
}
