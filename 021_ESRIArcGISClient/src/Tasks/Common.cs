using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Defines the colorspace algorithm to use.
    /// </summary>
    public enum Algorithm
    {
        /// <summary>
        /// HSV color space algorithm.
        /// </summary>
        HSVAlgorithm = 0,
        /// <summary>
        /// CIELab color space algorithm.
        /// </summary>
        CIELabAlgorithm = 1,
        /// <summary>
        /// LabLCh color space algorithm.
        /// </summary>
        LabLChAlgorithm = 2
    }

    /// <summary>
    /// Identifies the unit of area.
    /// </summary>
    public enum AreaUnit
    {
        /// <summary>
        /// Default unit.
        /// </summary>
        Default,
        /// <summary>
        /// Square inches.
        /// </summary>
        SquareInches,
        /// <summary>
        /// Square Feet.
        /// </summary>
        SquareFeet,
        /// <summary>
        /// Square Yards.
        /// </summary>
        SquareYards,
        /// <summary>
        /// Acres.
        /// </summary>
        Acres,
        /// <summary>
        /// Square miles.
        /// </summary>
        SquareMiles,
        /// <summary>
        /// Square millimeters.
        /// </summary>
        SquareMillimeters,
        /// <summary>
        /// Square centimeters.
        /// </summary>
        SquareCentimeters,
        /// <summary>
        /// Square decimeters.
        /// </summary>
        SquareDecimeters,
        /// <summary>
        /// Square meters.
        /// </summary>
        SquareMeters,
        /// <summary>
        /// Ares.
        /// </summary>
        Ares,
        /// <summary>
        /// Hectares.
        /// </summary>
        Hectares,
        /// <summary>
        /// Square kilometers.
        /// </summary>
        SquareKilometers
    }

    /// <summary>
    /// Identifies the type of area calculation to perform. Area can be projection-dependent or independent of the specific projection used.
    /// </summary>
    public enum CalculationType
    {
        /// <summary>
        /// Use the specified spatial reference units, or, if a spatial reference is not specified, use the coordinate system of the Map Service definition.
        /// </summary>
        Planar,
        /// <summary>
        /// Determine the result independent of projection and datums.
        /// </summary>
        Geodesic,
        /// <summary>
        /// Preserve the shape by projecting the output spatial reference, or if an output spatial reference is not specified, use the shape’s spatial reference.
        /// </summary>
        PreserveShape,
    }

    /// <summary>
    /// Defines the method for classifying the data.
    /// </summary>
    public enum ClassificationMethod
    {
        /// <summary>
        /// The features are divided into classes whose boundaries are set where there are relatively large differences in the data values.
        /// </summary>
        NaturalBreaks,
        /// <summary>
        /// The range of values in the dataset is divided into equal size. However, there may not be the same number of features in each class.
        /// </summary>
        EqualInterval,
        /// <summary>
        /// The features are divided into classes that contain approximately the same number of features.
        /// </summary>
        Quantile,
        /// <summary>
        /// The mean and standard deviation are calculated from the data values and the features are separated into classes based on their distances from the mean.
        /// </summary>
        StandardDeviation
    }

    /// <summary>
    /// Determines the method by which the z-values are added to the resultant polylines.
    /// </summary>
    public enum CurveExtension
    {
        /// <summary>
        /// The endpoints move.
        /// </summary>
        RelocateEnds = 1,
        /// <summary>
        /// Each new endpoint copies attribute values from the original endpoint of the input line feature.
        /// </summary>
        KeepEndAttributes = 2,
        /// <summary>
        /// New endpoints receive null attributes.
        /// </summary>
        NoEndAttributes = 4,
        /// <summary>
        /// Instructs the tool to not extend input features at the from end.
        /// </summary>
        NoExtendAtFrom = 8,
        /// <summary>
        /// Instructs the tool to not extend input features at the to end.
        /// </summary>
        NoExtendAtTo = 16,
        /// <summary>
        /// Uses the default curve extension method.
        /// </summary>
        DefaultCurveExtension = 0
    }

    /// <summary>
    /// Identifies the unit of direction.
    /// </summary>
    public enum DirectionUnit
    {
        /// <summary>
        /// Default unit.
        /// </summary>
        Default,
        /// <summary>
        /// Radian.
        /// </summary>
        Radians,
        /// <summary>
        /// Clock angle. Degree (decimal).
        /// </summary>
        DecimalDegrees,
        /// <summary>
        /// Degree, minute, second.
        /// </summary>
        DegreesMinutesSeconds,
        /// <summary>
        /// Gradian.
        /// </summary>
        Gradians,
        /// <summary>
        /// Gons
        /// </summary>
        Gons,
    }

    /// <summary>
    /// Defines the number of facilities to return.
    /// </summary>
    public enum FacilityReturnType
    {
        /// <summary>
        /// Return all facilities having a complete route.
        /// </summary>
        ServerFacilityReturnAll,
        /// <summary>
        /// Return a single facility.
        /// </summary>
        ServerFacilityReturn
    }

    /// <summary>
    /// Denotes whether the travel direction is from the facility to incidents or incidents to the facility.
    /// </summary>
    public enum FacilityTravelDirection
    {
        /// <summary>
        /// Directs travel from the facility to the incidents.
        /// </summary>
        TravelDirectionFromFacility,
        /// <summary>
        /// Directs travel from the incidents to the facility.
        /// </summary>
        TravelDirectionToFacility
    }

    /// <summary>
    /// Identifies the type of the GPMessage by severity.
    /// </summary>
    public enum GPMessageType
    {
        /// <summary>
        /// Represents extra information or warning.
        /// </summary>
        Informative,
        /// <summary>
        /// Represents warning information.
        /// </summary>
        Warning,
        /// <summary>
        /// Represents the error message from the service.
        /// </summary>
        Error,
        /// <summary>
        /// This message is for mobile only.
        /// </summary>
        Empty,
        /// <summary>
        /// This message is for mobile only.
        /// </summary>
        Abort
    }

    /// <summary>
    /// Identifies the behavior if the output feature or raster already exists.
    /// </summary>
    public enum GeodataTransformApplyMethod
    {
        /// <summary>
        /// Appends additional features to an existing dataset exists.
        /// </summary>
        Append,
        /// <summary>
        /// Overwrites an existing dataset of the same name in the specified workspace.
        /// </summary>
        Overwrite,
        /// <summary>
        /// Deletes an existing dataset of the same name in the workspace before copying the new dataset
        /// to the specified workspace.
        /// </summary>
        Replace
    }

    /// <summary>
    /// Determines how corners are to be handled for the output geometry returned by the buffer operation.
    /// </summary>
    public enum GeometryOffset
    {
        /// <summary>
        /// Any corners will be squared off at twice the offset distance.
        /// </summary>
        Mitered,
        /// <summary>
        /// Any corners will be squared off once at the offset distance.
        /// </summary>
        Bevelled,
        /// <summary>
        /// Any corners will be rounded according to the offset distance.
        /// </summary>
        Rounded
    }

    /// <summary>
    /// Type of spatial relationship for the operation being performed.
    /// </summary>
    public enum GeometryRelation
    {
        /// <summary>
        /// Returns a set of geometries that span the intersection of a polytine or poygon with another geometry type.
        /// The geometry intersection will be a polyline if the origin geometry is a polyline, and is a polygon if the
        /// origin geometry is a polygon.
        /// </summary>
        esriGeometryRelationCross,
        /// <summary>
        /// Indicates that the intersection of the two geometries does not result in any sort of intersection.
        /// </summary>
        esriGeometryRelationDisjoint,
        /// <summary>
        /// Determines whether a query geometry is fully contained by the specified geometry.
        /// </summary>
        esriGeometryRelationIn,
        /// <summary>
        /// Determines whether the interior of a query geometry intersects with the specified geometry.
        /// </summary>
        esriGeometryRelationInteriorIntersection,
        /// <summary>
        /// Returns the set of geometries where the intersection of the two geometries results in a geometric type
        /// of a lower dimension.
        /// </summary>
        esriGeometryRelationIntersection,
        /// <summary>
        /// Returns the set of geometries where the intersection of the two geometries results in a geometry having a highest dimension
        /// that is identical to the polyline input: a line.
        /// </summary>
        esriGeometryRelationLineCoincidence,
        /// <summary>
        /// Returns the set of geometries that have a geometric intersection with a lineal geometry.
        /// </summary>
        esriGeometryRelationLineTouch,
        /// <summary>
        /// Returns the set of geometries having the same topological type and the same highest dimension as another geometry.
        /// </summary>
        esriGeometryRelationOverlap,
        /// <summary>
        /// Returns the set of geometries that have a geometric intersection with a punctual geometry.
        /// </summary>
        esriGeometryRelationPointTouch,
        /// <summary>
        /// Returns the set of geometries that have a geometric intersection with another geometry.
        /// </summary>
        esriGeometryRelationTouch,
        /// <summary>
        /// Returns the set of geometries that contain another geometry.
        /// </summary>
        esriGeometryRelationWithin,
        /// <summary>
        /// An intersection pattern is passed from the client that the service must use.
        /// </summary>
        esriGeometryRelationRelation,
    }

    /// <summary>
    /// Specifies the type of geometry in a spatial query.
    /// </summary>
    public enum GeometryType
    {
        /// <summary>
        /// This type is for envelopes provided as the geometry on a <see cref="ESRI.ArcGIS.Client.Tasks.Query">Query</see>.
        /// </summary>
        Envelope = 0,
        /// <summary>
        /// This type is for <see cref="ESRI.ArcGIS.Client.Geometry.MultiPoint">MultiPoint</see> geometries having one or more points.
        /// </summary>
        MultiPoint = 1,
        /// <summary>
        /// This type is for <see cref="ESRI.ArcGIS.Client.Geometry.MapPoint">MapPoint</see> geometries.
        /// </summary>
        Point = 2,
        /// <summary>
        /// This type is for <see cref="ESRI.ArcGIS.Client.Geometry.Polygon">Polygon</see> geometries having one or more rings.
        /// </summary>
        Polygon = 3,
        /// <summary>
        /// This type is for <see cref="ESRI.ArcGIS.Client.Geometry.Polyline">Polyline</see> geometries having one or more paths.
        /// </summary>
        Polyline = 4
    }

    /// <summary>
    /// Defines an interface for geodata transformations
    /// </summary>
    public interface IGeodataTransformation : IJsonSerializable
    {
        /// <summary>
        /// Specifies the output spatial reference of geodata transformations that specify
        /// only the source and destination datums but do not indicate grid files
        /// where the input spatial reference does not match the spatial reference of the input features.
        /// </summary>
        SpatialReference SpatialReference { get; set; }
    }

    /// <summary>
    /// Specifies which display properties are visible through the <see cref="P:ESRI.ArcGIS.Client.IdentifyParameters.LayerOption">IdentifyParameters.LayerOption</see> property.
    /// </summary>
    public enum LayerOption
    {
        /// <summary>
        /// Returns the attributes and geometries of features drawn on the top layer.  The features drawn on top may differ from visible features since the top layer display properties may be turned off.
        /// </summary>
        top,
        /// <summary>
        /// Returns the attributes and geometries for sub-layers that are visible in the map.  If a sub-layer is turned off, none of its features will be returned.
        /// </summary>
        visible,
        /// <summary>
        /// Returns the attributes and geometries for all sub-layers.
        /// </summary>
        all,
    }
}
