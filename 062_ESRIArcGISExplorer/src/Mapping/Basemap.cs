using System;
using System.ComponentModel;
using System.IO;
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;
using System.Collections.ObjectModel;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represents a map that is rendered behind all other map layers but in front of the Virtual Earth Imagery.
    /// </summary>
    public sealed class Basemap : MapItem
    {
        #region Internal Members

        private bool _addedToView;

        private string _fileName;

        private Map _internalMap = null;

        /// <internal />
        internal override sealed void OnAddToView()
        {
            MapDisplay mapDisplay = null;
            GraphicCollectionInternal graphics = null;

            mapDisplay = this.GetMapDisplay();

            // Don't add the same MapItem more than once, don't add without a display.
            if (_addedToView || mapDisplay == null) return;

            if (Logger.IsEnabled(LogSource.Default))
            {
                Logger.Log("Basemap::OnAddToView()", LogSource.Default);
            }

            //create new base items
            graphics = new GraphicCollectionInternal();
            graphics.SetMapDisplay(mapDisplay);

            // The internal map draws on the outer map's display, using its own graphics
            // collection.
            _internalMap.SetMapDisplay(mapDisplay, graphics);
            _addedToView = true;

        }

        /// <internal />
        internal override sealed void OnRemoveFromView()
        {
            IDisposable displaySuspender = null;

            if (Logger.IsEnabled(LogSource.Default))
            {
                Logger.Log("Basemap::OnRemoveFromView()", LogSource.Default);
            }


            // This suspends redraw while the internal map is detached, and finally resumes it even
            // if detaching throws.
            displaySuspender = this.MapDisplaySuspend();
            try
            {
                if (_internalMap != null)
                    _internalMap.SetMapDisplay(null, null);
            }
            finally
            {
                if (displaySuspender != null)
                    displaySuspender.Dispose();
            }

            // The flag is reset even when _internalMap is null, so that a later OnAddToView can
            // attach again.
            _addedToView = false;
        }

        // Get Installed Basemaps
        private static Basemap GetInstalledBasemap(string filename)
        {
            BasemapInfo basemapInfo = null;

            basemapInfo = BasemapInfo.GetInstalledBasemapInfoFromFilename(filename);

            // This returns null when no installed basemap matches the file name.
            if (basemapInfo != null)
            {
                return new Basemap(basemapInfo.FullPath, basemapInfo.Name);
            }
            else
            {
                return null;
            }
        }

        private void Init(string path, string name)
        {
            NmfDocument doc = null;
            bool storeAuth;

            this._addedToView = false;
            this._fileName = string.Empty;
            if (!string.IsNullOrEmpty(path))
            {
                //try load from file
                try
                {
                    doc = NmfDocument.LoadFromFile(path);
                }
                catch (Exception)
                {
                    // A file that is missing or cannot be read gives an empty document instead of
                    // an exception, so the basemap still gets created.
                    doc = new NmfDocument();
                }

                // A document that holds a whole map is used as it is, with its own Basemap
                // cleared. If it holds only child items, they are wrapped in a new Map.
                if (doc.Map != null)
                {
                    _internalMap = doc.Map;
                    _internalMap.Basemap = null;
                }
                else if (doc.ChildItems != null)
                {
                    _internalMap = new Map();
                    foreach (MapItem mapItem in doc.ChildItems)
                    {
                        ((Collection<MapItem>)_internalMap.ChildItems).Add(mapItem);
                    }
                }
                else
                {
                    _internalMap = new Map();
                }

                //adjust store authentication for layers
                storeAuth = false;
                if (doc.Properties != null)
                    storeAuth = doc.Properties.StoreAuthentication;

                // If the document has neither Map nor ChildItems, _internalMap is a blank Map here.
                foreach (Layer layer in _internalMap.GetMapItems<Layer>())
                {
                    Layer.AdjustStoreCredentials(layer, storeAuth);
                }

                // Only the file name is kept; the directory part of the path is dropped.
                _fileName = Path.GetFileName(path);
            }
            else
            {
                //if there's no map load a blank map
                _internalMap = new Map();
            }

            this.Name = name;

        }

        #endregion

        /// <summary>
        /// Creates a Basemap class.
        /// </summary>
        /// <param name="path">A full path to an NMF file.</param>
        /// <param name="name">The name of the Basemap.</param>
        public Basemap(string path, string name)
        {
            this.OnConstruction();

            Init(path, name);
        }

        /// <summary>
        /// Creates a Basemap class
        /// </summary>
        /// <param name="path">A full path to an NMF file.</param>
        public Basemap(string path)
        {
            this.OnConstruction();

            this.Init(path, "");
        }

        /// <summary />
        internal Basemap()
        {
            // Uses an empty path, so the basemap gets a blank Map with no file name and no name.
            Init("","");
        }

        /// <summary>
        /// Initializes a Basemap from and XML string.
        /// </summary>
        /// <param name="xml">XML string</param>
        /// <returns>An initialized Basemap object.</returns>
        public static Basemap CreateFromXmlString(string xml)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            Basemap o = XmlHelper.FromXml<Basemap>(xml);
            return o;
        }

        /// <summary>
        /// Produces a copy of the current Basemap.
        /// </summary>
        /// <returns>A copy of the current Basemap.</returns>
        public Basemap Clone()
        {
            this.EntryPoint();

            // The result comes from base.Clone() through an "as" cast, so it is null if the base
            // does not return a Basemap.
            return base.Clone() as Basemap;
        }

        /// <summary />
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        [XmlIgnore]
        public Map Map
        {
            get
            {
                EntryPoint();
                return _internalMap;
            }
        }

        /// <summary />
        [XmlIgnore]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string FileName
        {
            get
            {
                EntryPoint();
                return _fileName;
            }
            set
            {
                EntryPoint();
                _fileName = value;
            }
        }

        /// <summary />
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlArrayItem(typeof(Note)),
         XmlArrayItem(typeof(RasterLayer)),
         XmlArrayItem(typeof(KmlLayer)),
         XmlArrayItem(typeof(FeatureLayer)),
         XmlArrayItem(typeof(ServiceLayer)),
         XmlArrayItem(typeof(PackageLayer)),
         XmlArrayItem(typeof(ImageOverlay)),
         XmlArrayItem(typeof(GeoRssLayer)),
         XmlArrayItem(typeof(View)),
         XmlArrayItem(typeof(Folder)),
         XmlArrayItem(typeof(TextNote)),
         XmlArrayItem(typeof(Link))]
        [InternalUseOnly]
        public MapItemCollection ChildItems
        {
            get
            {
                this.EntryPoint();
                // This is the internal map's collection itself, so changes made through it change
                // the basemap.
                return _internalMap.ChildItems;
            }
        }

        /// <summary />
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public static bool ValueEquals(Basemap basemap1, Basemap basemap2)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            // Two nulls count as equal, and exactly one null counts as unequal.
            if (basemap1 == null && basemap2 == null)
            {
                return true;
            }
            if (basemap1 == null || basemap2 == null)
            {
                return false;
            }
            if (Object.ReferenceEquals(basemap1, basemap2))
            {
                return true;
            }
            //we have two instances (at least) and we need compare their contents
            //first we compare the name of the basemap
            if (basemap1.Name != basemap2.Name)
            {
                return false;
            }

            //we check that we have the same number of child items
            if (basemap1.ChildItems.Count != basemap2.ChildItems.Count)
            {
                return false;
            }
            //we run over the child items and check if the Ids are equal
            //since we check for number of items this can be done safely.
            for (int i = 0; i < basemap1.ChildItems.Count; ++i)
            {
                // Child items are compared by Id and position only, so the same items in a
                // different order count as unequal.
                if (basemap1.ChildItems[i].Id != basemap2.ChildItems[i].Id)
                {
                    return false;
                }
            }
            return true;
        }

        #region ArcGIS Online types

        /// <summary>
        /// Provides access to ArcGIS Online Basemaps.
        /// </summary>
        [Obsolete("Due to changes made to the ArcGIS Online basemaps the properties on this class have been deprecated, as they may refer to basemaps which are no longer available. ESRI.ArcGISExplorer.Application.Application.GetBasemaps() may be used instead to obtain a list of available basemaps.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static class ArcGISOnline
        {
            /// <summary>
            /// Gets a Basemap which renders ArcGIS Online's Imagery.
            /// </summary>
            public static Basemap Imagery
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap0.nmf");
                }
            }

            /// <summary>
            /// Gets a Basemap which renders ArcGIS Online's Transportation.
            /// </summary>
            public static Basemap Transportation
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap1.nmf");
                }
            }

            /// <summary>
            /// Gets a Basemap which renders ArcGIS Online's Streets.
            /// </summary>
            public static Basemap Streets
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap2.nmf");
                }
            }

            /// <summary>
            /// Gets a Basemap which renders ArcGIS Online's Boundaries And Places.
            /// </summary>
            public static Basemap BoundariesAndPlaces
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap3.nmf");
                }
            }

            /// <summary>
            /// Gets a Basemap which renders ArcGIS Online's Political Boundaries.
            /// </summary>
            public static Basemap PoliticalBoundaries
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap4.nmf");
                }
            }

            /// <summary>
            /// Gets a Basemap which renders ArcGIS Online's Physical.
            /// </summary>
            public static Basemap Physical
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap5.nmf");
                }
            }
        }
        #endregion

        #region Bing Maps types

        /// <summary>
        /// Provides access to Bing Maps Basemaps.
        /// </summary>
        [Obsolete("Due to changes made to the ArcGIS Online basemaps the properties on this class have been deprecated, as they may refer to basemaps which are no longer available. ESRI.ArcGISExplorer.Application.Application.GetBasemaps() may be used instead to obtain a list of available basemaps.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static class BingMaps
        {
            /// <summary>
            /// Gets a Basemap which renders Bing Maps's Aerial.
            /// </summary>
            public static Basemap Aerial
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap6.nmf");
                }
            }

            /// <summary>
            /// Gets a Basemap which renders Bing Maps's Hybrid.
            /// </summary>
            public static Basemap Hybrid
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap7.nmf");
                }
            }

            /// <summary>
            /// Gets a Basemap which renders Bing Maps's Road.
            /// </summary>
            public static Basemap Road
            {
                get
                {
                    ESRI.ArcGISExplorer.Internal.Environment.Init();
                    ComHelpers.CheckSTAThread();
                    return GetInstalledBasemap("basemap8.nmf");
                }
            }
        }
        #endregion
    }
}
