/*
 * Keeps one static, process-wide list of MapControlHost instances. Hosts add themselves when
 * constructed and are removed during DisposeControl. The list is created the first time it is
 * read.
 */
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public static class MapControlHostsManager
    {
        private static List<MapControlHost> mapControlHosts;
        public static List<MapControlHost> MapControlHosts 
        { 
            get
            {
                if(mapControlHosts == null)
                {
                    mapControlHosts = new List<MapControlHost>();
                }
                return mapControlHosts;
            }
        }

        /// <summary>
        /// A host that is not in the list is ignored. If it was added more than once, only its
        /// first entry is removed.
        /// </summary>
        public static void Remove(MapControlHost mapControlHost)
        {
            if (MapControlHosts.Contains(mapControlHost))
            {
                MapControlHosts.Remove(mapControlHost);
            }
        }
    }
}
