namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    /// <summary>
    /// Map layer error kinds; several match map source codes in ValidationErrorCodes. None means no
    /// error.
    /// </summary>
    public enum ErrorType
    {
        // spatial reference mismatch
        SpatialRefeferenceMismatch,
        // checksum error
        Checksum,
        // data source not found
        NotFound,
        // credential error 
        Credential,
        // token error
        Token,
        // a logging field is required for editable layer
        LoggingFieldRequired,
        // a identity field is required for editable layer
        IdentityFieldRequired,
        // AutoFill layer is not visible
        AutoFillAttentionRequired,
        // unknown error
        Unknown,
        // featureservice with editable feature layer must have uniquevalues set
        InvalidUniqueValue,
        // no error
        None
    }

}
