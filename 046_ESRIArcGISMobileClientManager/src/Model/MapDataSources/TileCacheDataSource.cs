/*
 * Shows a tile cache from ResourcePath on the map through a single TileCacheMapLayer. AddToMap
 * creates and opens the layer but does not insert it. OnTileCacheOpened puts it at the map's
 * base-map start index and only then marks the source valid and visible. Tile request failures
 * become the Error text. ServiceInfo is the whole persisted state: it is written and read with
 * XmlSerializer and round-tripped by Clone.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.DataProducts.RasterData;
using ESRI.ArcGIS.Mobile.Exceptions;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
	#region TileCacheDataSource
    public class TileCacheDataSource : MapDataSource
    {
        /// <summary>
        /// Created on each AddToMap and null before that, so visibility falls back to false and the
        /// extents to null.
        /// </summary>
        private TileCacheMapLayer m_layer;
        #region Constructors and Destructors
        public TileCacheDataSource(TileCacheMapLayerInfo serviceInfo)
        {
            this.ServiceInfo = serviceInfo;
        }

        public TileCacheDataSource()
        {
            this.ServiceInfo = new TileCacheMapLayerInfo();
        }

        #endregion
        #region Public Properties
        
        public TileCacheMapLayerInfo ServiceInfo { get; private set; }

        public override string Name
        {
            get
            {
                return this.ServiceInfo.Name;
            }
        }

        public override bool Visible
        {
            get
            {
                return (m_layer == null) ? false : m_layer.Visible;
            }
            set
            {
                // Without a layer the setter ignores the value and raises no change.
                if (m_layer != null)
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
                return MapDataSourceType.TileCacheLayer;
            }
        }

        public override Geometries.Envelope InitialExtent
        {
            get
            {
                // The extents need both a layer and a completed open, since IsValid is set only in
                // OnTileCacheOpened.
                if (!IsValid || m_layer == null)
                {
                    return null;
                }
                return m_layer.GetInitialExtent();
            }
        }

        public override Geometries.Envelope FullExtent
        {
            get
            {
                if (!IsValid || m_layer == null)
                {
                    return null;
                }
                return m_layer.GetExtent();
            }
        }
        #endregion
        #region Public methods
        public override void AddToMap(IMap map)
        {
            try
            {                
                base.AddToMap(map);
                // Attaching the handlers before Open means the opened event, which inserts the
                // layer, cannot be raised before this source listens.
                m_layer = new TileCacheMapLayer(ResourcePath);
                m_layer.Name = ServiceInfo.Name;
                m_layer.TileCacheOpened += new EventHandler<EventArgs>(OnTileCacheOpened);
                m_layer.TileRequestError += new EventHandler<TileMapLayerErrorEventArgs>(OnTileRequestError);
                m_layer.Open();
            }
            catch (InvalidSpatialReferenceException)
            {
				// Any failure leaves IsValid false and the layer out of the map.
				Error = Resources.InvalidSpatialReference_Message;
				ErrorType = ErrorType.SpatialRefeferenceMismatch;
            }
            catch (InvalidOperationException e)
            {
                // The data-source-not-found text is ignored; any other InvalidOperationException
                // message sets Error.
                if (e.Message != Resources.Datasource_not_found)
                {
                    this.Error = e.Message;
                }
            }
            catch (Exception e)
            {
                this.Error = e.Message;               
            }

        }

        public override void RemoveFromMap()
        {
            base.RemoveFromMap();
            if (m_layer != null)
            {
                // Handlers are detached with new delegates, which compare equal to the attached
                // ones by target and method.
                m_layer.TileCacheOpened -= new EventHandler<EventArgs>(OnTileCacheOpened);
                m_layer.TileRequestError -= new EventHandler<TileMapLayerErrorEventArgs>(OnTileRequestError);
                // The layer is in the map only if OnTileCacheOpened ran, so it is removed only
                // when present.
                if (Map.MapLayers.Contains(m_layer))
                {
                    Map.MapLayers.Remove(m_layer);
                }
            }
            IsValid = false;
        }

        public override void ReadXml(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(TileCacheMapLayerInfo));
            // The deserialized object replaces ServiceInfo. The as cast leaves it null for a
            // different type, which Validate then reports.
            ServiceInfo = serializer.Deserialize(reader) as TileCacheMapLayerInfo;
        }

        public override void WriteXml(XmlWriter writer)
        {
            if (ServiceInfo == null)
            {
                return;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(TileCacheMapLayerInfo));
            serializer.Serialize(writer, ServiceInfo);
        }
        #endregion

        #region Private methods
        private void OnTileCacheOpened(object sender, EventArgs e)
        {
            // Utility.GetBaseMapLayerStartIndex picks the slot, so the tile layer lands where that
            // helper places base map layers rather than at the top.
            int layerIndex = Utility.GetBaseMapLayerStartIndex(Map.MapLayers);
            Map.MapLayers.Insert(layerIndex, m_layer);
            IsValid = true;
            Visible = true;
        }

        private void OnTileRequestError(object sender, TileMapLayerErrorEventArgs e)
        {
            // Only the exception message is kept; the Name change is raised after it, so listeners
            // of Name are told as well.
            Error = e.TileRequestException.Message;
            RaisePropertyChanged("Name");
        }

        #endregion

        public override object Clone()
        {
            // ResourcePath and Map are copied directly. ServiceInfo is copied by writing it to an
            // in-memory XML string and deserializing that into the clone.
            TileCacheDataSource itemClone = new TileCacheDataSource();                       
            itemClone.ResourcePath = ResourcePath;
            itemClone.Map = Map;
            itemClone.IsValid = IsValid;
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                this.WriteXml(writer);
                using (XmlReader reader = XmlReader.Create(new StringReader(sb.ToString())))
                {
                    itemClone.ReadXml(reader);
                }
            }
            return itemClone;
        }

        #region IDataErrorInfo Members
        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override string Validate(string propertyName)
        {
            // Only ServiceInfo is checked here; other property names go to the base validation.
            switch (propertyName)
            {
                case "ServiceInfo":
                    if (this.ServiceInfo == null)
                    {
                        return Resources.TileCacheDataSource_TileCacheMapLayerInforequired;
                    }
                    break;
            }
            return base.Validate(propertyName);
        }
        #endregion
    }
	#endregion
}
