// Written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Search categories of the map enrichment server named in the settings: the category list
    /// (categories.json: [{"tag", "displayName", "url", "urlOver"}]) and each category's two icons.
    /// </summary>
    public static class MapEnrichmentSupport
    {
        public static void LoadMapEnrichmentCategories(SearchViewModel viewModel)
        {
            // The server setting is read on the calling thread; with no server or no view model
            // nothing is queued, and the pane's categories stay as they are.
            string server = ApplicationSettings.Instance.MapEnrichmentServer;
            if (viewModel == null || string.IsNullOrEmpty(server))
                return;
            // Download and parsing run on a pool thread, so the caller returns at once; results
            // reach the view model only through its thread-safe loader.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    string json;
                    using (var client = new WebClient())
                        json = client.DownloadString(server.TrimEnd('/') + "/categories.json");
                    // The JSON must be a top-level array; an object or any other value gives null,
                    // and the work item ends without touching the view model.
                    var items = new JavaScriptSerializer().DeserializeObject(json) as object[];
                    if (items == null)
                        return;
                    // Array entries that are not JSON objects are skipped, and a missing key
                    // leaves that field null.
                    var categories = items.OfType<IDictionary<string, object>>().Select(c => new SearchViewModel.SearchCategoryItem
                    {
                        Tag = Get(c, "tag"),
                        DisplayName = Get(c, "displayName"),
                        Url = Get(c, "url"),
                        UrlOver = Get(c, "urlOver")
                    }).ToList();
                    viewModel.LoadWebCategoriesThreadSafe(categories);
                }
                catch (Exception)
                {
                    // Without the server's list the pane keeps no categories.
                }
            });
        }

        /// <summary>
        /// Loads an icon and makes it the item's default (or selected) image.
        /// </summary>
        public static void LoadCategoryImageAsync(string url, SearchViewModel.SearchCategoryItem item, bool isDefaultImage, SearchViewModel viewModel)
        {
            if (string.IsNullOrEmpty(url) || item == null)
                return;
            // The icon is fetched on a pool thread like the category list, and the view model
            // refreshes its icons only after the image is set.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    byte[] data;
                    using (var client = new WebClient())
                        data = client.DownloadData(url);
                    var image = new BitmapImage();
                    image.BeginInit();
                    image.StreamSource = new MemoryStream(data);
                    // OnLoad reads the whole stream during EndInit, so the image does not depend
                    // on the memory stream afterwards.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.EndInit();
                    // Freezing lets the image, built on a pool thread, be used by the UI thread
                    // that draws the icon.
                    image.Freeze();
                    if (isDefaultImage)
                        item.DefaultImage = image;
                    else
                        item.SelectedImage = image;
                    if (viewModel != null)
                        viewModel.UpdateCategoryIconsThreadSafe();
                }
                catch (Exception)
                {
                    // The placeholder image stays.
                }
            });
        }

        private static string Get(IDictionary<string, object> values, string key)
        {
            object value;
            // Non-string values become text, so a number 5 gives "5"; an absent key gives null.
            return values.TryGetValue(key, out value) ? Convert.ToString(value) : null;
        }
    }
}
