/*
 * Read-only description of a locator, filled by ReadGeocodingServiceInfo from the native reply.
 * That reader sets every property except LocatorProperties, and SingleLineAddressField stays null
 * when the reply's single-line list is empty.
 */
using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    public sealed class LocatorServiceInfo
    {
        internal LocatorServiceInfo() { }
              
        public string ServiceDescription { get; internal set; }
              
        public IReadOnlyList<LocatorFieldInfo> AddressFields { get; internal set; }
               
        public LocatorFieldInfo SingleLineAddressField { get; internal set; }
               
        public IReadOnlyList<LocatorFieldInfo> CandidateFields { get; internal set; }
               
        public IReadOnlyList<LocatorFieldInfo> IntersectionCandidateFields { get; internal set; }
               
        public SpatialReference SpatialReference { get; internal set; }
               
        public IReadOnlyDictionary<string, string> LocatorProperties { get; internal set; }
          
    }
}
