/*
 * Two serializable data holders with no logic: one gathers geometries, distances, two spatial
 * references, a union flag and an optional unit; the other carries two lists of doubles.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    [Serializable]
    public class BufferParameters
    {
        /// <summary>
        /// The list is created with the object and has no setter, so callers fill it in place and
        /// never see null.
        /// </summary>
        private List<ESRI.ArcGIS.ADF.Web.Geometry.Geometry> geometries = new List<ESRI.ArcGIS.ADF.Web.Geometry.Geometry>();
        public List<ESRI.ArcGIS.ADF.Web.Geometry.Geometry> Geometries
        {
            get { return geometries; }
        }
        private List<double> distances = new List<double>();
        public List<double> Distances
        {
            get { return distances; }
        }
        public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference BufferSpatialReference
        {
            get;
            set;
        }
        public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference OutSpatialReference
        {
            get;
            set;
        }
        public bool UnionResults
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so null means no unit was given, which is distinct from every Units value.
        /// </summary>
        public Units? Unit
        {
            get;
            set;
        }
    }

    [Serializable]
    public class AreasAndLengths
    {
        /// <summary>
        /// Like the lists above, both are created up front and exposed without setters, so values
        /// are added in place.
        /// </summary>
        private List<double> areas = new List<double>();
        public List<double> Areas
        {
            get { return areas; }
        }
        private List<double> lengths = new List<double>();
        public List<double> Lengths
        {
            get { return lengths; }
        }
    }
}
