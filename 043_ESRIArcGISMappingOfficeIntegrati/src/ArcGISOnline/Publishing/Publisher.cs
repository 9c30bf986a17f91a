// Written from its callers.
using System;
using System.Collections.Generic;
using System.Text;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing
{
    /// <summary>
    /// Publishes a data file as a hosted feature service on the online portal: adds the file as an item
    /// of the user, publishes it with the given publish parameters, then shares the new service item.
    /// The outcome (service URL and item id, or the error text) comes back as OnPublishServiceComplete.
    /// </summary>
    public class Publisher
    {
        /// <summary>
        /// Sends files to the portal's sharing REST API. GenerateFeatures makes one request that
        /// turns text into a feature collection. PublishService chains three requests (addItem with
        /// the file, publish of that item, and share of the new service item), each started in the
        /// previous one's callback on a worker thread. Sharing prefers the configured sharing URL
        /// over one built from portalUrl. Complete packs the outcome for both this class and
        /// PortalPublisher.
        /// </summary>
        private readonly string portalUrl;

        /// <summary>
        /// Used only by GenerateFeatures, which reads the fallback token at call time.
        /// </summary>
        private readonly string token;

        public Publisher(string portalUrl)
        {
            this.portalUrl = portalUrl == null ? null : portalUrl.TrimEnd('/');
        }

        /// <summary>A publisher sending the given token (the signed-in user's when null).</summary>
        public Publisher(string portalUrl, string token, bool useSSL)
            : this(portalUrl)
        {
            this.token = token;
        }

        /// <summary>
        /// Has the portal turn a file (CSV text here) into features with the given publish parameters (how
        /// locations are found); the feature collection comes back as OnGenerateFeaturesComplete.
        /// </summary>
        public void GenerateFeatures(string fileType, string content, string publishParameters, bool isFileContent, bool asynchronous,
            Action<OnGenerateFeaturesComplete> onComplete, object userState = null)
        {
            var parameters = new Dictionary<string, string>
            {
                { "filetype", fileType },
                { "publishParameters", publishParameters }
            };
            // With isFileContent the content goes as a multipart file part instead of the text
            // parameter. Otherwise it is form-encoded as text and no file is attached.
            if (!isFileContent)
                parameters["text"] = content;
            PortalRequest.Send(Sharing + "/content/features/generate", parameters, true, token ?? Five20Environment.ArcGISOnline.User.GetToken(), (result, error) =>
            {
                if (onComplete == null)
                    return;
                // On success, ResponseText holds the whole reply serialized again. On error, it
                // holds the exception message. FeatureCollection is read whatever the outcome, so
                // it is null when the request failed outright.
                onComplete(new OnGenerateFeaturesComplete
                {
                    UserState = userState,
                    ErrorOccured = error != null,
                    ResponseText = error != null ? error.Message : JsonValues.ToJson(result),
                    FeatureCollection = JsonValues.GetDictionary(result, "featureCollection")
                });
            }, isFileContent ? Encoding.UTF8.GetBytes(content ?? string.Empty) : null, isFileContent ? "file" : null);
        }

        private string Sharing
        {
            get { return Five20Environment.ConfigurationUrls.Sharing ?? portalUrl + "/sharing/rest"; }
        }

        public void PublishService(string fileContents, string username, string publishParameters, string title, string fileType,
            bool shareWithEveryone, bool shareWithOrganization, string[] shareWithGroups, Action<OnPublishServiceComplete> onComplete, object userState)
        {
            // This method always uses the signed-in user's token. It is read once and reused by
            // all three requests.
            string token = Five20Environment.ArcGISOnline.User.GetToken();
            string userContent = Sharing + "/content/users/" + username;
            var addParameters = new Dictionary<string, string>
            {
                { "title", title },
                { "type", fileType == "csv" ? "CSV" : fileType },
                { "tags", title }
            };
            PortalRequest.Send(userContent + "/addItem", addParameters, true, token, (added, addError) =>
            {
                string fileItemId = JsonValues.GetString(added, "id");
                // Publish needs the file item's id, so a reply without one ends the chain.
                if (addError != null || string.IsNullOrEmpty(fileItemId))
                {
                    Complete(onComplete, addError, null, null, userState);
                    return;
                }
                var publishParams = new Dictionary<string, string>
                {
                    { "itemId", fileItemId },
                    { "filetype", fileType },
                    { "publishParameters", publishParameters }
                };
                PortalRequest.Send(userContent + "/publish", publishParams, true, token, (published, publishError) =>
                {
                    IDictionary<string, object> service = null;
                    // Only the first entry of services is used. If the array is missing or empty,
                    // service stays null and every read from it gives null.
                    foreach (object entry in JsonValues.GetArray(published, "services"))
                    {
                        service = entry as IDictionary<string, object>;
                        break;
                    }
                    // The request itself can succeed while its first service carries its own error
                    // object. That error is checked after the request's own error.
                    Exception error = publishError ?? JsonValues.GetError(service);
                    string serviceUrl = JsonValues.GetString(service, "serviceurl");
                    string serviceItemId = JsonValues.GetString(service, "serviceItemId");
                    // Sharing needs the new service item id, so its absence ends the chain.
                    if (error != null || string.IsNullOrEmpty(serviceItemId))
                    {
                        Complete(onComplete, error, serviceUrl, serviceItemId, userState);
                        return;
                    }
                    var shareParameters = new Dictionary<string, string>
                    {
                        { "everyone", shareWithEveryone ? "true" : "false" },
                        { "org", shareWithOrganization ? "true" : "false" },
                        { "groups", shareWithGroups == null ? string.Empty : string.Join(",", shareWithGroups) }
                    };
                    PortalRequest.Send(userContent + "/items/" + serviceItemId + "/share", shareParameters, true, token, (shared, shareError) =>
                    {
                        Complete(onComplete, shareError, serviceUrl, serviceItemId, userState);
                    });
                });
            }, Encoding.UTF8.GetBytes(fileContents ?? string.Empty), "file");
        }

        /// <summary>
        /// ErrorOccured and ResponseText come from the exception. URL and item id are passed
        /// through even on failure. A null onComplete means nothing is reported.
        /// </summary>
        internal static void Complete(Action<OnPublishServiceComplete> onComplete, Exception error, string serviceUrl, string itemId, object userState)
        {
            if (onComplete == null)
                return;
            onComplete(new OnPublishServiceComplete
            {
                ErrorOccured = error != null,
                ResponseText = error == null ? null : error.Message,
                ServiceUrl = serviceUrl,
                ItemId = itemId,
                UserState = userState
            });
        }
    }
}
