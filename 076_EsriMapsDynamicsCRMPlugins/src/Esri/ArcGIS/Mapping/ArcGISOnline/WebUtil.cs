namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    using System;
    using System.IO;
    using System.Net;
    using System.Runtime.Serialization.Json;
    using System.Text;

    /// <summary>
    /// JSON (de)serialization of data contracts and plain string uploads to REST endpoints.
    /// </summary>
    public static class WebUtil
    {
        /// <summary>
        /// Result of an upload: the response text, or the error that stopped it.
        /// </summary>
        public class UploadStringEventArgs : EventArgs
        {
            public string Result { get; private set; }

            public Exception Error { get; private set; }

            public object UserState { get; private set; }

            public UploadStringEventArgs(string result, Exception error, object userState = null)
            {
                Result = result;
                Error = error;
                UserState = userState;
            }
        }

        public static T ReadObject<T>(Stream stream) where T : class
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            return serializer.ReadObject(stream) as T;
        }

        public static T ReadObject<T>(string json) where T : class
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return ReadObject<T>(stream);
            }
        }

        public static string SaveObject<T>(T graph)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, graph);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static WebClient CreateClient(string contentType)
        {
            var client = new WebClient { Encoding = Encoding.UTF8 };
            client.Headers[HttpRequestHeader.ContentType] = contentType ?? "application/x-www-form-urlencoded";
            return client;
        }

        /// <summary>
        /// Posts data to the url and calls onComplete on this thread with the response or the
        /// error.
        /// </summary>
        public static void UploadString(string url, string contentType, string data, EventHandler<UploadStringEventArgs> onComplete)
        {
            string result = null;
            Exception error = null;
            try
            {
                using (var client = CreateClient(contentType))
                {
                    result = client.UploadString(new Uri(url), "POST", data ?? string.Empty);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }

            if (onComplete != null)
            {
                onComplete(null, new UploadStringEventArgs(result, error));
            }
        }

        /// <summary>
        /// Posts data to the url and calls onComplete from the completion of the request.
        /// </summary>
        public static void UploadStringAsync(string url, string contentType, string data, EventHandler<UploadStringEventArgs> onComplete)
        {
            var client = CreateClient(contentType);
            client.UploadStringCompleted += (sender, e) =>
            {
                client.Dispose();
                if (onComplete != null)
                {
                    onComplete(sender, new UploadStringEventArgs(e.Error == null && !e.Cancelled ? e.Result : null, e.Error, e.UserState));
                }
            };
            client.UploadStringAsync(new Uri(url), "POST", data ?? string.Empty);
        }
    }
}
