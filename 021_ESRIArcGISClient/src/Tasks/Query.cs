using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The input of a query: the where clause, text or object ids, the spatial filter, the fields
    /// and spatial reference of the result, time, statistics and order.
    /// </summary>
    public class Query
    {
        /// <summary>
        /// Creates a query that returns geometry and intersects its spatial filter.
        /// </summary>
        public Query()
        {
            ReturnGeometry = true;
            SpatialRelationship = SpatialRelationship.esriSpatialRelIntersects;
            OutFields = new OutFields();
            OrderByFields = new List<OrderByField>();
            OutStatistics = new List<OutStatistic>();
            GroupByFieldsForStatistics = new List<string>();
        }

        /// <summary>Gets or sets the spatial filter.</summary>
        public Geometry.Geometry Geometry { get; set; }

        /// <summary>Gets or sets the object ids to return.</summary>
        public int[] ObjectIDs { get; set; }

        /// <summary>Gets or sets the spatial relation of the filter.</summary>
        public SpatialRelationship SpatialRelationship { get; set; }

        /// <summary>Gets or sets the relation string of a relation filter.</summary>
        public string RelationParameter { get; set; }

        /// <summary>Gets or sets the where clause.</summary>
        public string Where { get; set; }

        /// <summary>Gets or sets the literal text searched in the display field.</summary>
        public string Text { get; set; }

        /// <summary>Gets or sets the spatial reference of the returned geometries.</summary>
        public SpatialReference OutSpatialReference { get; set; }

        /// <summary>When true only the object ids are returned.</summary>
        public bool ReturnIdsOnly { get; set; }

        /// <summary>Gets or sets the time filter.</summary>
        public TimeExtent TimeExtent { get; set; }

        /// <summary>Gets or sets the generalization offset of returned geometries.</summary>
        public double MaxAllowableOffset { get; set; }

        /// <summary>Gets or sets the fields returned.</summary>
        public OutFields OutFields { get; set; }

        /// <summary>Gets or sets the dynamic layer source queried.</summary>
        public LayerSource Source { get; set; }

        /// <summary>Gets or sets the geodatabase version.</summary>
        public string GdbVersion { get; set; }

        /// <summary>When true Z values are returned.</summary>
        public bool ReturnZ { get; set; }

        /// <summary>When true M values are returned.</summary>
        public bool ReturnM { get; set; }

        /// <summary>Gets the sort order of the result.</summary>
        public List<OrderByField> OrderByFields { get; set; }

        /// <summary>Gets the statistics computed.</summary>
        public List<OutStatistic> OutStatistics { get; set; }

        /// <summary>Gets the fields the statistics are grouped by.</summary>
        public List<string> GroupByFieldsForStatistics { get; set; }

        /// <summary>When true only distinct values are returned.</summary>
        public bool ReturnDistinctValues { get; set; }

        /// <summary>When true geometries are returned.</summary>
        public bool ReturnGeometry { get; set; }

        /// <summary>Gets or sets the time option of the source layer.</summary>
        public TimeOption TimeOption { get; set; }
    }
}
