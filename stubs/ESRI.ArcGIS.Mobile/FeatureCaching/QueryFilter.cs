// Stand-in for the mobile GIS SDK: QueryFilter (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Which features a query returns: a where clause (DataTable filter syntax), a list of
    /// feature ids and/or a geometry the features must meet.
    /// </summary>
    public class QueryFilter
    {
        public QueryFilter()
        {
            GeometricRelationship = GeometricRelationshipType.Intersect;
        }

        public QueryFilter(string whereClause)
            : this()
        {
            WhereClause = whereClause;
        }

        public QueryFilter(IEnumerable<int> objectIds)
            : this()
        {
            ObjectIds = new List<int>(objectIds);
        }

        public QueryFilter(Geometry geometry, GeometricRelationshipType relationship)
        {
            Geometry = geometry;
            GeometricRelationship = relationship;
        }

        public QueryFilter(Geometry geometry, GeometricRelationshipType relationship, string whereClause)
            : this(geometry, relationship)
        {
            WhereClause = whereClause;
        }

        public string WhereClause { get; set; }

        public IList<int> ObjectIds { get; set; }

        public Geometry Geometry { get; set; }

        public GeometricRelationshipType GeometricRelationship { get; set; }
    }
}
