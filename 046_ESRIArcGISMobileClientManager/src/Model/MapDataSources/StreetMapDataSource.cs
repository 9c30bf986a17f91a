/*
 * A map data source backed by a street map layer. ServiceInfo holds its settings and is what gets
 * written to and read from XML. AddToMap loads "_Map.navmap" from ResourcePath, inserts the layer
 * ahead of user layers and marks the source valid, while RemoveFromMap takes the layer off the map
 * and clears validity. Visibility and extents are read from the loaded layer, and Clone copies the
 * settings through an XML round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.DataProducts.StreetMapData;
using ESRI.ArcGIS.Mobile.Exceptions;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
    public class StreetMapDataSource : MapDataSource
    {
        #region Private Members
        /// <summary>
        /// Stays null until AddToMap finds the map file. Visible and the extent getters test for
        /// it.
        /// </summary>
        StreetMapLayer m_layer = null;
        #endregion

        #region Public Constructors
        public StreetMapDataSource(StreetMapLayerInfo serviceInfo)
        {
            ServiceInfo = serviceInfo;
        }

        public StreetMapDataSource()
        {
            ServiceInfo = new StreetMapLayerInfo();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets existing StreetMapLayerInfo object, for this StreetMapDataSource.
        /// </summary>
        public StreetMapLayerInfo ServiceInfo { get; private set; }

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
                // With no layer loaded, Visible reads false and a set is ignored. PropertyChanged
                // is raised only when the value actually changes.
                return m_layer == null ? false : m_layer.Visible;
            }
            set
            {
                if ((m_layer != null) &&
                    (m_layer.Visible != value))
                {
                    m_layer.Visible = value;
                    RaisePropertyChanged("Visible");
                }
            }
        }

        public override MapDataSourceType SourceType
        {
            get { return MapDataSourceType.StreetLayer; }
        }

        public override Envelope InitialExtent
        {
            get
            {
                // A clone can carry IsValid without a layer, so the guard also checks m_layer.
                if (!this.IsValid || m_layer == null)
                    return null;
                return m_layer.GetInitialExtent();
            }
        }

        public override Envelope FullExtent
        {
            get
            {
                // Uses the same guard as InitialExtent, so it returns null before AddToMap
                // succeeds and after RemoveFromMap runs.
                if (!this.IsValid || m_layer == null)
                    return null;
                return m_layer.GetExtent();
            }
        }
        #endregion

        #region Public Methods
        public override void AddToMap(IMap map)
        {
            try
            {
                base.AddToMap(map);
                // A missing folder throws FileNotFoundException. That exception is not an
                // InvalidOperationException, so the general catch below stores its message, the
                // path, in Error.
                if (!Directory.Exists(this.ResourcePath))
                {
                    throw new FileNotFoundException(this.ResourcePath);
                }

                string filename = Path.Combine(this.ResourcePath, "_Map.navmap");
                // A missing map file is reported as NotFound with no exception thrown. The method
                // returns with IsValid unchanged and no layer loaded.
                if (!File.Exists(filename))
                {
                    Error = Resources.Datasource_not_found;
                    ErrorType = Model.MapDataSources.ErrorType.NotFound;
                    return;
                }
                m_layer = new StreetMapLayer(filename);
                m_layer.Name = this.ServiceInfo.Name;
                //insert layer after baselayers but before other user added layers.
                int indexToInsert = Utility.GetBaseMapLayerStartIndex(Map.MapLayers);
                Map.MapLayers.Insert(indexToInsert, m_layer);
                // By this point m_layer is set, so the Visible setter takes effect and raises
                // PropertyChanged if the layer was hidden.
                IsValid = true;
                Visible = true;
            }
            catch (InvalidSpatialReferenceException)
            {
                Error = Resources.InvalidSpatialReference_Message;
                ErrorType = Model.MapDataSources.ErrorType.Unknown;
            }
            catch (InvalidOperationException iEx)
            {
                // An InvalidOperationException whose message equals the not-found text is
                // swallowed without setting Error. In this path and the general catch, ErrorType
                // is left as it was.
                if (iEx.Message != Resources.Datasource_not_found)
                    Error = iEx.Message;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
        }
        public override void RemoveFromMap()
        {
            base.RemoveFromMap();
            // The layer is removed only if it is still on the map. m_layer itself is kept, so
            // Visible keeps reporting the layer's state, but the extents return null because
            // IsValid is now false.
            if (m_layer != null)
            {
                if (Map.MapLayers.Contains(m_layer))
                {
                    Map.MapLayers.Remove(m_layer);
                }
            }
            IsValid = false;
        }
        public override void ReadXml(XmlReader reader)
        {
            // A null ServiceInfo is recreated so that the settings can be read into a fresh
            // object.
            if (ServiceInfo == null)
                ServiceInfo = new StreetMapLayerInfo();
            ServiceInfo.ReadXml(reader);
        }

        public override void WriteXml(XmlWriter writer)
        {
            if (ServiceInfo == null)
                return;
            // The whole StreetMapLayerInfo is written with XmlSerializer. Reading it back goes
            // through ServiceInfo.ReadXml instead.
            XmlSerializer ds = new XmlSerializer(typeof(StreetMapLayerInfo));
            ds.Serialize(writer, ServiceInfo);
        }

        public override object Clone()
        {
            // The clone starts with a fresh ServiceInfo and shares Map and ResourcePath. The
            // loaded layer is not copied, so the clone has no m_layer until its own AddToMap runs.
            StreetMapDataSource layer = new StreetMapDataSource();
            layer.ResourcePath = this.ResourcePath;
            layer.Map = this.Map;
            layer.IsValid = this.IsValid;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (System.IO.StringWriter stWriter = new System.IO.StringWriter(sb))
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                using (XmlWriter writer = XmlWriter.Create(stWriter, settings))
                {
                    this.WriteXml(writer);
                    // Flushing makes sure the whole serialized text is in the StringBuilder before
                    // it is read back.
                    writer.Flush();
                    using (System.Xml.XmlReader reader = XmlReader.Create(new StringReader(sb.ToString())))
                    {
                        // The info reads its attributes where the reader stands: on the element.
                        reader.MoveToContent();
                        layer.ReadXml(reader);
                    }
                }
            }
            return layer;
        }
        #endregion

        #region Protected Methods
        protected override string Validate(string propertyName)
        {
            // Only ServiceInfo is checked here. Any other property name, or a non-null
            // ServiceInfo, falls through to the base validation.
            switch (propertyName)
            {
                case "ServiceInfo":
                    if (this.ServiceInfo == null)
                    {
                        return Resources.StreetMapDataSource_StreetMapLayerInforequired;
                    }
                    break;
            }
            return base.Validate(propertyName);
        }
        #endregion
    }
}
