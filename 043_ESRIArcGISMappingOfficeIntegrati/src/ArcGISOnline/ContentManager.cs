// Written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// Portal content through the sharing REST API: search, read items and their data, add, update,
    /// share, unshare and delete the user's items.
    /// </summary>
    public class ContentManager
    {
        /// <summary>
        /// The URLs and the token are read from the environment on every call, so a sign-in or a
        /// settings change applies to the next request.
        /// </summary>
        private readonly ArcGISOnlineEnvironment environment;

        internal ContentManager(ArcGISOnlineEnvironment environment)
        {
            this.environment = environment;
        }

        private string Sharing
        {
            get { return environment.Urls.Sharing; }
        }

        private string Token
        {
            get { return environment.User.GetToken(); }
        }

        private string UserContentUrl
        {
            get
            {
                User user = environment.User.Current;
                return Sharing + "/content/users/" + (user == null ? string.Empty : user.Username);
            }
        }

        /// <summary>
        /// start and num are sent as given, and NextStart in the result comes from the reply for
        /// the next page. searchTitle and searchOwner are never sent; they are only copied into the
        /// result for the caller.
        /// </summary>
        public void Search(string query, string sort, int start, int num, string searchTitle, string searchOwner, EventHandler<ContentSearchEventArgs> callback)
        {
            var parameters = new Dictionary<string, string>
            {
                { "q", query },
                { "start", start.ToString() },
                { "num", num.ToString() }
            };
            // sortField is sent only when a sort is given.
            if (!string.IsNullOrEmpty(sort))
                parameters["sortField"] = sort;
            PortalRequest.Send(Sharing + "/search", parameters, false, Token, (json, error) =>
            {
                SearchResult result = null;
                // On error Result stays null, so handlers must check Error before they read
                // Result.
                if (error == null)
                {
                    // The counts are read as longs and narrowed to int. OfType skips any entry of
                    // "results" that is not a JSON object.
                    result = new SearchResult
                    {
                        Query = query,
                        Title = searchTitle,
                        Owner = searchOwner,
                        Start = (int)JsonValues.GetLong(json, "start"),
                        NextStart = (int)JsonValues.GetLong(json, "nextStart"),
                        TotalCount = (int)JsonValues.GetLong(json, "total"),
                        Items = JsonValues.GetArray(json, "results").OfType<IDictionary<string, object>>().Select(i => new ContentItem(i, Sharing)).ToArray()
                    };
                }
                Raise(callback, new ContentSearchEventArgs { Error = error, Result = result });
            });
        }

        public void GetItem(string id, EventHandler<ContentItemEventArgs> callback)
        {
            PortalRequest.Send(Sharing + "/content/items/" + id, null, false, Token, (json, error) =>
            {
                // The item is built only when there is no error, but Id is always passed back so
                // the caller can match the reply to its request.
                Raise(callback, new ContentItemEventArgs { Error = error, Id = id, Item = error == null ? new ContentItem(json, Sharing) : null });
            });
        }

        /// <summary>
        /// Hands back the item's data as text, or null where it cannot be read.
        /// </summary>
        public void GetData(string id, Action<string> callback)
        {
            // SendNow blocks, so it runs on a thread-pool thread, and the callback runs there too.
            // A caller that touches Excel or the UI has to switch back to its own thread.
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
                string data = null;
                try
                {
                    data = PortalRequest.SendNow(Sharing + "/content/items/" + id + "/data", null, false, Token, null, null);
                    // A reply that parses as a portal error counts as unreadable, like a thrown
                    // exception, so the callback gets null in both cases.
                    if (JsonValues.GetError(JsonValues.Parse(data)) != null)
                        data = null;
                }
                catch (Exception)
                {
                    data = null;
                }
                if (callback != null)
                    callback(data);
            });
        }

        public void GetRelatedItems(string id, string relationshipType, string direction, EventHandler<ContentItemsEventArgs> callback)
        {
            var parameters = new Dictionary<string, string> { { "relationshipType", relationshipType }, { "direction", direction } };
            PortalRequest.Send(Sharing + "/content/items/" + id + "/relatedItems", parameters, false, Token, (json, error) =>
            {
                ContentItem[] items = error == null
                    ? JsonValues.GetArray(json, "relatedItems").OfType<IDictionary<string, object>>().Select(i => new ContentItem(i, Sharing)).ToArray()
                    : null;
                Raise(callback, new ContentItemsEventArgs { Error = error, Items = items });
            });
        }

        /// <summary>
        /// Adds the item to the user's content (related to OriginItemId where that is set); the new id
        /// comes back in the event.
        /// </summary>
        public void AddItem(ContentItem item, Action<ContentItemEventArgs> callback)
        {
            // The type comes from ItemType and falls back to Type when ItemType is null.
            var parameters = GetItemParameters(item);
            parameters["type"] = item.ItemType ?? item.Type;
            parameters["overwrite"] = item.Overwrite ? "true" : "false";
            // The relationship is sent only when both values are set; either one alone is ignored.
            if (!string.IsNullOrEmpty(item.OriginItemId) && !string.IsNullOrEmpty(item.RelationshipType))
            {
                parameters["originItemId"] = item.OriginItemId;
                parameters["relationshipType"] = item.RelationshipType;
            }
            // The thumbnail bytes go with the request under the name "thumbnail". The new id is
            // read from "id" in the reply, and the item passed in is handed back unchanged.
            PortalRequest.Send(UserContentUrl + "/addItem", parameters, true, Token, (json, error) =>
            {
                string id = error == null ? JsonValues.GetString(json, "id") : null;
                if (callback != null)
                    callback(new ContentItemEventArgs { Error = error, Id = id, Item = item });
            }, item.ThumbnailBytes, "thumbnail");
        }

        public void UpdateItem(ContentItem item, Action<ContentItemEventArgs> callback)
        {
            var parameters = GetItemParameters(item);
            // Sends the same fields as AddItem but no type, overwrite or relationship. The target
            // is item.Id, which the event carries back.
            PortalRequest.Send(UserContentUrl + "/items/" + item.Id + "/update", parameters, true, Token, (json, error) =>
            {
                if (callback != null)
                    callback(new ContentItemEventArgs { Error = error, Id = item.Id, Item = item });
            }, item.ThumbnailBytes, "thumbnail");
        }

        public void ShareItem(ContentItem item, bool everyone, bool organization, string[] groups, EventHandler<RequestEventArgs> callback)
        {
            ShareItem(item.Id, everyone, organization, groups, callback);
        }

        public void ShareItem(string itemId, bool everyone, bool organization, string[] groups, EventHandler<RequestEventArgs> callback)
        {
            // Groups are joined with commas, so {"g1","g2"} becomes "g1,g2"; a null array sends an
            // empty string.
            var parameters = new Dictionary<string, string>
            {
                { "everyone", everyone ? "true" : "false" },
                { "org", organization ? "true" : "false" },
                { "groups", groups == null ? string.Empty : string.Join(",", groups) }
            };
            PortalRequest.Send(UserContentUrl + "/items/" + itemId + "/share", parameters, true, Token, (json, error) =>
            {
                Raise(callback, new RequestEventArgs { Error = error });
            });
        }

        public void UnshareItem(ContentItem item, string[] groups, EventHandler<RequestEventArgs> callback)
        {
            UnshareItem(item.Id, groups, callback);
        }

        public void UnshareItem(string itemId, string[] groups, EventHandler<RequestEventArgs> callback)
        {
            var parameters = new Dictionary<string, string> { { "groups", groups == null ? string.Empty : string.Join(",", groups) } };
            PortalRequest.Send(UserContentUrl + "/items/" + itemId + "/unshare", parameters, true, Token, (json, error) =>
            {
                Raise(callback, new RequestEventArgs { Error = error });
            });
        }

        public void Delete(ContentItem item, EventHandler<ContentItemEventArgs> callback)
        {
            PortalRequest.Send(UserContentUrl + "/items/" + item.Id + "/delete", null, true, Token, (json, error) =>
            {
                Raise(callback, new ContentItemEventArgs { Error = error, Id = item.Id, Item = item });
            });
        }

        /// <summary>
        /// Tags and keywords become comma-separated lists; a null array leaves that value null.
        /// </summary>
        private static Dictionary<string, string> GetItemParameters(ContentItem item)
        {
            var parameters = new Dictionary<string, string>
            {
                { "title", item.Title },
                { "description", item.Description },
                { "tags", item.Tags == null ? null : string.Join(",", item.Tags) },
                { "typeKeywords", item.TypeKeywords == null ? null : string.Join(",", item.TypeKeywords) },
                { "url", item.Item },
                { "text", item.Text }
            };
            // For example, [[-120,30],[-110,40]] becomes "-120,30,-110,40". Invariant culture
            // keeps the decimal point a dot, so the commas only separate the four numbers.
            if (item.Extent != null && item.Extent.Length == 2)
                parameters["extent"] = string.Join(",", item.Extent[0].Concat(item.Extent[1]).Select(v => v.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            return parameters;
        }

        /// <summary>
        /// The manager is passed as the sender, and nothing happens for a null callback.
        /// </summary>
        private void Raise<T>(EventHandler<T> callback, T args) where T : EventArgs
        {
            if (callback != null)
                callback(this, args);
        }
    }
}
