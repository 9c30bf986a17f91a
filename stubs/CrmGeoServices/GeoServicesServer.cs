// Stands in for the online GIS portal and services the CRM add-on talks to: the sharing API
// (generateToken, accounts/self, content/features/analyze, content/features/generate), the world
// geocoder (findAddressCandidates) and the GeoEnrichment enrich operation. A small HttpListener on
// 127.0.0.1 that answers each request from what it carries: accounts given to the server, tokens
// it issued, places of the Gazetteer and the study areas sent to it.
namespace CrmGeoServices
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Web.Script.Serialization;

    public class GeoServicesServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
        private readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private Thread thread;

        /// <summary>http://127.0.0.1:port/</summary>
        public string BaseUrl { get; private set; }

        /// <summary>Value of "ssl" in generateToken answers.</summary>
        public bool Ssl { get; set; }

        /// <summary>Longest token lifetime in minutes the server grants, as a portal's maximum
        /// token expiration does; a request asking for more gets this.</summary>
        public int MaxTokenMinutes { get; set; }

        /// <summary>Number of generateToken requests answered with a token.</summary>
        public int TokensIssued { get; private set; }

        /// <summary>Path and query of every request, in order.</summary>
        public List<string> Requests { get; private set; }

        public GeoServicesServer()
        {
            Requests = new List<string>();
            MaxTokenMinutes = 20160;
        }

        public GeoServicesServer AddAccount(string user, string password)
        {
            accounts[user] = password;
            return this;
        }

        /// <summary>
        /// Listens on 127.0.0.1 at the given port, or at a free one when port is 0.
        /// </summary>
        public GeoServicesServer Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }

            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
            HttpsToPlainHttp.Target = this;
            return this;
        }

        public void Dispose()
        {
            if (HttpsToPlainHttp.Target == this)
            {
                HttpsToPlainHttp.Target = null;
            }

            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Write(context.Response, 500, Json(Error(500, ex.Message)));
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath;
            lock (Requests)
            {
                Requests.Add(request.Url.PathAndQuery);
            }

            // Form fields win over query-string ones, and the f parameter is never read, so every
            // answer is JSON, while the real REST services also answer in other formats such as
            // HTML.
            var form = ReadForm(request);
            var query = request.QueryString;
            Func<string, string> value = name => form[name] ?? query[name];

            object answer;
            if (path.EndsWith("/generateToken", StringComparison.OrdinalIgnoreCase))
            {
                answer = GenerateToken(value("username"), value("password"), value("expiration"));
            }
            else if (path.EndsWith("/findAddressCandidates", StringComparison.OrdinalIgnoreCase))
            {
                answer = FindAddressCandidates(string.Join(" ", new[] { "Address", "City", "Region", "Postal", "Country", "SingleLine" }.Select(value)));
            }
            else if (!IsValid(value("token")))
            {
                answer = Error(498, "Invalid token.");
            }
            else if (path.EndsWith("/accounts/self", StringComparison.OrdinalIgnoreCase))
            {
                // Only an id and the geocode helper URL come back, far less than the real self
                // resource returns.
                answer = new Dictionary<string, object>
                {
                    { "id", "stand-in" },
                    { "helperServices", new Dictionary<string, object>
                        {
                            { "geocode", new[] { new Dictionary<string, object> { { "url", BaseUrl + "rest/services/World/GeocodeServer" } } } }
                        }
                    }
                };
            }
            else if (path.EndsWith("/content/features/analyze", StringComparison.OrdinalIgnoreCase))
            {
                answer = Analyze(value("text"));
            }
            else if (path.EndsWith("/content/features/generate", StringComparison.OrdinalIgnoreCase))
            {
                answer = Generate(value("text"));
            }
            else if (path.EndsWith("/Geoenrichment/enrich", StringComparison.OrdinalIgnoreCase))
            {
                answer = Enrich(value("studyareas"), value("studyareasoptions"), value("analysisvariables"), value("useData"));
            }
            else
            {
                Write(context.Response, 404, Json(Error(404, "Not found: " + path)));
                return;
            }

            Write(context.Response, 200, Json(answer));
        }

        private static Dictionary<string, object> Error(int code, string message)
        {
            return new Dictionary<string, object> { { "error", new Dictionary<string, object> { { "code", code }, { "message", message } } } };
        }

        private bool IsValid(string token)
        {
            DateTime expires;
            return token != null && tokens.TryGetValue(token, out expires) && expires > DateTime.UtcNow;
        }

        private object GenerateToken(string user, string password, string expiration)
        {
            string expected;
            if (user == null || !accounts.TryGetValue(user, out expected) || expected != password)
            {
                return Error(400, "Unable to generate token. Invalid username or password.");
            }

            int minutes;
            if (!int.TryParse(expiration, NumberStyles.Integer, CultureInfo.InvariantCulture, out minutes))
            {
                minutes = 60;
            }

            var expires = DateTime.UtcNow.AddMinutes(Math.Min(minutes, MaxTokenMinutes));
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = expires;
            TokensIssued++;
            return new Dictionary<string, object>
            {
                { "token", token },
                { "expires", (long)(expires - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds },
                { "ssl", Ssl }
            };
        }

        private static object FindAddressCandidates(string address)
        {
            // All address fields are joined into one text and matched only by whole words against
            // the five Gazetteer places, so at most one candidate comes back, always scored 100;
            // the real world geocoder matches loosely and can return several candidates with
            // differing scores.
            var place = Gazetteer.Find(address);
            var candidates = new List<object>();
            if (place != null)
            {
                candidates.Add(new Dictionary<string, object>
                {
                    { "address", place.Name },
                    { "score", 100 },
                    { "location", new Dictionary<string, object> { { "x", place.X }, { "y", place.Y } } }
                });
            }

            return new Dictionary<string, object>
            {
                { "spatialReference", new Dictionary<string, object> { { "wkid", 4326 } } },
                { "candidates", candidates }
            };
        }

        private static string[] Lines(string csv)
        {
            return (csv ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Publish parameters for the CSV sent: its columns, the first one holding the address.
        /// </summary>
        private static object Analyze(string csv)
        {
            var lines = Lines(csv);
            if (lines.Length == 0)
            {
                return Error(400, "No data to analyze.");
            }

            // The header is split on every comma without regard to the quote qualifier announced
            // below, and the first column is taken as the address without looking at the data,
            // whereas the real analyze inspects the file to choose the location fields.
            var columns = lines[0].Split(',');
            return new Dictionary<string, object>
            {
                { "publishParameters", new Dictionary<string, object>
                    {
                        { "type", "csv" },
                        { "name", "records" },
                        { "locationType", "address" },
                        { "sourceLocale", "en" },
                        { "columnDelimiter", "," },
                        { "qualifier", "\"" },
                        { "columnNames", columns },
                        { "addressFields", new Dictionary<string, object> { { "Address", columns[0] } } },
                        { "targetSR", new Dictionary<string, object> { { "wkid", 102100 }, { "latestWkid", 3857 } } },
                        { "layerInfo", new Dictionary<string, object>
                            {
                                { "objectIdField", "FID" },
                                { "fields", columns.Select(c => new Dictionary<string, object> { { "name", c } }).ToArray() }
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// One point feature per CSV row whose text names a known place; the last column is the
        /// row's FID.
        /// </summary>
        private static object Generate(string csv)
        {
            var features = new List<object>();
            // Rows whose last cell is not an integer are dropped without a message, and the other
            // cells are matched by whole words against the Gazetteer instead of being geocoded as
            // the real generate does.
            foreach (var line in Lines(csv).Skip(1))
            {
                var cells = line.Split(',');
                int fid;
                if (!int.TryParse(cells.Last(), NumberStyles.Integer, CultureInfo.InvariantCulture, out fid))
                {
                    continue;
                }

                var place = Gazetteer.Find(string.Join(" ", cells.Take(cells.Length - 1)));
                if (place != null)
                {
                    // Points stay in wkid 4326 even though the analyze answer asks for target wkid
                    // 102100; the real generate returns features projected to the requested
                    // targetSR.
                    features.Add(new Dictionary<string, object>
                    {
                        { "attributes", new Dictionary<string, object> { { "FID", fid } } },
                        { "geometry", new Dictionary<string, object>
                            {
                                { "x", place.X },
                                { "y", place.Y },
                                { "spatialReference", new Dictionary<string, object> { { "wkid", 4326 } } }
                            }
                        }
                    });
                }
            }

            return new Dictionary<string, object>
            {
                { "featureCollection", new Dictionary<string, object>
                    {
                        { "layers", new[]
                            {
                                new Dictionary<string, object>
                                {
                                    { "type", "Feature Layer" },
                                    { "geometryType", "esriGeometryPoint" },
                                    { "objectIdField", "FID" },
                                    { "featureSet", new Dictionary<string, object> { { "features", features } } }
                                }
                            }
                        }
                    }
                }
            };
        }

        /// <summary>The elements of a JSON array as the serializer hands it back, else null.</summary>
        private static object[] Items(object value)
        {
            var items = value as System.Collections.IEnumerable;
            return items == null || value is string ? null : items.Cast<object>().ToArray();
        }

        private static double Number(object value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Centre of a study area geometry: its point, or the mean of its path/ring vertices.
        /// </summary>
        private static double[] Centre(IDictionary<string, object> geometry)
        {
            foreach (var key in new[] { "rings", "paths" })
            {
                object parts;
                if (geometry.TryGetValue(key, out parts) && Items(parts) != null)
                {
                    var points = Items(parts).SelectMany(Items).Select(Items).ToArray();
                    if (points.Length > 0)
                    {
                        return new[] { points.Average(p => Number(p[0])), points.Average(p => Number(p[1])) };
                    }
                }
            }

            return new[] { Number(geometry["x"]), Number(geometry["y"]) };
        }

        private static double KilometresPer(string units)
        {
            switch (units ?? "esriMiles")
            {
                case "esriKilometers": return 1.0;
                case "esriMeters": return 0.001;
                case "esriFeet": return 0.0003048;
                default: return 1.609344;
            }
        }

        /// <summary>
        /// One feature per study area; of the variables asked for, those it can work out from the
        /// request: the ring area (StudyArea.AREA_SQKM, from the first buffer radius), the centre
        /// (StudyArea.LATITUDE / LONGITUDE) and the place found there (StudyArea.PLACE).
        /// </summary>
        private object Enrich(string studyAreasJson, string optionsJson, string variablesJson, string useDataJson)
        {
            if (string.IsNullOrEmpty(studyAreasJson))
            {
                return Error(400, "Study areas are missing.");
            }

            var studyAreas = Items(json.DeserializeObject(studyAreasJson)).Cast<IDictionary<string, object>>().ToArray();
            var options = string.IsNullOrEmpty(optionsJson) ? new Dictionary<string, object>() : json.Deserialize<Dictionary<string, object>>(optionsJson);
            var variables = string.IsNullOrEmpty(variablesJson) ? new string[0] : Items(json.DeserializeObject(variablesJson)).Select(v => (string)v).ToArray();
            var useData = string.IsNullOrEmpty(useDataJson) ? null : json.Deserialize<Dictionary<string, object>>(useDataJson);

            object radii;
            var radius = options.TryGetValue("bufferRadii", out radii) && Items(radii) != null && Items(radii).Length > 0 ? Number(Items(radii)[0]) : 1.0;
            object units;
            options.TryGetValue("bufferUnits", out units);
            var radiusKm = radius * KilometresPer(units as string);

            var fields = new List<object>
            {
                new Dictionary<string, object> { { "name", "ID" }, { "type", "esriFieldTypeString" }, { "alias", "ID" } },
                new Dictionary<string, object> { { "name", "IN_ID" }, { "type", "esriFieldTypeInteger" }, { "alias", "Input ID" } },
            };
            var known = new Dictionary<string, string>
            {
                { "AREA_SQKM", "esriFieldTypeDouble" },
                { "LATITUDE", "esriFieldTypeDouble" },
                { "LONGITUDE", "esriFieldTypeDouble" },
                { "PLACE", "esriFieldTypeString" },
            };
            // Variables other than these four are left out of the answer without any message,
            // while the real service computes its whole catalogue of variables.
            var asked = variables
                .Select(v => new { FullName = v, Name = v.Split('.').Last() })
                .Where(v => known.ContainsKey(v.Name))
                .ToArray();
            foreach (var variable in asked)
            {
                fields.Add(new Dictionary<string, object>
                {
                    { "name", variable.Name },
                    { "type", known[variable.Name] },
                    { "alias", variable.Name },
                    { "fullname", variable.FullName }
                });
            }

            var features = new List<object>();
            for (var i = 0; i < studyAreas.Length; i++)
            {
                var area = studyAreas[i];
                // Each study area must carry a geometry; one without it fails the whole request
                // with a 500 answer, while the real GeoEnrichment service also accepts study areas
                // given as addresses or place names.
                var centre = Centre((IDictionary<string, object>)area["geometry"]);
                object attributes;
                object inId;
                var id = area.TryGetValue("attributes", out attributes) && ((IDictionary<string, object>)attributes).TryGetValue("OBJECTID", out inId) ? Convert.ToInt32(inId, CultureInfo.InvariantCulture) : i;
                var values = new Dictionary<string, object>
                {
                    { "ID", i.ToString(CultureInfo.InvariantCulture) },
                    { "IN_ID", id },
                };
                foreach (var variable in asked)
                {
                    switch (variable.Name)
                    {
                        // The area is always that of a ring of the first buffer radius, even for
                        // polygon study areas, which the real service enriches as drawn, without a
                        // buffer.
                        case "AREA_SQKM": values[variable.Name] = Math.Round(Math.PI * radiusKm * radiusKm, 4); break;
                        case "LATITUDE": values[variable.Name] = centre[1]; break;
                        case "LONGITUDE": values[variable.Name] = centre[0]; break;
                        case "PLACE": values[variable.Name] = NearestPlace(centre); break;
                    }
                }

                features.Add(new Dictionary<string, object> { { "attributes", values } });
            }

            object country = null;
            if (useData != null)
            {
                useData.TryGetValue("sourceCountry", out country);
            }

            return new Dictionary<string, object>
            {
                { "results", new[]
                    {
                        new Dictionary<string, object>
                        {
                            { "paramName", "GeoEnrichmentResult" },
                            { "dataType", "GeoEnrichmentResult" },
                            { "value", new Dictionary<string, object>
                                {
                                    { "version", "2.0" },
                                    { "sourceCountry", country },
                                    { "FeatureSet", new[]
                                        {
                                            new Dictionary<string, object>
                                            {
                                                { "displayFieldName", string.Empty },
                                                { "fields", fields },
                                                { "features", features }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                },
                { "messages", new object[0] }
            };
        }

        /// <summary>Name of the Gazetteer place within 50 km of the point, else null.</summary>
        private static string NearestPlace(double[] centre)
        {
            return Gazetteer.Nearest(centre[0], centre[1], 50);
        }

        private static NameValueCollection ReadForm(HttpListenerRequest request)
        {
            var form = new NameValueCollection();
            if (!request.HasEntityBody)
            {
                return form;
            }

            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            var contentType = request.ContentType ?? string.Empty;
            var marker = "boundary=";
            var at = contentType.IndexOf(marker, StringComparison.OrdinalIgnoreCase);
            if (at < 0)
            {
                form.Add(System.Web.HttpUtility.ParseQueryString(body));
                return form;
            }

            var boundary = "--" + contentType.Substring(at + marker.Length).Trim('"');
            foreach (var part in body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                var split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0)
                {
                    continue;
                }

                var headers = part.Substring(0, split);
                var nameAt = headers.IndexOf("name=\"", StringComparison.Ordinal);
                if (nameAt < 0)
                {
                    continue;
                }

                nameAt += 6;
                var name = headers.Substring(nameAt, headers.IndexOf('"', nameAt) - nameAt);
                var content = part.Substring(split + 4);
                if (content.EndsWith("\r\n", StringComparison.Ordinal))
                {
                    content = content.Substring(0, content.Length - 2);
                }

                form[name] = content;
            }

            return form;
        }

        private string Json(object answer)
        {
            return json.Serialize(answer);
        }

        private static void Write(HttpListenerResponse response, int status, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }
    }
}
