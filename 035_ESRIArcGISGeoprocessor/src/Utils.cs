using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// Collection of helper methods to support geoprocessing
    /// </summary>
    class Utils
    {
        /// <summary>
        /// Helper method for figuring out the system toolbox directory
        /// </summary>
        /// <returns>Full path to the location of the system toolboxes.</returns>
        public static string GetSystemToolboxLocation()
        {
            // Relies on the active runtime being bound before this is called.
            return RuntimeManager.ActiveRuntime.Path + @"\ArcToolbox\Toolboxes";
        }

        /// <summary>
        /// If the toolbox directory from the config file is [SYSTEMTOOLBOXLOCATION],
        /// then the system toolbox location is returned. Otherwise, the original input is returned.
        /// </summary>
        /// <param name="dirFromConfig">The toolbox directory as specified by the config file.</param> 
        /// <returns>The fully qualified directory where toolboxes . </returns>
        public static string MapToolboxConfigDir(string dirFromConfig)
        {
            // Only this exact placeholder is mapped; any other value, including null, is returned
            // unchanged.
            if ("[SYSTEMTOOLBOXLOCATION]" == dirFromConfig)
            {
                return GetSystemToolboxLocation();
            }
            return dirFromConfig;
        }

        /// <summary>
        /// Converts an IGpEnumList to a C# StringCollection
        /// </summary>
        /// <param name="enumList">An IGpEnumList as returned from a GP List* method</param>
        /// <returns>a StringCollection, empty if the input is empty or null.</returns>
        public static StringCollection GetStringCollectionFromGPEnumList(IGpEnumList enumList)
        {
            StringCollection toReturn = new StringCollection();
            try
            {
                string next = enumList.Next();
                // Iteration stops at the first empty string; a null list or null item throws and
                // is swallowed, returning what was gathered so far.
                while (next.Length > 0)
                {
                    toReturn.Add(next);
                    next = enumList.Next();
                }
            }
            catch (Exception ex)
            {
                // Any failure ends iteration silently; the collection may be partial.
                string msg = ex.Message;
            }
            return toReturn;
        }
    }
}
