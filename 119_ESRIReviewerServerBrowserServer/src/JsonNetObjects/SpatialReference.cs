namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    using System;
    using ESRI.ArcGIS.Geometry;
    using RestParse = ESRI.ArcGIS.SOESupport;

    /// <summary>
    /// Represents a JSON spatial reference with well known id and-or well known text
    /// </summary>
    public class SpatialReference
    {
        public int? wkid;
        public string wkt;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpatialReference"/> class.
        /// </summary>
        /// <param name="wkId">
        /// Well known ID (WKID) - The code of the spatial reference's predefined coordinate system.
        /// Examples of WKT are defined by the European Petroleum Survey Group (EPSG). You can find
        /// the WTK for many coordinate systems in the Projected or Geographic coordinate system list at
        /// http://spatialreference.org/ref/epsg/
        /// </param>
        public SpatialReference(int wkId)
        {
            // A code of zero or less leaves wkid null, so the JSON carries no wkid.
            if (wkId > 0)
            {
                this.wkid = wkId;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpatialReference"/> class.
        /// </summary>
        /// <param name="jsonSpatialReference">
        /// JSON representation of spatial reference - A JSON object containing information about the spatial
        /// reference system for georeferencing the geometry or array of geometries.
        /// For example: " "spatialReference" : {"wkid" : 102100 } "
        /// Well-known IDs (WKID)
        /// wkid - The code of the spatial reference's predefined coordinate system.
        /// For example, the WKID for the projected coordinate system World Mercator is 102100.
        /// You can find the WTK for many coordinate systems in the Projected and 
        /// Geographic Coordinate System list at http://spatialreference.org/ref/epsg
        /// Well-known Text (WKT)
        /// wkt - The OGC standard well-known text of the spatial reference's predefined coordinate system.
        /// </param>
        public SpatialReference(RestParse.JsonObject jsonSpatialReference)
        {
            // Get the well-known ID out of the JSONObject if it exists
            long? wkId;
            // A wkid that does not fit in an int makes Convert.ToInt32 throw OverflowException.
            if (jsonSpatialReference.TryGetAsLong("wkid", out wkId))
            {
                //// The properties "wkid" and wkt are mutually exclusive,
                //// so if the wkid is valid then don't set the wkt
                if (wkId > 0)
                {
                    this.wkid = Convert.ToInt32(wkId);
                }
            }

            // wkt is read only when no positive wkid was found, so at most one of the two is set.
            if (!this.wkid.HasValue || this.wkid == 0)
            {
                string wkText;

                // Get the well known text of the JSONObject if it exists
                if (jsonSpatialReference.TryGetString("wkt", out wkText))
                {
                    if (!string.IsNullOrEmpty(wkText))
                    {
                        wkt = wkText;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpatialReference"/> class.
        /// </summary>
        /// <param name="spatialReference">
        /// A spatial reference object of the spatial reference of the result set which will be
        /// serialized into well kown id and / or well known text
        /// </param>
        public SpatialReference(ArcGIS.Geometry.ISpatialReference spatialReference)
        {
            // A factory code of zero means the reference has no WKID, and WKT is used instead.
            if (spatialReference.FactoryCode > 0)
            {
                this.wkid = spatialReference.FactoryCode;
            }

            if (!this.wkid.HasValue || this.wkid == 0)
            {
                // Serialize the spatial reference into a json object to get the well known text
                PointClass pt = new PointClass();
                pt.SpatialReference = spatialReference;

                RestParse.JsonObject jsonObject = RestParse.Conversion.ToJsonObject(pt, true);

                RestParse.JsonObject jsonSpatialReference;

                string wkText;

                // Retrieve the spatial reference json object
                if (jsonObject.TryGetJsonObject("spatialReference", out jsonSpatialReference))
                {
                    // The properties "wkid" and wkt are mutually exclusive,
                    // so if the wkid is valid then don't set the wkt
                    // Get the well known text of the JSONObject out if it exists
                    if (jsonSpatialReference.TryGetString("wkt", out wkText))
                    {
                        if (!string.IsNullOrEmpty(wkText))
                        {
                            this.wkt = wkText;
                        }
                    }
                }
            }
        }
    }
}
