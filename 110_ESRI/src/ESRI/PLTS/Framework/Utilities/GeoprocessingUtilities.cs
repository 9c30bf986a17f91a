using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Utilities
{
    /// <summary>
    /// The GeoprocessingUtilities class contains functionality that is commonly used within PLTS and/or the PLTS Tools/Extensions
    /// Please see the PLTS Documentation for a full list of available functions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    public class GeoprocessingUtilities
    {
        /// <summary>
        /// Thin pass-through to the native helper; the returned parameter is whatever the helper
        /// builds, so every rule on names and data types lives there.
        /// </summary>
        public static IGPParameter GPParameter_Create( string stringName, string stringDisplayName, esriGPParameterDirection paramDirection, esriGPParameterType paramType, IGPDataType ipGPDataType, bool boolEnabled )
        {
            return m_ipUtils.GPParameter_Create( stringName, stringDisplayName, paramDirection, paramType, ipGPDataType, boolEnabled );
        }

        /// <summary>
        /// Looks a value up by parameter name in the array handed to a geoprocessing tool; the
        /// lookup rules belong to the native helper.
        /// </summary>
        public static IGPValue GPValue_GetByName( IArray ipParamValues, string stringName )
        {
            return m_ipUtils.GPValue_GetByName( ipParamValues, stringName );
        }

        public static IGPParameter GPParameter_GetByName( IArray ipParamValues, string stringName )
        {
            return m_ipUtils.GPParameter_GetByName( ipParamValues, stringName );
        }

        /// <summary>
        /// Each utilities class creates its own helper instance when the class is first used, and
        /// every static method shares that one instance.
        /// </summary>
        private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();
    }
}
