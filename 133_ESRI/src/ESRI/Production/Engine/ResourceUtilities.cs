using System;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Summary description for ResourceUtilities.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable", Justification = "Auto-Generated Code")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ResourceUtilities
    {
        /// <summary>
        /// A private instance owned by this class alone. It is separate from the instances in the
        /// other utility classes.
        /// </summary>
        private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        /// <summary>
        /// Create Internal Utilities Object.
        /// </summary>
        static public void InitializeInternalUtilities()
        {
            // Replaces only this class's instance.
            m_ipUtils = new PLTSUtilsClass();
        }

        /// <summary>
        /// Get The version number of the Solution
        /// </summary>
        static public string GetVersion()
        {
            return m_ipUtils.GetVersion();
        }

        /// <summary>
        /// Get The namespace of the Solution
        /// </summary>
        static public string GetNamespace()
        {
            return m_ipUtils.GetNamespace();
        }

        /// <summary>
        /// Get a local directory path from the Solution
        /// </summary>
        static public string GetDirectoryPath(productionDirectoryPath enumDirectoryPath)
        {
            return m_ipUtils.GetDirectoryPath(enumDirectoryPath);
        }

        /// <summary>
        /// Get a local file path from the Solution
        /// </summary>
        static public string GetFilePath(productionFilePath enumFilePath)
        {
            return m_ipUtils.GetFilePath(enumFilePath);
        }

        /// <summary>
        /// Get The build number of the Solution
        /// </summary>
        static public string GetBuildNumber(productionSolutionName enumSolutionName)
        {
            // Returns the build number of the named solution, not of the whole installation.
            return m_ipUtils.GetBuildNumber(enumSolutionName);
        }

        /// <summary>
        /// Get The Real Version number of the Solution
        /// </summary>
        static public string GetRealVersion(productionSolutionName enumSolutionName)
        {
            // The real version comes from the named solution and may differ from the value
            // returned by GetVersion.
            return m_ipUtils.GetRealVersion(enumSolutionName);
        }

        /// <summary>
        /// Get user's UI Culture
        /// </summary>
        static public string GetCurrentUICulture()
        {
            return m_ipUtils.GetCurrentUICulture();
        }
    }
}
