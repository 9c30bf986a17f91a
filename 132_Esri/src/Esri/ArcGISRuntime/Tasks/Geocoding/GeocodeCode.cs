namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Values are implicit by order, from FileNotFound 0 to InternalError 10. Inserting a code
    /// renumbers every code after it, so keep new codes at the end.
    /// </summary>
    internal enum GeocodeCode
    {
        FileNotFound = 0, // The file was not found

        UnsupportedFileFormat, // The file format is not supported

        UnsupportedSpatialReference, // The spatial reference is not supported

        UnsupportedProjectionTransformation, // The projection transformation is not supported

        GeocoderCreation, // The geocoder could not be created

        IntersectionsNotSupported, // Intersections are not supported

        UninitializedGeocodeTask, // The geocode task is not initialized

        InvalidLocatorProperties, // The locator has an invalid set of properties

        RequiredFieldMissing, // A required field is missing

        CannotReadAddress, //  The address cannot be read

        InternalError, // An internal error occurred
    }
}
