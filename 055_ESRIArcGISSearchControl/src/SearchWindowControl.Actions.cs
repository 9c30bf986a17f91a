// Written from its callers: the result actions the page script (through CatalogItemHandler) and
// the title context menu call, the portal helpers and the window's own event handlers that no
// file of the part holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml.Xsl;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoprocessingUI;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.SearchCore;
using ESRI.ArcGISExplorer.SearchControl.Properties;

namespace ESRI.ArcGISExplorer.SearchControl
{
    public partial class SearchWindowControl
    {
        #region Result actions

        /// <summary>
        /// Adds the item's data as layers to the focus map. Batch adds every item on the page.
        /// </summary>
        public void Add2ArcMap(int itemIndex)
        {
            // Passes ActionType.Default, so only the single item at itemIndex is added; the batch
            // case is reached only through the private overload.
            Add2ArcMap(itemIndex, ActionType.Default);
        }

        /// <summary>
        /// Builds the list of items to add, either every item on the page (Batch) or the one at
        /// itemIndex. For each item it resolves a catalog name, builds layers from that name and
        /// adds them to the map, or to the globe when the host is ArcGlobe. A failure on one item
        /// is logged and the loop goes on with the next item.
        /// </summary>
        private void Add2ArcMap(int itemIndex, ActionType actionType)
        {
            // With no focus map there is nowhere to put layers, so the call does nothing, even for
            // a batch.
            if (_map == null)
            {
                return;
            }
            List<CatalogItem> items = new List<CatalogItem>();
            // If the page list is null, a Batch request falls back to the single-item path. OfType
            // silently drops any page entries that are not CatalogItem.
            if (actionType == ActionType.Batch && _catalogItemsOnPage != null)
            {
                items.AddRange(_catalogItemsOnPage.OfType<CatalogItem>());
            }
            else
            {
                CatalogItem ci = GetCatalogItemOnPage(itemIndex);
                // An index that is off the page gives null, which leaves the list empty and makes
                // the loop a no-op.
                if (ci != null)
                {
                    items.Add(ci);
                }
            }
            foreach (CatalogItem ci in items)
            {
                // Add2Mosaic items are passed over here; mosaic adding goes through Add2Mosaic and
                // AddRasterToMosaic instead.
                if (actionType == ActionType.Add2Mosaic)
                {
                    continue;
                }
                try
                {
                    IName name = GetItemName(ci);
                    // A null name means the path is empty, invalid or not found in the catalog.
                    // The user gets a tooltip and the item is skipped, without the exception path.
                    if (name == null)
                    {
                        ShowToolTipUnderCursor(Resources.DataTypeNotSupportedOrMissingApp);
                        continue;
                    }
                    // The factory returns an enumeration of the layers it built from the name; a
                    // null result is skipped without a message.
                    IEnumLayer layers = ((ILayerFactoryHelper)new LayerFactoryHelperClass()).CreateLayersFromName(name);
                    if (layers == null)
                    {
                        continue;
                    }
                    // Layers are made visible before they are added. SetDefaultVisibility resets
                    // the enumerator at the end, so the adding code starts again from the first
                    // layer.
                    SetDefaultVisibility(layers);
                    // The host name is compared in lower case. In ArcGlobe each layer goes to the
                    // globe one at a time, and continue skips the map add so no layer is added
                    // twice.
                    if (_application != null && _application.Name.ToLower() == "arcglobe")
                    {
                        layers.Reset();
                        ILayer layer = layers.Next();
                        while (layer != null)
                        {
                            GlobeAddLayerWizard(layer, true);
                            layer = layers.Next();
                        }
                        continue;
                    }
                    // The true argument is the same auto-arrange flag the globe path passes.
                    _map.AddLayers(layers, true);
                }
                catch (Exception ex)
                {
                    // Only the message is logged; the user sees nothing for this item and the
                    // remaining items are still tried.
                    SearchCoreUtil.LogTraceException(ex.Message);
                }
            }
        }

        /// <summary>
        /// The catalog name of a local item (its catalog path) or of a GIS-server service (its URL).
        /// </summary>
        private IName GetItemName(CatalogItem ci)
        {
            // Only a non-empty path that IsValidPath accepts is looked up in a fresh catalog;
            // anything else gives null.
            if (!string.IsNullOrEmpty(ci.CatalogPath) && IsValidPath(ci.CatalogPath))
            {
                IGxCatalog gxCatalog = new GxCatalogClass();
                int numFound;
                // GetObjectFromFullName reports the match count in numFound. With more than one
                // match the result is an enumeration and its first entry is used. Otherwise the
                // result is cast directly, which gives null when there is no match.
                object found = gxCatalog.GetObjectFromFullName(ci.CatalogPath, out numFound);
                IGxObject gxObject = (numFound > 1) ? ((IEnumGxObject)found).Next() : found as IGxObject;
                if (gxObject != null)
                {
                    // InternalObjectName is the name object that Add2ArcMap hands to the layer
                    // factory.
                    return gxObject.InternalObjectName;
                }
            }
            return null;
        }

        /// <summary>
        /// Sends the current search text and a one-item list to AddRasterToMosaic; an index that is
        /// off the page does nothing.
        /// </summary>
        public void Add2Mosaic(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            if (ci == null)
            {
                return;
            }
            AddRasterToMosaic(_searchText, new List<CatalogItem>() { ci });
        }

        /// <summary>
        /// Shows the item's description page in the window, on the chosen metadata tab.
        /// </summary>
        public void ShowItemInfo(int itemIndex, int indexTab)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            if (ci == null)
            {
                return;
            }
            // Records that the browser is now showing an item page rather than a result list.
            _bIsItemInfoPage = true;
            // Serializes the single item to XML together with the current page number and the
            // remote flag; this XML is the input to ItemInfo.xslt.
            string result = SearchCoreUtil.ArrayList2Xml(new ArrayList() { ci }, _pageNumberOnCurrentpage, _bIsRemoteSearch);
            // The stylesheet receives the search text, address-bar choice, page, search-mode
            // flags, context type, result count and broken services. IndexTab and ItemIndex are
            // added so the page opens on the chosen tab and its script can call back with the same
            // index.
            XsltArgumentList argsList = SearchCoreUtil.GetArgsList(_searchText, comboBoxAddressBar.Text, 1, GetPageNum(),
                _bIsRemoteSearch, _bIsArcGISOnlineSearch, (double)_searchContext.ContextType, _resultsNumber, ConvertBrokenServicesToString());
            argsList.AddParam("IndexTab", "", (double)indexTab);
            argsList.AddParam("ItemIndex", "", (double)itemIndex);
            // Registers this control as an XSLT extension object under that namespace, so the
            // stylesheet can call the control's public methods during the transform.
            argsList.AddExtensionObject("http://www.esri.com/search", this);
            string html = SearchCoreUtil.TransformXml2Html(result,
                SearchCoreUtil.GetArcGISInstallDir() + SearchCoreUtil.TEMPLATES_FOLDER + "ItemInfo.xslt", argsList);
            argsList.Clear();
            _isHomePage = false;
            // The scripting object is set before Navigate so that the new page's script reaches
            // these actions through CatalogItemHandler.
            webBrowser1.ObjectForScripting = new CatalogItemHandler(this);
            webBrowser1.Navigate(html);
        }

        /// <summary>
        /// Lists what a container item (folder, geodatabase, toolbox, server) holds.
        /// </summary>
        public void ListContent(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            // An item without a catalog path cannot be listed, so nothing happens.
            if (ci == null || string.IsNullOrEmpty(ci.CatalogPath))
            {
                return;
            }
            // _bListContent marks the coming search as a content listing. _bExactSearch is true
            // only around this one DoSearch call, so later searches are not exact; if DoSearch
            // throws, the flag stays set.
            _bListContent = true;
            _bExactSearch = true;
            // The path is wrapped in quotes as a catalogpath: term after FixQuoteInString
            // processes any quote characters in it.
            DoSearch("catalogpath:\"" + SearchCoreUtil.FixQuoteInString(ci.CatalogPath) + "\"");
            _bExactSearch = false;
        }

        /// <summary>
        /// Lists content by running an ordinary, non-exact search on the title. An empty title does
        /// nothing.
        /// </summary>
        public void ListContentByName(string itemTitle)
        {
            if (string.IsNullOrEmpty(itemTitle))
            {
                return;
            }
            _bListContent = true;
            DoSearch(itemTitle);
        }

        /// <summary>
        /// Opens the item's folder in the catalog: a folder connection to its root is made.
        /// </summary>
        public void Locate(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            if (ci == null || string.IsNullOrEmpty(ci.CatalogPath) || !IsValidPath(ci.CatalogPath))
            {
                return;
            }
            // A catalog application host provides its live catalog; any other host uses a new
            // GxCatalogClass.
            IGxApplication gxApp = _application as IGxApplication;
            IGxCatalog gxCatalog = (gxApp != null) ? gxApp.Catalog : new GxCatalogClass();
            // The folder connection is made before the lookup so that the lookup can reach the
            // item's path.
            CreateFolderConnection(gxCatalog, ci.CatalogPath);
            int numFound;
            // The object that is found is not used; only the match count matters, and zero matches
            // shows the invalid-location tooltip.
            gxCatalog.GetObjectFromFullName(ci.CatalogPath, out numFound);
            if (numFound == 0)
            {
                ShowToolTipUnderCursor(Resources.InvalidURL);
            }
        }

        public string GetCatalogPath(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            // Returns an empty string for an index that is off the page; otherwise returns the
            // item's path, which may itself be null.
            return (ci == null) ? "" : ci.CatalogPath;
        }

        /// <summary>
        /// Opens a tool item's dialog: its toolbox is the tool's parent in the catalog path.
        /// </summary>
        public void EditTool(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            if (ci == null || string.IsNullOrEmpty(ci.CatalogPath))
            {
                return;
            }
            // Example: a trailing backslash is trimmed, then "C:\Tools\My.tbx\Buffer" splits at
            // the last backslash into toolName "Buffer" and toolboxName "My", which comes from
            // GetFileNameWithoutExtension of "C:\Tools\My.tbx". A path with no backslash is taken
            // as a tool name with an empty toolbox.
            string path = ci.CatalogPath.TrimEnd('\\');
            int pos = path.LastIndexOf('\\');
            string toolName = (pos == -1) ? path : path.Substring(pos + 1);
            string toolboxName = (pos == -1) ? "" : Path.GetFileNameWithoutExtension(path.Substring(0, pos));
            IGPToolCommandHelper toolHelper = new GPToolCommandHelperClass();
            toolHelper.SetToolByName(toolboxName, toolName);
            toolHelper.Invoke(null);
        }

        /// <summary>
        /// Makes every layer visible, then resets the enumerator so the caller walks it again from
        /// the start.
        /// </summary>
        private void SetDefaultVisibility(IEnumLayer layers)
        {
            layers.Reset();
            ILayer layer = layers.Next();
            while (layer != null)
            {
                layer.Visible = true;
                layer = layers.Next();
            }
            layers.Reset();
        }

        private void GlobeAddLayerWizard(ILayer layer, bool autoArrange)
        {
            // A layer is added only when the focus map object is also an IGlobe; otherwise the
            // layer is dropped with no message.
            IGlobe globe = _map as IGlobe;
            if (globe == null)
            {
                return;
            }
            // The layer type is passed as unknown, and autoArrange is passed on unchanged.
            globe.AddLayerType(layer, esriGlobeLayerType.esriGlobeLayerTypeUnknown, autoArrange);
        }

        #endregion

        #region Page helpers

        public string GetAutoCompleteStrings()
        {
            // The type keywords come from the configuration XML; when they are missing, the page
            // gets an empty string.
            ArrayList keywords = SearchCoreUtil.GetTypeKeywordsFromXML();
            if (keywords == null)
            {
                return "";
            }
            // Joins the keywords with commas for the page script; for example, keywords Map and
            // Layer give "Map,Layer".
            return string.Join(",", keywords.Cast<object>().Select(k => k.ToString()).ToArray());
        }

        /// <summary>
        /// The place phrase of a "near"/"in" search, or empty.
        /// </summary>
        public string CheckProximityTerms(string text)
        {
            // Seeds for the by-ref outputs. The index and relation that come back are discarded,
            // and only the place text is returned, with null turned into "".
            int proximityIndex = 0;
            SearchSpatialRelation relation = SearchSpatialRelation.EsriSpatialRelNear;
            string place = CheckTextForProximityTerms(text, ref proximityIndex, ref relation);
            return place ?? "";
        }

        public string GetTypesSortedAndCounted()
        {
            if (_catalogItems == null || _catalogItems.Count == 0)
            {
                return "";
            }
            // Groups all the results, not just those on the current page, and joins the group
            // entries with semicolons.
            return string.Join(";", GroupResultsByType(_catalogItems).ToArray());
        }

        public void DisplayHelpPage(int helpID)
        {
            // Example: helpID 12 gives <install dir>\Help\gp\12.htm; the invariant culture keeps
            // the number as plain digits.
            string helpFile = Path.Combine(SearchCoreUtil.GetArcGISInstallDir(), "Help", "gp", helpID.ToString(CultureInfo.InvariantCulture) + ".htm");
            if (!File.Exists(helpFile))
            {
                // When there is no page for the ID, the general search tips message is shown
                // instead.
                RTLMessageBox.Show(Resources.SearchHelpTips, Resources.Help);
                return;
            }
            Process.Start(helpFile);
        }

        /// <summary>
        /// Popups act on the host's map; without a host there is nothing to act on.
        /// </summary>
        public bool IsPopupEnabled()
        {
            return _application != null;
        }

        public int GetAverageRating(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            double rating;
            // The rating is parsed with the invariant culture, so "3.5" reads the same under any
            // locale. A missing item or text that cannot be parsed gives 0.
            if (ci == null || !double.TryParse(ci.AvgRating, NumberStyles.Float, CultureInfo.InvariantCulture, out rating))
            {
                return 0;
            }
            // Math.Round uses banker's rounding, so 3.5 gives 4 and 2.5 gives 2.
            return (int)Math.Round(rating);
        }

        public string GetNumRatingViews(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            if (ci == null)
            {
                return "";
            }
            int ratings, views;
            // A failed parse leaves the count at 0, which takes the plural branch; for example,
            // "1" ratings and "12" views give OneRating, then ", ", then MultipleViews formatted
            // with 12.
            int.TryParse(ci.NumRatings, out ratings);
            int.TryParse(ci.NumViews, out views);
            string ratingText = (ratings == 1) ? Resources.OneRating : string.Format(Resources.MultipleRatings, ratings);
            string viewText = (views == 1) ? Resources.OneView : string.Format(Resources.MultipleViews, views);
            return ratingText + ", " + viewText;
        }

        /// <summary>
        /// Portal dates are milliseconds since 1970; local dates are shown as stored.
        /// </summary>
        public string GetDateModified(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            if (ci == null || string.IsNullOrEmpty(ci.Date))
            {
                return "";
            }
            long milliseconds;
            // Conversion happens only for a portal search whose date is numeric. Example: 86400000
            // ms is 2 Jan 1970 UTC, which is then shown as a local short date. A non-numeric
            // portal date falls through unchanged.
            if (_bIsArcGISOnlineSearch && long.TryParse(ci.Date, out milliseconds))
            {
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(milliseconds).ToLocalTime().ToShortDateString();
            }
            return ci.Date;
        }

        public string GetSpatialReference(int itemIndex)
        {
            CatalogItem ci = GetCatalogItemOnPage(itemIndex);
            return (ci == null) ? "" : ci.SpatialReference;
        }

        /// <summary>
        /// The search options: which GIS-server search services are searched.
        /// </summary>
        public void LaunchOptionsDialog()
        {
            // The configuration lists every service; the current choice is kept across the reload.
            List<string> previous = (_selectedSearchServices != null) ? _selectedSearchServices.Keys.ToList() : null;
            // After the reload, _selectedSearchServices holds every configured service keyed by
            // URL, and all keeps a copy of that full list.
            UpdateSelectedSearchServices();
            Dictionary<string, string> all = new Dictionary<string, string>(_selectedSearchServices);
            // Services missing from the previous choice are removed again, so newly configured
            // services start unchecked. On the first call previous is null, so everything stays
            // selected. Iterating the copy in all allows removal from the live dictionary.
            if (previous != null)
            {
                foreach (string url in all.Keys.Where(u => !previous.Contains(u)))
                {
                    _selectedSearchServices.Remove(url);
                }
            }
            using (Form dialog = new Form())
            {
                dialog.Text = Resources.IndexSearchOptions;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                // CheckOnClick toggles an entry with a single click. Each service starts checked
                // if it is still selected.
                CheckedListBox services = new CheckedListBox() { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (string url in all.Keys)
                {
                    services.Items.Add(url, _selectedSearchServices.ContainsKey(url));
                }
                // The button's DialogResult closes the dialog with OK, and AcceptButton makes
                // Enter do the same.
                Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dialog.Controls.Add(services);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                // Closing without OK keeps the selection as it was reconciled above.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // On OK the selection is rebuilt from the checked URLs, each mapped back to its
                // value in the full list. If nothing is checked, the selection is left empty.
                _selectedSearchServices.Clear();
                foreach (object url in services.CheckedItems)
                {
                    _selectedSearchServices[url.ToString()] = all[url.ToString()];
                }
            }
        }

        private void ResizeSearchWindow()
        {
            // Places the browser at the panel's top-left corner and sizes it to fill the panel's
            // client area.
            webBrowser1.Location = new System.Drawing.Point(0, 0);
            webBrowser1.Size = panel2.ClientSize;
        }

        #endregion

        #region Portal

        private string GetCurrentPortalName()
        {
            // Always returns the same resource text.
            return Resources.ArcGISOnline;
        }

        private bool ArcGISOnlineEnabled()
        {
            // The portal counts as enabled whenever a portal URL is configured; nothing is
            // requested to check it.
            return !string.IsNullOrEmpty(SearchCoreUtil.GetArcGISOnlineURL());
        }

        /// <summary>
        /// Portal requests need TLS 1.2.
        /// </summary>
        private void SetAuthentication()
        {
            // The OR adds TLS 1.2 to the process-wide allowed protocols without dropping any that
            // are already enabled.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// A proxy that asks for credentials (407) gets the default proxy with the user's
        /// credentials; the caller then repeats the request.
        /// </summary>
        private void GetWebClientViaProxy(WebException ex, CompressResponseWebClient client)
        {
            HttpWebResponse response = ex.Response as HttpWebResponse;
            // Any other failure, meaning no HTTP response or a status other than 407, is rethrown
            // to the caller.
            if (client == null || response == null || response.StatusCode != HttpStatusCode.ProxyAuthenticationRequired)
            {
                throw ex;
            }
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            proxy.Credentials = CredentialCache.DefaultCredentials;
            client.Proxy = proxy;
        }

        /// <summary>
        /// Downloads a JSON text; with useToken the signed-in portal token and referer go along.
        /// </summary>
        private string GetJSONItem(string url, bool useToken)
        {
            string requestUrl = url;
            // Every request decodes the response as UTF-8 and sends the control's client
            // certificate and the default credentials.
            CompressResponseWebClient client = new CompressResponseWebClient()
            {
                Encoding = Encoding.UTF8,
                ClientCertificate = _x509Certificate,
                Credentials = CredentialCache.DefaultCredentials
            };
            if (useToken)
            {
                string token = string.Empty;
                string referer = string.Empty;
                string userName = string.Empty;
                // GetToken fills the three values by reference; an empty token or referer leaves
                // that part out of the request.
                SearchCoreUtil.GetToken(ref token, ref referer, ref userName);
                if (!string.IsNullOrEmpty(token))
                {
                    // The token is URL-encoded and appended with "?" when the URL has no query yet
                    // and with "&" otherwise, for example "...self?f=json&token=...".
                    requestUrl += (requestUrl.IndexOf('?') == -1 ? "?" : "&") + "token=" + HttpUtility.UrlEncode(token);
                }
                if (!string.IsNullOrEmpty(referer))
                {
                    client.Headers[HttpRequestHeader.Referer] = referer;
                }
                SetAuthentication();
            }
            try
            {
                return client.DownloadString(requestUrl);
            }
            catch (WebException ex)
            {
                // There is only one retry. After the proxy is set the same URL is downloaded
                // again, and a second failure propagates to the caller.
                GetWebClientViaProxy(ex, client);
                return client.DownloadString(requestUrl);
            }
        }

        private OrganizationInfo GetOrganization()
        {
            string portalUrl = SearchCoreUtil.GetArcGISOnlineURL();
            if (string.IsNullOrEmpty(portalUrl))
            {
                return null;
            }
            try
            {
                // A trailing slash is trimmed from the configured base so the path is not doubled.
                string json = GetJSONItem(portalUrl.TrimEnd('/') + "/sharing/rest/portals/self?f=json", true);
                // Only the top-level fields are read into the dictionary; JsonString turns each
                // value into text.
                Dictionary<string, object> self = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json);
                if (self == null)
                {
                    return null;
                }
                // The boolean flags are true only when the field's text is "true" in any case. A
                // missing field gives "" and so false; JsonString never returns null, so ToLower
                // is safe to call on it.
                return new OrganizationInfo()
                {
                    Id = JsonString(self, "id"),
                    PortalName = JsonString(self, "portalName"),
                    Description = JsonString(self, "description"),
                    CanSearchPublic = JsonString(self, "canSearchPublic").ToLower() == "true",
                    CanSharePublic = JsonString(self, "canSharePublic").ToLower() == "true",
                    CustomBaseUrl = JsonString(self, "customBaseUrl"),
                    IsSecure = JsonString(self, "allSSL").ToLower() == "true",
                    UrlKey = JsonString(self, "urlKey"),
                    Thumbnail = JsonString(self, "thumbnail")
                };
            }
            catch (Exception ex)
            {
                // Any network or parse failure is logged and gives null, which callers get just as
                // they do when no portal is configured.
                SearchCoreUtil.LogTraceException(ex.Message);
                return null;
            }
        }

        private OnlineUserResponseInfo GetOnlineUserResponseInfo()
        {
            string token = string.Empty;
            string portalUrl = string.Empty;
            string userName = string.Empty;
            // Here the second value from GetToken is used as the portal base URL, whereas
            // GetJSONItem sends that value as the Referer header. Without a user name or URL, no
            // request is made.
            SearchCoreUtil.GetToken(ref token, ref portalUrl, ref userName);
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(portalUrl))
            {
                return null;
            }
            try
            {
                // The user name is URL-encoded into the path segment.
                string json = GetJSONItem(portalUrl.TrimEnd('/') + "/sharing/rest/community/users/" + HttpUtility.UrlEncode(userName) + "?f=json", true);
                Dictionary<string, object> user = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json);
                if (user == null)
                {
                    return null;
                }
                // AccountId is filled from the orgId field.
                return new OnlineUserResponseInfo()
                {
                    Username = JsonString(user, "username"),
                    FullName = JsonString(user, "fullName"),
                    Email = JsonString(user, "email"),
                    Created = JsonString(user, "created"),
                    AccountId = JsonString(user, "orgId"),
                    Role = JsonString(user, "role")
                };
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
                return null;
            }
        }

        private static string JsonString(Dictionary<string, object> json, string key)
        {
            object value;
            // A missing key or a JSON null gives "". Other values are converted with the invariant
            // culture, so a JSON true becomes "True", which the ToLower comparisons accept.
            return (json.TryGetValue(key, out value) && value != null) ? Convert.ToString(value, CultureInfo.InvariantCulture) : "";
        }

        /// <summary>
        /// Portal thumbnails of a secure connection need the token; it is appended to each.
        /// </summary>
        private ArrayList UpdateThumbnailsForSecureConnection(ArrayList items)
        {
            // A set client certificate is the test for a secure connection; without one, or
            // without items, the list is returned untouched.
            if (items == null || _x509Certificate == null)
            {
                return items;
            }
            string token = string.Empty;
            string referer = string.Empty;
            string userName = string.Empty;
            SearchCoreUtil.GetToken(ref token, ref referer, ref userName);
            if (string.IsNullOrEmpty(token))
            {
                return items;
            }
            // The items in the same list are modified in place, and that same list is returned.
            foreach (CatalogItem ci in items.OfType<CatalogItem>())
            {
                // A thumbnail that already carries token= is left alone, so repeated calls do not
                // append the token twice.
                if (!string.IsNullOrEmpty(ci.Thumbnail) && ci.Thumbnail.IndexOf("token=") == -1)
                {
                    // HtmlEncode turns "&token=abc" into "&amp;token=abc", so the & stays an
                    // entity in the page markup.
                    ci.Thumbnail += HttpUtility.HtmlEncode("&token=" + token);
                }
            }
            return items;
        }

        #endregion

        #region Event handlers

        private void SearchWindowControl_Paint(object sender, PaintEventArgs e)
        {
            // The first paint shows the window: the search state and home page are built then.
            if (_searchContext == null)
            {
                // A null _searchContext marks the window as not yet set up; later paints skip this
                // step once it is set.
                InitializeSearchWindow();
            }
        }

        private void SearchWindowControl_Enter(object sender, EventArgs e)
        {
            // The document's focus map may have changed while the window was not active.
            UpdateFocusMap();
        }

        private void comboBoxAddressBar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: text equal to Enterprise in any case sets remote search only, and
            // LocalSearch clears both flags. Any other text, such as the portal entry, selects the
            // portal search.
            _bIsRemoteSearch = (comboBoxAddressBar.Text.ToLower() == Resources.Enterprise.ToLower());
            _bIsArcGISOnlineSearch = !_bIsRemoteSearch && (comboBoxAddressBar.Text.ToLower() != Resources.LocalSearch.ToLower());
            // The grouping is cleared and the context menu is flagged for rebuilding, so both
            // follow the new search source.
            _groupedResults = null;
            _bCreateNewGroupByContextMenu = true;
            // The search runs again only while navigating, before setup, or from the home page.
            // Otherwise the result page keeps its results until the next search.
            if (!_bNavigate && _searchContext != null && !_isHomePage)
            {
                return;
            }
            if (string.IsNullOrEmpty(_searchText))
            {
                ShowHomePage();
            }
            else
            {
                DoSearch(_searchText);
            }
        }

        private void comboBoxAddressBar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter searches with _searchText rather than with the box's text. Handled stops any
            // further processing of the key.
            if (e.KeyChar == (char)Keys.Enter && !string.IsNullOrEmpty(_searchText))
            {
                e.Handled = true;
                DoSearch(_searchText);
            }
        }

        private void comboBoxAddressBar_DropDown(object sender, EventArgs e)
        {
            // The portal entry follows the current sign-in.
            if (comboBoxAddressBar.Items.Count > 2)
            {
                // The third entry is replaced only when there are at least three entries.
                comboBoxAddressBar.Items[2] = GetCurrentPortalName();
            }
        }

        private void comboBoxAddressBar_DropDownClosed(object sender, EventArgs e)
        {
            // Clears any text selection left in the box after the list closes.
            comboBoxAddressBar.Select(0, 0);
        }

        private void toolStripButtonHome_Click(object sender, EventArgs e)
        {
            // The search text and results are cleared so that a later address-bar change shows the
            // home page instead of rerunning the old search.
            _searchText = "";
            _catalogItems = null;
            _catalogItemsOnPage = null;
            ShowHomePage();
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // The back and forward buttons follow the browser's history after each navigation.
            toolStripButtonBack.Enabled = webBrowser1.CanGoBack;
            toolStripButtonForward.Enabled = webBrowser1.CanGoForward;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser1.Document == null)
            {
                return;
            }
            // The index is 1-based: 0 or a negative value means no pending tool, and the index
            // must lie within the page. For example, 3 opens EditTool(2). The index is reset
            // before the call so that a later DocumentCompleted does not open the tool again.
            if (_shortcutLaunchToolIndex > 0 && _catalogItemsOnPage != null && _shortcutLaunchToolIndex <= _catalogItemsOnPage.Count)
            {
                // A tool found by PerformActionByName opens once its page is shown.
                int index = _shortcutLaunchToolIndex - 1;
                _shortcutLaunchToolIndex = -1;
                EditTool(index);
            }
        }

        #endregion
    }
}
