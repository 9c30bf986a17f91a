namespace ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing
{
    public class FileInfo
    {
        public string FileParameterName { get; set; }
        public string FileName { get; set; }
        public string FileContents { get; set; }
        public string FileContentType { get; set; }
    }

    /// <summary>
    /// Base result of a post: ResponseText holds the raw reply and ErrorOccured flags failure. The
    /// classes below add per-operation fields.
    /// </summary>
    public class OnPostComplete : System.EventArgs
    {
        public object UserState { get; set; }
        public bool ErrorOccured { get; set; }
        public string ResponseText { get; set; }
    }

    /// <summary>
    /// Publishing can report several job ids for one item, so JobIds is an array.
    /// </summary>
    public class OnPublishServiceComplete : OnPostComplete
    {
        public string[] JobIds { get; set; }
        public string ItemId { get; set; }
        public string ServiceUrl { get; set; }
    }

    public class OnGenerateFeaturesComplete : OnPostComplete
    {
        public System.Collections.Generic.IDictionary<string, object> FeatureCollection { get; set; }
    }

    //
    // Summary:
    //     Event arguments data contract for the analyze operation.
    public class OnAnalizeComplete : OnPostComplete
    {
        /// <summary>
        /// Holds the publish parameters returned by analyze, which are later passed to generate.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, object> PublishParameters { get; set; } 
    }
    //
    // Summary:
    //     Event arguments data contract for Sharing API item/add operation.
    public class OnItemAddComplete : OnPostComplete
    {
        public string ItemId { get; set; }
        public string FileName { get; set; }
    }

    //
    // Summary:
    //     Event arguments data contract for Sharing API generateToken operation.
    public class OnTokenComplete : OnPostComplete
    {
        public string Token { get; set; }
    }

    //
    // Summary:
    //     Event arguments data contract for Sharing API item/share operation.
    public class OnShareComplete : OnPostComplete
    {
        public bool Success { get; set; }
    }

    //
    // Summary:
    //     Event arguments data contract for Sharing API item/delete operation.
    public class OnItemDeleteComplete : OnPostComplete
    {
        public bool Success { get; set; }
    }
}
