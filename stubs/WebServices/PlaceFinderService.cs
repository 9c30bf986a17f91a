// Stands in for the route and place finder client library: finds places and addresses with the
// geocode service whose URL the application's settings give (findAddressCandidates and
// reverseGeocode of a REST geocode service).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using ArcGISServerRedirect;

namespace WebServices
{
    public class PlaceFinderService
    {
        public event EventHandler<FindPlaceEventArgs> FindPlaceCompleted;
        public event EventHandler<FindPlaceEventArgs> ReverseGeocodeCompleted;

        public ServiceProvider AddressServiceProvider { get; set; }
        public ServiceProvider PlaceFinderServiceProvider { get; set; }
        public string CustomAddressServiceURL { get; set; }
        public string CustomPlaceFinderServiceURL { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool SaveCredentials { get; set; }

        /// <summary>
        /// The address fields of the custom address locator; null when it cannot be read.
        /// </summary>
        public Fields AddressFieldsCustomLocator
        {
            get
            {
                if (String.IsNullOrEmpty(CustomAddressServiceURL))
                    return null;
                try
                {
                    Dictionary<string, object> json = RestClient.Get(CustomAddressServiceURL, new Dictionary<string, string> { { "f", "json" } }, Username, Password);
                    if (RestClient.ErrorOf(json) != null)
                        return null;
                    List<Field> fields = new List<Field>();
                    foreach (object entry in RestClient.List(json, "addressFields"))
                        fields.Add(new Field() { Name = RestClient.Text(entry, "name"), AliasName = RestClient.Text(entry, "alias"), Required = RestClient.Text(entry, "required") == "True" });
                    return new Fields() { FieldArray = fields.ToArray() };
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Looks the text up as one line; the answer comes with FindPlaceCompleted.
        /// </summary>
        public void FindAddressAsync(string text)
        {
            Dictionary<string, string> query = new Dictionary<string, string> { { "SingleLine", text } };
            FindAsync(query);
        }

        /// <summary>
        /// Looks an address up field by field; the answer comes with FindPlaceCompleted.
        /// </summary>
        public void FindAddressAsync(Dictionary<string, string> fieldsAndValues)
        {
            FindAsync(new Dictionary<string, string>(fieldsAndValues));
        }

        /// <summary>
        /// Finds the address at a point in geographic coordinates; the answer comes with
        /// ReverseGeocodeCompleted.
        /// </summary>
        public void ReverseGeocodeAsync(ESRI.ArcGISExplorer.Geometry.Point point)
        {
            double x = point.X;
            double y = point.Y;
            ThreadPool.QueueUserWorkItem(delegate
            {
                string url = ServiceUrl();
                FindPlaceEventArgs args;
                if (String.IsNullOrEmpty(url))
                    args = new FindPlaceEventArgs(null, null, "No geocode service is set.");
                else
                {
                    try
                    {
                        Dictionary<string, object> json = RestClient.Get(url.TrimEnd('/') + "/reverseGeocode",
                            new Dictionary<string, string> { { "location", RestClient.Coordinates(x, y) }, { "outSR", "4326" }, { "f", "json" } }, Username, Password);
                        string error = RestClient.ErrorOf(json);
                        List<GeocodeResult> results = new List<GeocodeResult>();
                        if (error == null && RestClient.Path(json, "address") != null)
                        {
                            Dictionary<string, object> address = (Dictionary<string, object>)json["address"];
                            string name = RestClient.Text(address, "Match_addr");
                            if (name == null)
                            {
                                List<string> parts = new List<string>();
                                foreach (object value in address.Values)
                                {
                                    if (value != null && Convert.ToString(value, CultureInfo.InvariantCulture) != "")
                                        parts.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
                                }
                                name = String.Join(", ", parts.ToArray());
                            }
                            results.Add(new GeocodeResult()
                            {
                                Name = name,
                                Point = new GeocodeResult.GeocodePoint() { X = RestClient.Number(json, "location", "x"), Y = RestClient.Number(json, "location", "y") },
                                CoordinateSystemID = (int)RestClient.Number(json, "location", "spatialReference", "wkid")
                            });
                        }
                        args = new FindPlaceEventArgs(results, null, error);
                    }
                    catch (Exception ex)
                    {
                        args = new FindPlaceEventArgs(null, ex, null);
                    }
                }
                EventHandler<FindPlaceEventArgs> handler = ReverseGeocodeCompleted;
                if (handler != null)
                    handler(this, args);
            });
        }

        /// <summary>
        /// The custom address locator while it is the address provider, else the custom place
        /// finder, else the geocode service of the online provider (the default).
        /// </summary>
        private string ServiceUrl()
        {
            if (AddressServiceProvider == ServiceProvider.ArcGISServer && !String.IsNullOrEmpty(CustomAddressServiceURL))
                return CustomAddressServiceURL;
            return String.IsNullOrEmpty(CustomPlaceFinderServiceURL) ? OnlineGeocodeServiceUrl() : CustomPlaceFinderServiceURL;
        }

        /// <summary>
        /// The geocode service the online portal (the "ArcGISOnlineURI" setting) names in its self
        /// description; null when it names none or cannot be read.
        /// </summary>
        private static string OnlineGeocodeServiceUrl()
        {
            try
            {
                string portal;
                ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineURI(0, out portal);
                Dictionary<string, object> json = RestClient.Get(portal.TrimEnd('/') + "/sharing/accounts/self", new Dictionary<string, string> { { "f", "json" } }, null, null);
                return RestClient.Text(json, "helperServices", "geocode", "url");
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void FindAsync(Dictionary<string, string> query)
        {
            query["outFields"] = "*";
            query["f"] = "json";
            ThreadPool.QueueUserWorkItem(delegate
            {
                string url = ServiceUrl();
                FindPlaceEventArgs args;
                if (String.IsNullOrEmpty(url))
                    args = new FindPlaceEventArgs(null, null, "No geocode service is set.");
                else
                {
                    try
                    {
                        Dictionary<string, object> json = RestClient.Get(url.TrimEnd('/') + "/findAddressCandidates", query, Username, Password);
                        string error = RestClient.ErrorOf(json);
                        int wkid = (int)RestClient.Number(json, "spatialReference", "wkid");
                        List<GeocodeResult> results = new List<GeocodeResult>();
                        foreach (object candidate in RestClient.List(json, "candidates"))
                        {
                            GeocodeResult result = new GeocodeResult()
                            {
                                Name = RestClient.Text(candidate, "address"),
                                Point = new GeocodeResult.GeocodePoint() { X = RestClient.Number(candidate, "location", "x"), Y = RestClient.Number(candidate, "location", "y") },
                                CoordinateSystemID = wkid
                            };
                            if (RestClient.Path(candidate, "extent") != null)
                            {
                                result.Extent = new GeocodeResult.GeocodeExtent()
                                {
                                    XMin = RestClient.Number(candidate, "extent", "xmin"),
                                    YMin = RestClient.Number(candidate, "extent", "ymin"),
                                    XMax = RestClient.Number(candidate, "extent", "xmax"),
                                    YMax = RestClient.Number(candidate, "extent", "ymax")
                                };
                            }
                            results.Add(result);
                        }
                        args = new FindPlaceEventArgs(results, null, error);
                    }
                    catch (Exception ex)
                    {
                        args = new FindPlaceEventArgs(null, ex, null);
                    }
                }
                EventHandler<FindPlaceEventArgs> handler = FindPlaceCompleted;
                if (handler != null)
                    handler(this, args);
            });
        }
    }
}
