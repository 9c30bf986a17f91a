// Stands in for the route and place finder client library: the JSON answer of a map service's
// identify (object IDs) and htmlPopup (content) requests.
namespace WebServices
{
    public class IdentifyRestJSONResponse
    {
        public Error error { get; set; }
        public string[] objectIds { get; set; }
        public string content { get; set; }
    }
}
