using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ESRI.ArcGIS.ServerExplorer
{
    /// <summary>
    /// A service node of the server explorer tree. On creation it reads the service's description
    /// (Uri?f=json) and raises ServiceLoaded once that has arrived or failed; MapServiceInfo holds
    /// what was read (empty when the read failed).
    /// </summary>
    public class MapServiceNode : Node
    {
        public MapServiceNode(Uri uri, string name, string serviceType)
            : base(uri, name)
        {
            ServiceType = serviceType;
            MapServiceInfo = new MapServiceInfo();
            Load();
        }

        /// <summary>The service type (MapServer, FeatureServer, ImageServer).</summary>
        public string ServiceType { get; private set; }

        public MapServiceInfo MapServiceInfo { get; private set; }

        /// <summary>Raised when the service description has been read (Error set when it failed).</summary>
        public event EventHandler<AsyncCompletedEventArgs> ServiceLoaded;

        private void Load()
        {
            Status = Status.Busy;
            var client = new WebClient { Encoding = Encoding.UTF8 };
            client.DownloadStringCompleted += (s, e) =>
            {
                Exception error = e.Error;
                if (error == null && !e.Cancelled)
                {
                    try
                    {
                        using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(e.Result)))
                        {
                            MapServiceInfo = (MapServiceInfo)new DataContractJsonSerializer(typeof(MapServiceInfo)).ReadObject(stream);
                        }
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
                Status = Status.Ok;
                if (ServiceLoaded != null) ServiceLoaded(this, new AsyncCompletedEventArgs(error, e.Cancelled, null));
            };
            var builder = new UriBuilder(Uri) { Query = "f=json" };
            client.DownloadStringAsync(builder.Uri);
        }
    }
}
