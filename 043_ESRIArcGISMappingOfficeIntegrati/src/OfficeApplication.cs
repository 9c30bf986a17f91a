using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Controls;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>An abstract class for containing common properties and methods for ArcGIS for Office clients.</summary>
    public abstract class OfficeApplication
    {
        #region Properties

        /// <summary>
        /// Used to save and restore the native DLL search directory around runtime start-up.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetDllDirectory( string lpPathName );

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint GetDllDirectory( uint bufferLength, StringBuilder buffer );

        /// <summary>
        /// Gets the current instance.
        /// </summary>
        public static OfficeApplication Instance { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeApplication"/> class.
        /// </summary>
        /// <param name="type">The type of Office client that is being instantiated.</param>
        public OfficeApplication(OfficeApplicationType type)
        {
            // Set before initialisation so FormManager and others can find the instance; a later
            // construction replaces it.
            Instance = this;
            this.Type = type;

            if ( ArcGISRuntime.IsInitialized == false )
            {
                var installDir = AppDomain.CurrentDomain.BaseDirectory;
                // The runtime is only initialised when its deployment folder sits beside the
                // host's base directory.
                if ( System.IO.Directory.Exists( System.IO.Path.Combine( installDir, "ArcGISRuntime10.2.5" ) ) )
                {
                    // Records the current DLL directory so it can be put back after runtime
                    // start-up may change it.
                    var dllDirPtr = new StringBuilder( 4096 );
                    try { GetDllDirectory( (uint)dllDirPtr.Capacity, dllDirPtr ); }
                    catch { }

                    ArcGISRuntime.InstallPath = installDir;
                    ArcGISRuntime.SetLicense( "YOUR_RUNTIME_LICENSE_STRING" );
                    ArcGISRuntime.Initialize();

                    // An empty saved value passes null, which restores the default search order.
                    try { SetDllDirectory( dllDirPtr.Length > 0 ? dllDirPtr.ToString() : null ); }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Gets the handle of the parent window of the office application that the add-in is loaded into.
        /// </summary>
        public abstract IntPtr GetWindowHandle();

        #endregion

        #region OfficeApplication Type

        /// <summary>
        /// The Type of Office client that the OfficeApplication class was instantiated from.
        /// </summary>
        public OfficeApplicationType Type { get; private set; }

        /// <summary>
        /// The type of Office clients that a Map can be loaded into.
        /// </summary>
        public enum OfficeApplicationType
        {
            /// <summary>
            /// The Map is loaded into Microsoft Excel.
            /// </summary>
            Excel,

            /// <summary>
            /// The Map is loaded into Microsoft Powerpoint.
            /// </summary>
            PowerPoint
        }

        #endregion
    }
}
