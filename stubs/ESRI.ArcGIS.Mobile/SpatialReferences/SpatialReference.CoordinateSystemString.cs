// Stand-in for the mobile GIS SDK (previous generation): CoordinateSystemString of ESRI.ArcGIS.Mobile.SpatialReferences.SpatialReference.
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.SpatialReferences
{
    public partial class SpatialReference
    {
        /// <summary>
        /// The coordinate system as well-known text, naming it and its authority code, e.g.
        /// GEOGCS["GCS_WGS_1984",AUTHORITY["EPSG",4326]].
        /// </summary>
        public string CoordinateSystemString
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}[\"{1}\",AUTHORITY[\"EPSG\",{2}]]",
                    IsGeographic ? "GEOGCS" : "PROJCS", CoordinateSystemName, FactoryCode);
            }
        }
    }
}
