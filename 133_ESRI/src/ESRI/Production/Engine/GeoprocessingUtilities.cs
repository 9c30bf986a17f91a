using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// GeoprocessingUtilities helper functions, 
    /// exposes a collection of utility functions for GeoprocessingUtilities methods.
    /// </summary>
    [ComVisible(false)]
    public  class GeoprocessingUtilities
    {
        /// <summary>
        /// Each utilities class makes its own COM helper, so instances here and in
        /// GeometryUtilities are separate objects.
        /// </summary>
        static IPLTSUtils m_ipUtils = new PLTSUtilsClass();
        /// <summary>
        /// GPParameter_Create
        /// </summary>
        /// <param name="stringName">*Name (string)</param>
        /// <param name="stringDisplayName">*DisplayName (string)</param>
        /// <param name="paramDirection">*esriGPParameterDirection</param>
        /// <param name="paramType">*esriGPParameterType</param>
        /// <param name="ipGPDataType">*GPDatatype (IGPDataType)</param>
        /// <param name="boolEnabled">*Enabled bool</param>
        /// <returns>GPParameter (IGPParameter)</returns>
        public static  IGPParameter GPParameter_Create(string stringName, string stringDisplayName,
        esriGPParameterDirection paramDirection, esriGPParameterType paramType, IGPDataType ipGPDataType,
        bool boolEnabled)
        {
            return m_ipUtils.GPParameter_Create(stringName, stringDisplayName,
         paramDirection,  paramType, ipGPDataType,
         boolEnabled);
        }
        /// <summary>
        /// GPValue_GetByName
        /// </summary>
        /// <param name="ipParamValues">*Params (IArray)</param>
        /// <param name="stringName">Name (string)</param>
        /// <returns>IGPValue</returns>
        public static IGPValue GPValue_GetByName(IArray ipParamValues, string stringName)        
        {
            // The parameter array and the name go through unchanged, so lookup rules such as case
            // sensitivity and what happens when nothing matches belong to the helper.
            return m_ipUtils.GPValue_GetByName(ipParamValues, stringName);
        }
        /// <summary>
        /// GPParameter_GetByName
        /// </summary>
        /// <param name="ipParamValues">*Params (IArray)</param>
        /// <param name="stringName">Name (string)</param>
        /// <returns>IGPParameter</returns>
        public static IGPParameter GPParameter_GetByName(IArray ipParamValues, string stringName)        
        {
            return m_ipUtils.GPParameter_GetByName(ipParamValues, stringName);
        }
        /// <summary>
        /// Workspace_HasReplica
        /// </summary>
        /// <param name="ipWorkspace">*Geodatabase (IWorkspace)</param>
        /// <param name="bReplica">bool has  replicas</param>
        public static void Workspace_HasReplica(IWorkspace ipWorkspace, ref bool bReplica)
        {
            // Reports through a ref argument and always overwrites it, so any value passed in is
            // ignored.
            bReplica = m_ipUtils.Workspace_HasReplica(ipWorkspace);
        }
               
    }
}
