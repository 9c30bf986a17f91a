using System.Reflection;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Helper class to access string resources for the OfficeIntegration.Excel assembly.
    /// </summary>
    public class StringResourcesManager : ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.StringResourcesManagerBase
    {
        /// <summary>
        /// Creates a new StringResourcesManager instance.
        /// </summary>
        public StringResourcesManager()
        { }

        /// <summary>
        /// The Assembly of the OfficeIntegration.Excel types.
        /// </summary>
        public override Assembly Assembly
        {
            get
            {
                // Resources are looked up in the assembly that holds this class, not in the
                // assembly of the calling code.
                return typeof(StringResourcesManager).Assembly;
            }
        }

        /// <summary>
        /// The name of the embedded resources for this module.
        /// </summary>
        public override string ResourceFileName
        {
            get
            {
                // This must match the namespace and file name of the embedded resource, or the
                // base finds no strings.
                return "ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources.Strings";
            }
        }
    }
}
