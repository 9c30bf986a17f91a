/*
 * Declares internal interfaces that let different wrapper types expose a shared member set, such
 * as an API key, attributes and geometry, a floor definition, an instance id or JSON output. Code
 * can then work with any implementer through the interface type.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreAPIKeyResource
    {
        string APIKey { get; set; }
    }

    internal interface ICoreFeatureSet
    {
        CoreArray Fields { get; }

        CoreGeometryType GeometryType { get; }

        CoreSpatialReference SpatialReference { get; }

        CoreIterator Iterator();
    }

    internal interface ICoreFloorAware
    {
        CoreLayerFloorDefinition FloorDefinition { get; set; }
    }

    internal interface ICoreGeoElement
    {
        CoreDictionary Attributes { get; }

        CoreGeometry Geometry { get; set; }

        CorePoint ComputeCalloutLocation(CorePoint tapLocation, CoreMapView mapView);
    }

    internal interface ICoreGeodatabaseDataset
    {
        CoreGeodatabase Geodatabase { get; }

        string Name { get; }

        CoreGeodatabaseDatasetType Type { get; }
    }

    internal interface ICoreInstanceId
    {
        long InstanceId { get; }
    }

    internal interface ICoreJSONSerializable
    {
        /// <summary>
        /// UnknownJSON and UnsupportedJSON are obsolete with a message only, so using them compiles
        /// with a warning; ToJSON below returns the data as a string.
        /// </summary>
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        CoreDictionary UnknownJSON { get; }

        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        CoreDictionary UnsupportedJSON { get; }

        string ToJSON();
    }
}
