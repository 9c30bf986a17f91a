using System;
using System.Reflection;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Provides a implementation of the WPF AppStringResourcesManager using the Excel String
    /// resource file.
    /// </summary>
    public class StringResourcesManager : WPF.StringResourcesManagerBase
    {
        /// <summary>
        /// Returns the Migration Utilities assembly.
        /// </summary>
        public override Assembly Assembly
        {
            // The assembly returned here is the one the resource lookup searches, so the strings
            // file must be embedded in this same assembly.
            get { return typeof(StringResourcesManager).Assembly; }
        }

        /// <summary>
        /// Returns ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources.Strings
        /// </summary>
        public override string ResourceFileName
        {
            get
            {
                // Must match the embedded resource's manifest name exactly, namespace and folder
                // prefix included, or string lookups find nothing.
                return "ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources.Strings";
            }
        }
    }
}
