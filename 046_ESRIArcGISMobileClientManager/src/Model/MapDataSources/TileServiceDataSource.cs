/*
 * Shows an ArcGIS tile service as a layer on the map, with ServiceInfo holding the service's name
 * and URL. AddToMap runs the base credential lookup, then builds a TileServiceMapLayer that caches
 * tiles in a new temporary folder, hooks its events and opens it. The layer is inserted into
 * Map.MapLayers, and the source marked valid, only when TileCacheOpened fires. Failures while
 * adding and later tile request errors are sorted into Error and ErrorType. RemoveFromMap takes
 * the layer off and clears IsValid so Refresh can add it again, and ServiceInfo is persisted
 * through XmlSerializer, which Clone also uses to copy it.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.DataProducts.RasterData;
using ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices;
using ESRI.ArcGIS.Mobile.Exceptions;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
    public class TileServiceDataSource : MapDataSource
    {
        /// <summary>
        /// Created anew on each AddToMap and not cleared by RemoveFromMap; IsValid is what marks
        /// whether it is on the map.
        /// </summary>
        private TileServiceMapLayer m_layer;

        public TileServiceDataSource(TileServiceMapLayerInfo serviceInfo)
            : base()
        {
            ServiceInfo = serviceInfo;
        }

        /// <summary>
        /// Passes an empty TileServiceMapLayerInfo, so ServiceInfo is non-null until ReadXml
        /// replaces it.
        /// </summary>
        public TileServiceDataSource()
            : this(new TileServiceMapLayerInfo())
        {
        }

        public TileServiceMapLayerInfo ServiceInfo
        {
            get;
            private set;
        }

        public override string Name
        {
            get { return ServiceInfo.Name; }
        }

        public override bool Visible
        {
            // Reports false while no layer exists, whatever was last assigned.
            get { return m_layer != null && m_layer.Visible; }
            set
            {
                // Assignments made before a layer exists are dropped, and no event is raised when
                // the layer's visibility already matches.
                if (m_layer != null && m_layer.Visible != value)
                {
                    m_layer.Visible = value;
                    RaisePropertyChanged("Visible");
                }
            }
        }

        public override MapDataSourceType SourceType
        {
            get
            {
                return MapDataSourceType.TileServiceLayer;
            }
        }

        public override string ResourcePath
        {
            get
            {
                // Falls back to the service URL while no path has been assigned, so the base
                // AddToMap path check passes for a source built from a ServiceInfo alone.
                if (base.ResourcePath == null)
                    return this.ServiceInfo.Url;
                return base.ResourcePath;
            }
            set
            {
                // The base setter compares against its own stored field, not this getter, so
                // assigning the URL while that field is null still raises the event and refreshes.
                base.ResourcePath = value;
            }
        }

        public override ESRI.ArcGIS.Mobile.Geometries.Envelope InitialExtent
        {
            get
            {
                // Both extents are null before the cache has opened, and on a clone, which is valid
                // without a layer.
                if (!IsValid || m_layer == null)
                    return null;
                return m_layer.GetInitialExtent();
            }
        }

        public override ESRI.ArcGIS.Mobile.Geometries.Envelope FullExtent
        {
            get
            {
                if (!IsValid || m_layer == null)
                    return null;
                return m_layer.GetExtent();
            }
        }

        #region TileServiceDataSource Methods

        public override void AddToMap(IMap map)
        {
            try
            {
                base.AddToMap(map);
                // Each call gives the cache its own folder under the temp path, named after a
                // random file name without its extension.
                this.m_layer = new TileServiceMapLayer(this.ServiceInfo.Url, Path.Combine(System.IO.Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName())));
                this.m_layer.Name = ServiceInfo.Name;
                // Credential and TokenCredential were filled by base.AddToMap from project history
                // if they were not already set.
                this.m_layer.NetworkCredential = Credential;
                this.m_layer.TokenCredential = TokenCredential;
                // Handlers are attached before Open so events that come from opening are not
                // missed.
                this.m_layer.TileCacheOpened += new System.EventHandler<System.EventArgs>(OnTileCacheOpened);
                this.m_layer.TileRequestError += new System.EventHandler<TileMapLayerErrorEventArgs>(OnTileRequestError);
                this.m_layer.Open();
            }
            catch (InvalidSpatialReferenceException)
            {
                this.Error = Properties.Resources.InvalidSpatialReference_Message;
                ErrorType = ErrorType.SpatialRefeferenceMismatch;
            }
            catch (System.Net.WebException webEx)
            {
                // The web error is sorted into Credential, Token or NotFound by the Utility
                // checks, in that order. When none match, ErrorType stays Unknown as reset by
                // base.AddToMap, and in every case the exception message becomes Error.
                if (Utility.CheckForWebServiceSecurity(webEx))
                {
                    // An empty NetworkCredential replaces the old one, so Credential is non-null
                    // but holds no user name.
                    Credential = new System.Net.NetworkCredential();
                    this.ErrorType = ErrorType.Credential;
                }
                else if (Utility.CheckForTokenSecurity(webEx))
                    ErrorType = ErrorType.Token;
                else if (Utility.CheckForServiceNotFound(webEx))
                    ErrorType = ErrorType.NotFound;
                this.Error = webEx.Message;
            }
                // ignore not found error
            catch (InvalidOperationException invalidOp)
            {
                // base.AddToMap already set Error and NotFound for an empty path, so that
                // exception is recognised by its message and left as is; any other
                // InvalidOperationException only sets Error and keeps the current ErrorType.
                if (invalidOp.Message != Properties.Resources.Datasource_not_found)
                    this.Error = invalidOp.Message;
            }
            catch (Exception ex)
            {
                this.Error = ex.Message;
                ErrorType = ErrorType.Unknown;
            }
        }

        /// <summary>
        /// Handles failures the layer reports after opening, sorting them as AddToMap does, with an
        /// extra case for token exceptions.
        /// </summary>
        void OnTileRequestError(object sender, TileMapLayerErrorEventArgs e)
        {
            InvalidSpatialReferenceException spatialRef = e.TileRequestException as InvalidSpatialReferenceException;
            // A spatial reference mismatch returns at once so the general branch below cannot
            // overwrite it with Unknown.
            if (spatialRef != null)
            {
                Error = Properties.Resources.InvalidSpatialReference_Message;
                ErrorType = ErrorType.SpatialRefeferenceMismatch;
                return;
            }
            TokenCredentialException tokenEx = e.TileRequestException as TokenCredentialException;
            if (tokenEx != null)
            {
                // An empty token credential is set to signal that a token login is needed; the
                // Token error type is kept.
                TokenCredential = new CatalogServices.TokenCredential();
                this.ErrorType = ErrorType.Token;
                this.Error = tokenEx.Message;
            }
            // The web exception check runs even after the token branch; the tokenEx test on the
            // else branch keeps a token error from being overwritten with Unknown.
            System.Net.WebException webEx = e.TileRequestException as System.Net.WebException;
            if (webEx != null)
            {
                if (Utility.CheckForWebServiceSecurity(webEx))
                {
                    Credential = new System.Net.NetworkCredential();
                    this.ErrorType = ErrorType.Credential;
                }
                else if (Utility.CheckForTokenSecurity(webEx))
                    ErrorType = ErrorType.Token;
                else if (Utility.CheckForServiceNotFound(webEx))
                    ErrorType = ErrorType.NotFound;
                this.Error = webEx.Message;
            }
            else if (tokenEx == null)
            {
                Error = e.TileRequestException.Message;
                ErrorType = ErrorType.Unknown;
            }
        }

        /// <summary>
        /// Runs once the layer's cache has opened. Only now is the layer inserted into the map and
        /// the source marked valid, which also lets the extent getters return values.
        /// </summary>
        private void OnTileCacheOpened(object sender, EventArgs e)
        {
            // The insert position is the index Utility.GetBaseMapLayerStartIndex returns for the
            // current layer list.
            int insertIndex = Utility.GetBaseMapLayerStartIndex(Map.MapLayers);
            Map.MapLayers.Insert(insertIndex, m_layer);
            IsValid = true;
            // Set after the layer is in the list; the Visible setter raises PropertyChanged only
            // if the layer was not already visible.
            this.Visible = true;
        }

        public override void RemoveFromMap()
        {
            base.RemoveFromMap();
            // A layer only exists after AddToMap, and base.AddToMap stored Map before it was
            // created, so Map is set whenever this check reaches it.
            if (this.m_layer != null && Map.MapLayers.Contains(m_layer))
                Map.MapLayers.Remove(m_layer);
            // Cleared even when no layer was found, so the next AddToMap in Refresh gets past the
            // base's IsValid check.
            this.IsValid = false;
        }
        #endregion

        #region IXmlSerializable Members

        public override void ReadXml(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(TileServiceMapLayerInfo));
            // The whole ServiceInfo is replaced; if the result is not a TileServiceMapLayerInfo,
            // as leaves it null, which Validate reports.
            ServiceInfo = serializer.Deserialize(reader) as TileServiceMapLayerInfo;
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Writes nothing when ServiceInfo is null.
            if (ServiceInfo == null)
                return;
            XmlSerializer serilaizer = new XmlSerializer(typeof(TileServiceMapLayerInfo));
            serilaizer.Serialize(writer, ServiceInfo);
        }


        public override object Clone()
        {
            TileServiceDataSource tileService = new TileServiceDataSource();
            // ResourcePath is set while the clone's Map is still null, so the Refresh run by the
            // setter does nothing and the clone is not added to the map here.
            tileService.ResourcePath = this.ResourcePath;
            tileService.Map = Map;
            tileService.IsValid = IsValid;
            // ServiceInfo is copied by writing it to a string and reading it back, so the clone
            // gets its own instance rather than a shared reference.
            using (StringWriter sw = new StringWriter())
            {
                using (XmlWriter xw = XmlWriter.Create(sw))
                {
                    this.WriteXml(xw);
                    using (XmlReader xr = XmlReader.Create(new StringReader(sw.ToString())))
                    {
                        (tileService as IXmlSerializable).ReadXml(xr);
                    }
                }
            }
            return tileService;
            
        }
        #endregion

        protected override string Validate(string propertyName)
        {
            string name = propertyName;
            switch (name)
            {
                case "ServiceInfo":
                    // Checked before the base rules, which also return any stored Error for this
                    // property name.
                    if (ServiceInfo == null)
                        return Properties.Resources.TileServiceDataSource_TileServiceMapLayerInforequired;
                    break;
            }
            return base.Validate(propertyName);            
        }
    }
}
