using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// Determines how the ends of the line are a part of a relationship.
    /// </summary>
    public enum Cardinality
    {
        /// <summary>
        /// Each end of the line is exactly one of an instance of an object (e.g., many students to one locker).
        /// </summary>
        OneToOne,
        /// <summary>
        /// One end of the line is one to many instances of objects (e.g., many students to one mathematics class).
        /// </summary>
        OneToMany,
        /// <summary>
        /// One end of the line is one to many instances of objects and the other end is one to many instances of objects (e.g., many students to many classes).
        /// </summary>
        ManyToMany
    }

    /// <summary>
    /// Defines the tool to use when editing features using the FeatureGraphicsLayer
    /// </summary>
    public enum FeatureEditTool
    {
        /// <summary>
        /// No tool selected, editing is not permitted when this tool is selected.
        /// </summary>
        None,
        /// <summary>
        /// Create a new point feature.
        /// </summary>
        Point,
        /// <summary>
        /// Create a new line feature.
        /// </summary>
        Line,
        /// <summary>
        /// Create a new polygon feature while specifying individual vertices.
        /// </summary>
        Polygon,
        /// <summary>
        /// Create a new polygon feature while specifying individual vertices and have the vertices automatically populated.
        /// </summary>
        AutoCompletePolygon,
        /// <summary>
        /// Create a new ellipse feature, defined by two points which determine the diameters of the ellipse.
        /// </summary>
        Ellipse,
        /// <summary>
        /// Create a new circle feature, specified by a centre and a radius.
        /// </summary>
        Circle,
        /// <summary>
        /// Create a new rectangle feature, defined by two corners.
        /// </summary>
        Rectangle,
        /// <summary>
        /// Create a new polygon feature by freehand drawing specifying individual vertices.
        /// </summary>
        Freehand,
        /// <summary>
        /// Create a new polygon feature by freehand drawing specifying individual vertices and have the vertices automatically populated.
        /// </summary>
        AutoCompleteFreehand,
    }

    /// <summary>
    /// Determines the role of the feature in the relationship.
    /// </summary>
    public enum Role
    {
        /// <summary>
        /// Specifies that the feature is the origin in the relationship.
        /// </summary>
        Origin,
        /// <summary>
        /// Specifies that the feature is the destination in the relationship.
        /// </summary>
        Destination
    }
}
