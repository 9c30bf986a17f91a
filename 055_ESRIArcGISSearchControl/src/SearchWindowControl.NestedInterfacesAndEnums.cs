/*
 * Declares the search control's nested types. It has two enums, a delegate, COM interface
 * declarations and a WebClient subclass. The subclass follows HTTP 302 redirects itself and reads
 * each Set-Cookie header into a cookie store that every instance shares. Redirects are handled in
 * a loop that reads the cookies of each hop before requesting the next location. Cookies from a
 * response that is not a redirect are read only when PerformManualCookieMgmt is true.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Web;
using System.Net;
using System.IO;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.SearchCore;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGISExplorer.SearchControl
{
    public partial class SearchWindowControl : System.Windows.Forms.UserControl, ISearchWindow
    {
        /// <summary>
        /// No explicit values are given, so Default, Batch and Add2Mosaic are 0, 1 and 2 in
        /// declaration order.
        /// </summary>
        public enum ActionType { Default, Batch, Add2Mosaic };
        //Possible scale values
        public enum ScaleLevel { Building = 2, Block = 4, City = 6, County = 8, State = 16, Country = 18, Continent = 20, Globe = 22 };
        //Event Handler defined for CurrentSearchContextChanged event
        public delegate void CurrentSearchContextChanged();

        /// <summary>
        /// ComImport with InterfaceIsIUnknown binds calls by vtable slot, so the methods must stay
        /// in their declared order and count; reordering them calls the wrong native method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComImport]
        [Guid("DD79FA5B-13A3-4ae2-A9F0-FFF9912D5897")]
        [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IAGOLConnectionStatus
        {
            void StartMonitor();
            Boolean Connected();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComImport]
        [Guid("28B1801A-B516-48d7-B967-54402438462A")]
        [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IAGOPortalEx
        {
            int AuthenticationScheme();
        }

        /// <summary>
        /// Because this is an IDispatch interface marked ComVisible, COM clients can bind its
        /// members by name at run time, so renaming a member or changing its parameters breaks
        /// those callers without any compile error.
        /// </summary>
        [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
        [ComVisible(true)]
        public interface ICatalogItemHandler
        {
            void Add2ArcMap(int itemIndex);
            void Add2Mosaic(int itemIndex);
            void ShowItemInfo(int itemIndex, int indexTab);
            void ListContent(int itemIndex);
            void ListContentByName(string itemTitle);
            void Locate(int itemIndex);
            string GetCatalogPath(int itemIndex);
            void DoSearch(string searchText, int contextType);
            void SendPageNum(double pageNum);
            void SendPageNumContainer(double pageNum);
            string GetQueryText();
            string GetAutoCompleteStrings();
            string CheckProximityTerms(string text);
            string GetTypesSortedAndCounted();
            int GetInitialContextType();
            void DisplayHelpPage(int helpID);
            int GetSearchAddressType();
            bool IsPopupEnabled();
            void PerformActionByName(string searchText, string field);
            string UpdateTempThumbnail(int itemIndex);
            string GetResourceValue(string resourceName);
            string GetLocalizedType(string typeID);
            void FlashItemGeometry(int itemIndex);
            void ShowContextMenu(int itemIndex);
            void ShowGroupByPopup();
            void ShowSortByPopup();
            bool IsContainerItem(string type);
            void ClearHiglightedExtent();
            void ShowSpatialSearchOptions();
            string GetLocaleDirection();
            void EditTool(int itemIndex);
            string URLDecode(string text);
            int GetAverageRating(int itemIndex);
            string GetNumRatingViews(int itemIndex);
            string GetDateModified(int itemIndex);
            string GetSpatialReference(int itemIndex);
            void DoSearch2(string searchText, int contextType, string sortField, int reverse);
        }

        /// <summary>
        /// Also an IUnknown vtable binding, so the order of the ten methods below must stay as
        /// declared.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComImport]
        [Guid("E6DE4887-524D-4643-A39C-8D09ADC0268A")]
        [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IJSONConverterCarto
        {
            /// <summary>
            /// The In attributes marshal the arguments one way only, into the COM call.
            /// </summary>
            IJSONArray QueryJSONColor([In] ESRI.ArcGIS.Display.IColor pColor);
            IJSONObject QueryJSONSymbol([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol);
            ESRI.ArcGIS.Display.IColor ToColor([In] IJSONArray pJSONColor);
            ESRI.ArcGIS.Display.ISymbol ToSymbol([In] IJSONObject pJSONSymbol);
            ESRI.ArcGIS.Carto.IFeatureRenderer ToFeatureRenderer([In] IJSONObject pJSONFeatureRenderer);
            ESRI.ArcGIS.Carto.ILayer ToLayer(IJSONObject JSONLayer, IPropertySet options);
            ESRI.ArcGIS.Display.IColorRamp ToColorRamp(IJSONObject JSONColorRamp, long colorCount);
            ESRI.ArcGIS.Carto.IMapDocument ConvertWebMapToMapDocument(IJSONObject JSONWebMap, IPropertySet options);
            ESRI.ArcGIS.Carto.IMap ConvertWebMapToMap(IJSONObject JSONWebMap, IPropertySet options);
            ESRI.ArcGIS.Carto.ILayer ConvertPItemToLayer(IJSONObject JSONItem, IJSONObject JSONItemData, IPropertySet options);
        }

        /// <summary>
        /// Has one vtable slot, so InitProxy must remain the only member.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComImport]
        [Guid("BCFB3014-6FEE-41fb-9E28-323CA3E37818")]
        [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        internal interface ISyncProxyAdmin
        {
            void InitProxy();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComImport]
        [Guid("691F284B-AAC7-490e-BB51-F792A49F0A64")]
        [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IGlobeAddDataWizard
        {
            /// <summary>
            /// pCanceled is an out parameter, so the caller reads the result after Run returns
            /// instead of passing in a value.
            /// </summary>
            void Run([In] int hParent, [In] ESRI.ArcGIS.GlobeCore.IGlobeDisplay pDisplay, [In] ESRI.ArcGIS.Carto.ILayer pLayer,
                [Out] out bool pCanceled);
        }


        //The actual class internal to the control
        internal partial class CompressResponseWebClient : WebClient
        {
            /// <summary>
            /// Because the field is static, cookies stored by one client instance are in the same
            /// container for every other instance in the process.
            /// </summary>
            static CookieContainer cookie_container = new CookieContainer();

            /// <summary>
            /// The method calls the base to send the request. If the reply is 302 Found, it keeps
            /// requesting the Location target until a reply that is not 302 arrives, and it returns
            /// that last response.
            /// </summary>
            protected override WebResponse GetWebResponse(WebRequest request)
            {
                WebResponse response = base.GetWebResponse(request);
                HttpWebResponse webresponse = response as HttpWebResponse;
                int attempts = 0;

                // Perform Redirect response handling ourself to address Cookie issue:
                // .NET CookieContainer will not BEGIN to record Cookies for specified Domain until TWO or more are returned... 
                //    this works fine as long as you control the Server; but when you don't ... this won't work for you.
                // The requirement for 2 cookies is explained here:
                //    http://stackoverflow.com/questions/1262286/httpwebrequest-locks-when-cookies-are-null
                // Here's the bug in Microsoft Connect
                //    http://connect.microsoft.com/VisualStudio/feedback/details/96625/missing-and-uninitialized-cookies-when-httpwebrequest-allowautoredirect-is-true

                if (webresponse.StatusCode == HttpStatusCode.Found)
                    do
                    {
                        // The check runs before the increment. With a limit of 2, attempts 0, 1
                        // and 2 pass, so three hops are followed, and the exception comes at the
                        // fourth 302.
                        if (attempts > MaximumAutomaticRedirectionAttempts)
                            throw new WebException("Too many redirect attempts",
                                null, WebExceptionStatus.ProtocolError, response);
                        attempts++;
                        // Cookies are read on every redirect hop whatever PerformManualCookieMgmt
                        // is set to, because cookies set on the hop would otherwise be lost.
                        ReadCookies(webresponse);

                        // The header value can be absolute (http://google.com/default.aspx)
                        // or relative (/default.aspx or ../default.aspx)
                        Uri redirect_location =
                            new Uri(response.Headers["Location"], UriKind.RelativeOrAbsolute);
                        if (!redirect_location.IsAbsoluteUri)
                        //according to RFC 1945, 
                        //Location is required and should be absolute, 
                        //but some servers return relative url
                        {
                            // A relative Location is resolved against the URI of the response that
                            // carried it. For example, "../a" from "/x/y/z" becomes "/x/a" on the
                            // same host.
                            redirect_location = new Uri(response.ResponseUri, response.Headers["Location"]);
                        }
                        // Both variables refer to the same response object, so the connection is
                        // released before the next request opens.
                        response.Close();
                        webresponse.Close();
                        // GetResponse is called directly rather than through this override. The
                        // next hop is therefore handled by this loop and not by recursion.
                        response = GetWebRequest(redirect_location).GetResponse();
                        webresponse = response as HttpWebResponse;
                    } while (webresponse.StatusCode == HttpStatusCode.Found);
                else if (PerformManualCookieMgmt)
                    ReadCookies(webresponse);


                return response;
            }
            /// <summary>
            /// The method parses each Set-Cookie header by hand. A cookie is added to the shared
            /// container only if it has a name, a value, a Path and a Domain, and only if its
            /// Domain matches RequestDomain.
            /// </summary>
            void ReadCookies(HttpWebResponse r)
            {
                // Without any Set-Cookie header, GetValues gives null, and the method returns
                // without adding anything.
                string[] cookie_headers = r.Headers.GetValues("Set-Cookie");
                if (cookie_headers == null)
                    return;

                foreach (string cookie_header in cookie_headers)
                {
                    // Trace for the header "sid=abc; Path=/; Domain=host": the fields are
                    // "sid=abc", " Path=/" and " Domain=host". They give the name sid, the value
                    // abc, the path "/" and the domain "host".
                    string[] fields = cookie_header.Split(';');
                    int i = 0;
                    string ck_name = "";
                    string ck_value = "";
                    string ck_path = "";
                    string ck_domain = "";

                    foreach (string field in fields)
                    {
                        // The split stops at the first '=', so a value that itself contains '=' is
                        // kept whole.
                        string[] keyValue = field.Split(new char[] { '=' }, 2);
                        // Fields without an '=' are skipped but still counted, so if the first
                        // field has no '=' the cookie gets no name.
                        if (keyValue.Length == 2)
                        {
                            // The name is not trimmed, but the Path and Domain keys below are
                            // trimmed before they are compared, because attributes after a ';'
                            // start with a space.
                            if (i == 0) // This must be the cookie's name / value
                            {
                                ck_name = keyValue[0];
                                ck_value = keyValue[1];
                            }
                            else
                            if (string.Compare(keyValue[0].Trim(), "Path",
                              StringComparison.OrdinalIgnoreCase) == 0)
                                ck_path = keyValue[1];
                            else
                            if (string.Compare(keyValue[0].Trim(), "Domain",
                              StringComparison.OrdinalIgnoreCase) == 0)
                                ck_domain = keyValue[1];
                        }

                        // The counter advances for every field, so only the first field is ever
                        // treated as the name and value.
                        i++;
                    }

                    // The domain is compared with RequestDomain ignoring case. A cookie that is
                    // missing any one of the four parts is dropped.
                    if (ck_name.Length > 0 && ck_value.Length > 0 &&
                        ck_path.Length > 0 && ck_domain.Length > 0 &&
                        string.Compare(ck_domain, RequestDomain, true) == 0)
                    // Per RFC only store the CookieDomain if the Request was Origin (fulldomain.COM) and NOT .Host (www.fulldomain.COM)
                    {
                        // The Cookie is built with an explicit path and domain, so the container
                        // stores it under that domain and does not derive the domain from a
                        // request URI.
                        cookie_container.Add(new System.Net.Cookie(ck_name, ck_value, ck_path, ck_domain));
                    }

                }
            }

        }

        /// <summary>
        /// The enum has no explicit values, so the members are numbered 0 to 3 in the order they
        /// are declared.
        /// </summary>
        private enum DictionaryComparisonStatus
        {
            Equal,
            DifferentItemsInDictionary1,
            DifferentItemsInDictionary2,
            DifferentItemsInBothDict
        }
    }
}
