using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// Class describing set of parameters for solving a route.
    /// Used by <see cref="RouteTask.SolveAsync(RouteParameters)"/> method to find the route solution.
    /// </summary>
    public abstract class RouteParameters
    {
        internal RouteParameters()
        {
            // Defaults: routes and directions are on; stops, barriers and Z values are off. The
            // three name and value lists start empty, not null.
            OutputGeometryPrecision = null;
            ReturnDirections = true;
            ReturnRoutes = true;
            ReturnStops = false;
            AccumulateAttributeNames = new List<string>();
            RestrictionAttributeNames = new List<string>();
            AttributeParameterValues = new List<AttributeParameterValue>();
            OutputGeometryPrecisionUnit = null;
            ReturnPointBarriers = false;
            ReturnPolylineBarriers = false;
            ReturnPolygonBarriers = false;
            ReturnZ = false;
        }

        /// <summary>
        /// Name of the network attribute to use for the impedance of travel.
        /// </summary>
        /// <remarks>If an empty or non-existent network attribute is specified, an exception will be thrown.</remarks>
        public string ImpedanceAttributeName { get; set; }

        /// <summary>
        /// Attributes to accumulate in the analysis.
        /// </summary>
        /// <remarks>
        /// Specified attributes must not be restriction attributes.
        /// Non-existent network attributes are ignored.
        /// </remarks>
        public IList<string> AccumulateAttributeNames { get; set; }

        /// <summary>
        /// Restriction attributes.
        /// For each restriction attribute specified, the route traversal rules may be modified.
        /// </summary>
        /// <remarks>
        /// Specified attributes must already be restriction attributes.
        /// Non-existent or non-restrictive network attributes are ignored.
        /// </remarks>
        public IList<string> RestrictionAttributeNames { get; set; }

        /// <summary>
        /// Parameters associated with certain network attributes.
        /// </summary>
        /// <remarks>
        /// Used in the 'Route' and 'Closest Facility' tasks
        /// Specified attributes may be either cost or restriction attributes.
        /// Specified parameter names must correspond to valid parameters of the associated attributes.
        /// Specified parameter values must correspond to valid ranges of the associated attributes.
        /// </remarks>
        public IList<AttributeParameterValue> AttributeParameterValues { get; set; }

        /// <summary>
        /// Null until a SetStops overload is called. It then holds either feature input or a layer
        /// query, and each call replaces whatever was there before.
        /// </summary>
        internal Features Stops { get; set; }

        /// <summary>
        /// Specify what locations should serve as starting point, ending point and intermediate stops for the route solution.
        /// This function will create <see cref="Graphic"/> objects from each <see cref="MapPoint"/> instances in the input parameter.
        /// </summary>
        /// <param name="stops">stops series</param>
        public void SetStops(IEnumerable<MapPoint> stops)
        {
            // Unlike barriers, stops cannot be cleared; null is rejected.
            if (stops == null)
                throw new ArgumentNullException("stops");

            // The projection is deferred, so graphics are only created when Stops is enumerated,
            // and again on every enumeration. Changes to the source sequence show up at that
            // point.
            SetStops(stops.Select(s => new Graphic(s)));
        }

        /// <summary>
        /// Specify what locations should serve as starting point, ending point and intermediate stops for the route solution.
        /// </summary>
        /// <param name="stops">stops series</param>
        public void SetStops(IEnumerable<Feature> stops)
        {
            if (stops == null)
                throw new ArgumentNullException("stops");

            // The sequence is held as given, not copied.
            Stops = new FeaturesAsFeature(stops);
        }

        /// <summary>
        /// Specify what locations should serve as starting point, ending point and intermediate stops for the route solution.
        /// </summary>
        /// <param name="uri">uri</param>
        public void SetStops(Uri uri)
        {
            if (uri == null)
                throw new ArgumentNullException("uri");

            Stops = new FeaturesAsFeature(uri);
        }

        /// <summary>
        /// Specify what locations should serve as starting point, ending point and intermediate stops for the route solution.
        /// <param name="layerName">name of the layer</param>
        /// </summary>
        public void SetStops(string layerName)
        {
            // A null or empty layerName passes through and is rejected by the four-argument
            // overload.
            SetStops(layerName, null);
        }

        /// <summary>
        /// Specify what locations should serve as starting point, ending point and intermediate stops for the route solution.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        /// <param name="whereClause">attribute query</param>
        public void SetStops(string layerName, string whereClause)
        {
            // No where clause and no spatial filter; the spatial relationship is still set.
            SetStops(layerName, whereClause, null, SpatialRelationship.Intersects);
        }

        /// <summary>
        /// Specify what locations should serve as starting point, ending point and intermediate stops for the route solution.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        /// <param name="whereClause">attribute query</param>
        /// <param name="spatialFilter">spatial query</param>
        /// <param name="spatialRelationship">The spatial relationship to use in querying stops.</param>
        public void SetStops(string layerName, string whereClause, Geometry.Geometry spatialFilter, SpatialRelationship spatialRelationship = SpatialRelationship.Intersects)
        {
            // An empty name also throws ArgumentNullException, not ArgumentException.
            if (string.IsNullOrEmpty(layerName)) throw new ArgumentNullException("layerName");

            // A null whereClause or spatialFilter is simply left out of the JSON request.
            Stops = new FeaturesAsLayer(layerName, whereClause) {Geometry = spatialFilter, SpatialRelationship = spatialRelationship};
        }

        internal Features PointBarriers { get; set; }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>barriers</c> to <c>null</c> to not use any barriers.
        /// This function will create <see cref="Graphic"/> objects from each <see cref="MapPoint"/> instances in the input parameter.
        /// </summary>
        /// <param name="barriers">barriers series</param>
        public void SetPointBarriers(IEnumerable<MapPoint> barriers)
        {
            if (barriers == null)
            {
                // Null clears the point barriers instead of throwing, which differs from stops.
                PointBarriers = null;
            }
            else
            {
                // The Graphic wrapping is deferred, as for stops.
                SetPointBarriers(barriers.Select(s => new Graphic(s)));
            }
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>barriers</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="barriers">barriers series</param>
        public void SetPointBarriers(IEnumerable<Feature> barriers)
        {
            if (barriers == null)
            {
                PointBarriers = null;
            }
            else
            {
                PointBarriers = new FeaturesAsFeature(barriers);
            }
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>uri</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="uri">Uri pointing to the barriers feature layer</param>
        public void SetPointBarriers(Uri uri)
        {
            if (uri == null)
            {
                PointBarriers = null;
            }
            else
            {
                PointBarriers = new FeaturesAsFeature(uri);
            }
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>layerName</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        public void SetPointBarriers(string layerName)
        {
            // Null or empty clears the barriers here, but the overloads taking a where clause
            // throw on the same input.
            if (string.IsNullOrEmpty(layerName))
            {
                PointBarriers = null;
            }
            else
            {
                SetPointBarriers(layerName, null);
            }
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>barrierLocations</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        /// <param name="whereClause">attribute query</param>
        public void SetPointBarriers(string layerName, string whereClause)
        {
            // Unlike the one-argument overload, this path throws for a null or empty layerName
            // rather than clearing.
            SetPointBarriers(layerName, whereClause, null, SpatialRelationship.Intersects);
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>barrierLocations</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        /// <param name="whereClause">attribute query</param>
        /// <param name="spatialFilter">spatial query</param>
        /// <param name="spatialRelationship">The spatial relationship to use in querying point barriers.</param>
        public void SetPointBarriers(string layerName, string whereClause, Geometry.Geometry spatialFilter, SpatialRelationship spatialRelationship = SpatialRelationship.Intersects)
        {
            if (string.IsNullOrEmpty(layerName))
                throw new ArgumentNullException("layerName");

            // Replaces any previous point barriers, whether features or layer.
            PointBarriers = new FeaturesAsLayer(layerName, whereClause) {Geometry = spatialFilter, SpatialRelationship = spatialRelationship};
        }

        internal Features PolylineBarriers { get; set; }

        /// <summary>
        /// Optionally specify what locations should serve as barrier lines for the route solution.
        /// You can set <c>barriers</c> to <c>null</c> to not use any barriers.
        /// This function will create <see cref="Graphic"/> objects from each <see cref="Polyline"/> instances in the input parameter.
        /// </summary>
        /// <param name="barriers">barriers series</param>
        public void SetPolylineBarriers(IEnumerable<Polyline> barriers)
        {
            if (barriers == null)
            {
                // Null clears the line barriers.
                PolylineBarriers = null;
            }
            else
            {
                // Wrapping is deferred, as for the point barriers.
                SetPolylineBarriers(barriers.Select(s => new Graphic(s)));
            }
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>barriers</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="barriers">barriers series</param>
        public void SetPolylineBarriers(IEnumerable<Feature> barriers)
        {
            if (barriers == null)
            {
                PolylineBarriers = null;
            }
            else
            {
                PolylineBarriers = new FeaturesAsFeature(barriers);
            }
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>uri</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="uri">Uri pointing to the barriers feature layer</param>
        public void SetPolylineBarriers(Uri uri)
        {
            if (uri == null)
            {
                PolylineBarriers = null;
            }
            else
            {
                PolylineBarriers = new FeaturesAsFeature(uri);
            }
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>layerName</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        public void SetPolylineBarriers(string layerName)
        {
            // Null or empty clears the barriers. The overloads with a where clause throw instead.
            if (string.IsNullOrEmpty(layerName))
            {
                PolylineBarriers = null;
            }
            else
            {
                SetPolylineBarriers(layerName, null);
            }
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>barrierLocations</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        /// <param name="whereClause">attribute query</param>
        public void SetPolylineBarriers(string layerName, string whereClause)
        {
            // Throws on a null or empty name, unlike the one-argument overload.
            SetPolylineBarriers(layerName, whereClause, null, SpatialRelationship.Intersects);
        }

        /// <summary>
        /// Optionally specify what locations should serve as barriers the route solution.
        /// You can set <c>barrierLocations</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        /// <param name="whereClause">attribute query</param>
        /// <param name="spatialFilter">spatial query</param>
        /// <param name="spatialRelationship">The spatial relationship to use in querying polyline barriers.</param>
        public void SetPolylineBarriers(string layerName, string whereClause, Geometry.Geometry spatialFilter, SpatialRelationship spatialRelationship = SpatialRelationship.Intersects)
        {
            if (string.IsNullOrEmpty(layerName))
                throw new ArgumentNullException("layerName");

            // Replaces any previous polyline barriers.
            PolylineBarriers = new FeaturesAsLayer(layerName, whereClause) {Geometry = spatialFilter, SpatialRelationship = spatialRelationship};
        }

        internal Features PolygonBarriers { get; set; }

        /// <summary>
        /// Optionally specify what locations should serve as barrier polygons for the route solution.
        /// You can set <c>barriers</c> to <c>null</c> to not use any barriers.
        /// This function will create <see cref="Graphic"/> objects from each <see cref="Polygon"/> instances in the input parameter.
        /// </summary>
        /// <param name="barriers">barriers series</param>
        public void SetPolygonBarriers(IEnumerable<Polygon> barriers)
        {
            if (barriers == null)
            {
                // Null clears the polygon barriers.
                PolygonBarriers = null;
            }
            else
            {
                // Wrapping is deferred, as for the other barrier types.
                SetPolygonBarriers(barriers.Select(s => new Graphic(s)));
            }
        }

        /// <summary>
        /// Optionally specify what barriers should be avoided for the route solution.
        /// You can set <c>barriers</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="barriers">barriers series</param>
        public void SetPolygonBarriers(IEnumerable<Feature> barriers)
        {
            if (barriers == null)
            {
                PolygonBarriers = null;
            }
            else
            {
                PolygonBarriers = new FeaturesAsFeature(barriers);
            }
        }

        /// <summary>
        /// Optionally specify what barriers should be avoided for the route solution.
        /// You can set <c>uri</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="uri">Uri pointing to the barriers feature layer</param>
        public void SetPolygonBarriers(Uri uri)
        {
            if (uri == null)
            {
                PolygonBarriers = null;
            }
            else
            {
                PolygonBarriers = new FeaturesAsFeature(uri);
            }
        }

        /// <summary>
        /// Optionally specify what barriers should be avoided for the route solution.
        /// You can set <c>layerName</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        public void SetPolygonBarriers(string layerName)
        {
            // Null or empty clears the barriers. The overloads with a where clause throw instead.
            if (string.IsNullOrEmpty(layerName))
            {
                PolygonBarriers = null;
            }
            else
            {
                SetPolygonBarriers(layerName, null);
            }
        }

        /// <summary>
        /// Optionally specify what barriers should be avoided for the route solution.
        /// You can set <c>barrierLocations</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        /// <param name="whereClause">attribute query</param>
        public void SetPolygonBarriers(string layerName, string whereClause)
        {
            // Throws on a null or empty name, unlike the one-argument overload.
            SetPolygonBarriers(layerName, whereClause, null, SpatialRelationship.Intersects);
        }

        /// <summary>
        /// Optionally specify what barriers should be avoided for the route solution.
        /// You can set <c>barrierLocations</c> to <c>null</c> to not use any barriers.
        /// </summary>
        /// <param name="layerName">name of the layer</param>
        /// <param name="whereClause">attribute query</param>
        /// <param name="spatialFilter">spatial query</param>
        /// <param name="spatialRelationship">The spatial relationship to use in querying polygon barriers.</param>
        public void SetPolygonBarriers(string layerName, string whereClause, Geometry.Geometry spatialFilter, SpatialRelationship spatialRelationship = SpatialRelationship.Intersects)
        {
            if (string.IsNullOrEmpty(layerName))
                throw new ArgumentNullException("layerName");

            // Replaces any previous polygon barriers.
            PolygonBarriers = new FeaturesAsLayer(layerName, whereClause) {Geometry = spatialFilter, SpatialRelationship = spatialRelationship};
        }

        /// <summary>
        /// The restrictions to apply to U-turns while solving the route.
        /// </summary>
        public UTurnRestriction RestrictUTurns { get; set; }

        /// <summary>
        /// If defined network hierarchy rules should be used while solving the route.
        /// </summary>
        /// <remarks>
        /// Ignored if the network dataset does not specify hierarchy attributes.
        /// </remarks>
        public bool UseHierarchy { get; set; }

        /// <summary>
        /// The time at which travel starts.
        /// </summary>
        /// <remarks>
        /// Use the value <c>null</c> for current date and time.
        /// This time can be used with attributes that vary by time.
        /// If the network cost contains time attributes, the travel times will vary as the travel time passes through portions of the network with different traversal costs.
        /// </remarks>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// If time windows exist, respect time windows while solving the route.
        /// </summary>
        /// <remarks>
        /// If this is set to <c>true</c>, then <see cref="Route"/> objects in <see cref="RouteResult.Routes"/> describes the stops in <see cref="Route.OrderedStops"/> which can differ from the input stops.
        /// </remarks>
        /// <seealso cref="Route"/>
        public bool UseTimeWindows { get; set; }

        /// <summary>
        /// The route task is being requested to do optimal reorder on the stop points.
        /// </summary>
        public bool FindBestSequence { get; set; }

        /// <summary>
        /// If staying with the input order on the stop points, should first stop be respected in reorder.
        /// </summary>
        public bool PreserveFirstStop { get; set; }

        /// <summary>
        /// If staying with the input order on the stop points, should last stop be respected in reorder.
        /// </summary>
        public bool PreserveLastStop { get; set; }

        /// <summary>
        /// The shape returned by analysis.
        /// </summary>
        public OutputLine OutputLines { get; set; }

        /// <summary>
        /// The spatial reference of the output geometries
        /// </summary>
        public SpatialReference OutSpatialReference { get; set; }

        /// <summary>
        /// <c>true</c> to return directions.
        /// </summary>
        /// <remarks>
        /// Directions are returned only if they are enabled in the network dataset.
        /// </remarks>
        public bool ReturnDirections { get; set; }

        /// <summary>
        /// Linear unit used for the lengths in the directions.
        /// </summary>
        public LinearUnit DirectionsLengthUnit { get; set; }

        /// <summary>
        /// The language of the directions instructions to be returned in the language that the service publisher designated as primary for the route service (<c>null</c>).
        /// </summary>
        /// <remarks>
        /// Alternate regional variants can be considered supported if the service publisher indicated them as supported.
        /// Otherwise, the primary language that the service was published with will be used.
        /// </remarks>
        public CultureInfo DirectionsLanguage { get; set; }

        /// <summary>
        /// Converts <see cref="DirectionsLanguage"/> to a server-friendly <see cref="string" />.
        /// </summary>
        internal string DirectionsLanguageString
        {
            get
            {
                // Gives the culture name, such as "fr-FR". Null means no language is sent, and the
                // service's primary language is used. InvariantCulture gives an empty string
                // rather than null.
                if (DirectionsLanguage != null)
                    return DirectionsLanguage.Name;
                return null;
            }
        }

        /// <summary>
        /// The name of the template that determines what directions to return.
        /// </summary>
        public string DirectionsStyleName { get; set; }

        /// <summary>
        /// Should input point barriers be returned as part of the solution geometry.
        /// </summary>
        public bool ReturnPointBarriers { get; set; }

        /// <summary>
        /// Should input polyline barriers be returned as part of the solution geometry.
        /// </summary>
        public bool ReturnPolylineBarriers { get; set; }

        /// <summary>
        /// Should input polygon barriers be returned as part of the solution geometry.
        /// </summary>
        public bool ReturnPolygonBarriers { get; set; }

        /// <summary>
        /// If <c>true</c> a Z value will be included in the geometries returned.
        /// </summary>
        public bool ReturnZ { get; set; }

        /// <summary>
        /// If <c>true</c> invalid locations generated errors will be ignored.
        /// </summary>
        public bool IgnoreInvalidLocations { get; set; }

        /// <summary>
        /// <c>true</c> to return routes.
        /// </summary>
        public bool ReturnRoutes { get; set; }

        /// <summary>
        /// The stops associated with the solution if any.
        /// </summary>
        public bool ReturnStops { get; set; }

        /// <summary>
        /// Determines how precise the output geometry is.
        /// </summary>
        public double? OutputGeometryPrecision { get; set; }

        /// <summary>
        /// Defines the precision unit to use.
        /// </summary>
        public LinearUnit OutputGeometryPrecisionUnit { get; set; }
    }
}
