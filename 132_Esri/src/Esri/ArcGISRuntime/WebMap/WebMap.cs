/*
 * Holds the root of a web map document: version, basemap, operational layers, tasks and bookmarks,
 * plus an initial extent taken from a portal item rather than from the JSON. FromJson parses text
 * through the base class's generic FromJson. It keeps the result only if it has a basemap or an
 * operational layer list, and returns null otherwise. FromPortalItemAsync reads the item's data
 * stream to text, parses it with FromJson and attaches the item's extent. It turns a missing
 * stream, empty text or an invalid map into InvalidOperationException. ToJson serializes through
 * the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class WebMap : WebMapObject
    {
        private string _version;

        [DataMember(Name = "version", EmitDefaultValue = false)]
        public string Version
        {
            get { return _version; }
            set
            {
                if (_version != value)
                {
                    _version = value;
                    OnPropertyChanged("Version");
                }
            }
        }

        private Basemap _basemap;

        /// <summary>
        /// The JSON key is "baseMap", with a capital M.
        /// </summary>
        [DataMember(Name = "baseMap", EmitDefaultValue = false)]
        public Basemap Basemap
        {
            get { return _basemap; }
            set
            {
                if (!ReferenceEquals(_basemap, value))
                {
                    _basemap = value;
                    OnPropertyChanged("Basemap");
                }
            }
        }

        private IList<WebMapLayer> _operationalLayers;

        [DataMember(Name = "operationalLayers", EmitDefaultValue = false)]
        public IList<WebMapLayer> OperationalLayers
        {
            get { return _operationalLayers; }
            set
            {
                if (!ReferenceEquals(_operationalLayers, value))
                {
                    _operationalLayers = value;
                    OnPropertyChanged("OperationalLayers");
                }
            }
        }

        private Tasks _tasks;

        [DataMember(Name = "tasks", EmitDefaultValue = false)]
        public Tasks Tasks
        {
            get { return _tasks; }
            set
            {
                if (!ReferenceEquals(_tasks, value))
                {
                    _tasks = value;
                    OnPropertyChanged("Tasks");
                }
            }
        }

        private IList<Bookmark> _bookmarks;

        [DataMember(Name = "bookmarks", EmitDefaultValue = false)]
        public IList<Bookmark> Bookmarks
        {
            get { return _bookmarks; }
            set
            {
                if (!ReferenceEquals(_bookmarks, value))
                {
                    _bookmarks = value;
                    OnPropertyChanged("Bookmarks");
                }
            }
        }

        /// <summary>
        /// Not a data member, so it never appears in ToJson output. It is set only by
        /// FromPortalItemAsync, from the portal item's Extent.
        /// </summary>
        internal Envelope InitialExtent { get; set; }

        public string ToJson()
        {
            return ToJson(this);
        }

        /// <summary>
        /// Returns null, rather than throwing, when the parsed map has neither Basemap nor
        /// OperationalLayers. A null json throws at Replace.
        /// </summary>
        public static WebMap FromJson(string json)
        {
            // For workaround to escape the character '\&'
            json = json.Replace("\\&", "&");
            var webmap = FromJson<WebMap>(json);
            // An empty operational layer list still passes, because only null is checked.
            return IsValid(webmap) ? webmap : null;
        }

        public static Task<WebMap> FromPortalItemAsync(ArcGISPortalItem portalItem)
        {
            return FromPortalItemAsync(portalItem, CancellationToken.None);
        }

        public static async Task<WebMap> FromPortalItemAsync(ArcGISPortalItem portalItem, CancellationToken cancellationToken)
        {
            if (portalItem == null)
            {
                throw new ArgumentNullException("portalItem");
            }

            // The stream is disposed when the block ends. A null stream is rejected with the same
            // invalid-item message as the later failures.
            using (var stream = await portalItem.GetItemDataAsync(cancellationToken))
            {

                if (stream == null)
                {
                    throw new InvalidOperationException(Properties.Resources.GetString("Portal_InvalidItem"));
                }

                using (var reader = new StreamReader(stream))
                {
                    var json = reader.ReadToEnd();
                    if (string.IsNullOrEmpty(json))
                    {
                        throw new InvalidOperationException(Properties.Resources.GetString("Portal_InvalidItem"));
                    }

                    // Keeps any failure from the try block so that it becomes the inner exception
                    // of the single InvalidOperationException thrown below.
                    Exception ex = null;

                    WebMap wm;
                    try
                    {
                        // When FromJson returns null, the next line throws and the catch records
                        // that exception, so the check below reports the item as invalid with that
                        // exception attached.
                        wm = FromJson(json);
                        wm.InitialExtent = portalItem.Extent;
                    }
                    catch (Exception e)
                    {
                        ex = e;
                        wm = null;
                    }

                    // Both a thrown failure and a null result arrive here as an invalid map, so
                    // callers see one exception type for every bad item.
                    if (!IsValid(wm))
                    {
                        throw new InvalidOperationException(Properties.Resources.GetString("Portal_InvalidItem"), ex);
                    }

                    return wm;
                }
            }
        }

        /// <summary>
        /// A map counts as valid when it has a basemap or a non-null operational layer list; all
        /// other members may be missing.
        /// </summary>
        private static bool IsValid(WebMap webmap)
        {
            return webmap != null && (webmap.Basemap != null || webmap.OperationalLayers != null);
        }
    }
}
