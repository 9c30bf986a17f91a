// Stands in for the route and place finder client library: the HTTP GET and JSON reading its
// services share.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace WebServices
{
    internal static class RestClient
    {
        /// <summary>
        /// Sends a GET to the URL with the query parameters and reads the answer as JSON.
        /// </summary>
        internal static Dictionary<string, object> Get(string url, IDictionary<string, string> query, string username, string password)
        {
            StringBuilder full = new StringBuilder(url.TrimEnd('/'));
            char separator = url.Contains("?") ? '&' : '?';
            foreach (KeyValuePair<string, string> pair in query)
            {
                full.Append(separator).Append(HttpUtility.UrlEncode(pair.Key)).Append('=').Append(HttpUtility.UrlEncode(pair.Value ?? ""));
                separator = '&';
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(full.ToString());
            request.Method = "GET";
            if (!String.IsNullOrEmpty(username))
                request.Credentials = new NetworkCredential(username, password);
            string text;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                text = reader.ReadToEnd();
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(text);
        }

        internal static string ErrorOf(Dictionary<string, object> json)
        {
            object error;
            if (json == null || !json.TryGetValue("error", out error))
                return null;
            Dictionary<string, object> fields = error as Dictionary<string, object>;
            return fields != null && fields.ContainsKey("message") ? Convert.ToString(fields["message"], CultureInfo.InvariantCulture) : "error";
        }

        internal static object Path(object node, params string[] keys)
        {
            foreach (string key in keys)
            {
                Dictionary<string, object> map = node as Dictionary<string, object>;
                if (map == null || !map.TryGetValue(key, out node))
                    return null;
            }
            return node;
        }

        internal static double Number(object node, params string[] keys)
        {
            object value = Path(node, keys);
            return value == null ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        internal static string Text(object node, params string[] keys)
        {
            object value = Path(node, keys);
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static IList<object> List(object node, params string[] keys)
        {
            object value = Path(node, keys);
            if (value is IList<object>)
                return (IList<object>)value;
            if (value is object[])
                return (object[])value;
            System.Collections.ArrayList list = value as System.Collections.ArrayList;
            return list == null ? new object[0] : list.ToArray();
        }

        internal static string Coordinates(double x, double y)
        {
            return x.ToString("R", CultureInfo.InvariantCulture) + "," + y.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
