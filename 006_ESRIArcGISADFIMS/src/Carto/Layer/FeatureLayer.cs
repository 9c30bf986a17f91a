using System;
using System.Xml;
using System.Xml.Serialization;

using ESRI.ArcGIS.ADF.IMS.Data;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Geocode;
using ESRI.ArcGIS.ADF.IMS.Display.Renderer;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Axl;


namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
    /// <summary>
    /// Class contains the description of Feature Layer.
    /// </summary>
    [System.Serializable]
    public class FeatureLayer : Layer, IXmlSerializable
    {
        Filter filter;
        Buffer buffer;
        FeatureType type;
        Renderer renderer;
        Dataset dataset;
        Envelope fullExtent;
        bool isSelectionLayer;//use the attribute treat feature layer as selection
        Geocoder geocoder;
        bool serviceRendererChanged = false;
        ExtractInfo extractInfo;
        StoredQueryCollection storedQueries;
        bool visibleInLegend = true;
        /// <summary>
        /// -1 means the count is unknown; it is also written to and read back from XML unchanged.
        /// </summary>
        int visibleFeatureCount = -1; // -1 is used to indicate that VisibleFeatureCount is not set

        /// <summary>
        /// Default constructor used for serialization
        /// </summary>
        public FeatureLayer()
        {
        }

        /// <summary>
        /// Same as the public id constructor but for a static dataset, reachable only inside the
        /// assembly.
        /// </summary>
        internal FeatureLayer(string id, StaticLayerDataset dataset)
        {
            this.ID = id;
            this.dataset = dataset;
        }


        /// <summary>
        /// Creates an instance of FeatureLayer with a specified Dataset.
        /// </summary>
        /// <param name="dataset">The dataset associated with the feature layer.</param>
        public FeatureLayer(FeatureDataset dataset)
        {
            this.dataset = dataset;
        }

        /// <summary>
        /// Creates an instance of FeatureLayer with a specified Dataset.
        /// </summary>
        /// <param name="id">The id for the feature layer.</param>
        /// <param name="dataset">The dataset associated with the feature layer.</param>
        public FeatureLayer(string id, FeatureDataset dataset)
        {
            this.ID = id;
            this.dataset = dataset;
        }

        /// <summary>
        /// Creates an instance of FeatureLayer with a specified Dataset.
        /// </summary>
        /// <param name="dataset">The dataset associated with the feature layer.</param>
        public FeatureLayer(LayerIDDataset dataset)
        {
            this.dataset = dataset;
        }

        /// <summary>
        /// Creates an instance of FeatureLayer with a specified Dataset.
        /// </summary>
        /// <param name="id">The id for the feature layer.</param>
        /// <param name="dataset">The dataset(Layer or Select) associated with the feature layer.</param>
        public FeatureLayer(string id, LayerIDDataset dataset)
        {
            this.ID = id;
            this.dataset = dataset;
        }
        /// <summary>
        /// Creates an instance of FeatureLayer using another FeatureLayer.
        /// </summary>
        /// <param name="fromLayer">The instance of feature layer from which
        /// to create the new instance by shallow copy.</param>
        /// <param name="filter">Filter to be applied to fromLayer.</param>
        /// <param name="buffer">Buffer to be applied to fromLayer.</param>
        /// <param name="id">The id for the feature layer.</param>
        public FeatureLayer(FeatureLayer fromLayer, Filter filter, Buffer buffer, string id)
        {
            //Since the field subset has already been applied, we set the 
            //Dataset.Fields to be fromLayer.Dataset.Fields when querying 
            //fromLayer (itself).
            this.ID = id;

            // The new layer queries the source layer by its id, so changes to the source's query
            // state show up in this one.
            this.dataset = new LayerIDDataset(fromLayer.ID);
            this.Dataset.setFields(fromLayer.Dataset.Fields);

            this.Filter = filter;
            this.buffer = buffer;
            this.Type = fromLayer.Type;
            // Reads the field, then clones through the property; both refer to the same envelope.
            if (fromLayer.fullExtent != null)
            {
                this.fullExtent = fromLayer.FullExtent.Clone() as Envelope;
            }
            if (fromLayer.Renderer != null)
            {
                // Cloned so the new layer's renderer can change without touching the source; the
                // Renderer setter throws if this layer is already on an ArcMapService view, but
                // here it has no view yet.
                this.Renderer = fromLayer.renderer.Clone() as Renderer;
            }
            if (fromLayer.geocoder != null)
            {
                // setGeocoder points the copied geocoder back at this layer, so it must not be
                // shared with the source.
                this.setGeocoder(fromLayer.geocoder.Clone() as Geocoder);
            }

        }

        /// <summary>
        /// Creates an instance of FeatureLayer using another FeatureLayer.
        /// </summary>
        /// <param name="fromLayer">The instance of feature layer from which
        /// to create the new instance by shallow copy.</param>
        /// <param name="filter">Filter to be applied to fromLayer.</param>
        /// <param name="buffer">Buffer to be applied to fromLayer.</param>
        public FeatureLayer(FeatureLayer fromLayer, Filter filter, Buffer buffer)
        {
            //Since the field subset has already been applied, we set the 
            //Dataset.Fields to be fromLayer.Dataset.Fields when querying 
            //fromLayer (itself).
            this.dataset = new ESRI.ArcGIS.ADF.IMS.Data.LayerIDDataset(fromLayer.ID);
            this.Dataset.setFields(fromLayer.Dataset.Fields);

            // Goes through the property, like the id overload, so the filter is bound back to
            // this layer.
            this.Filter = filter;
            this.buffer = buffer;
            this.Type = fromLayer.Type;
            if (fromLayer.fullExtent != null)
            {
                this.fullExtent = fromLayer.FullExtent.Clone() as Envelope;
            }
            if (fromLayer.Renderer != null)
            {
                this.Renderer = fromLayer.renderer.Clone() as Renderer;
            }
            if (fromLayer.geocoder != null)
            {
                this.setGeocoder(fromLayer.geocoder.Clone() as Geocoder);
            }
        }

        /// <summary>
        /// Creates an instance of FeatureLayer using another FeatureLayer.
        /// </summary>
        /// <param name="fromLayer">The instance of feature layer from which
        /// to create the new instance by shallow copy.</param>
        public FeatureLayer(FeatureLayer fromLayer)
        {
            //Since the field subset has already been applied, we set the 
            //Dataset.Fields to be fromLayer.Dataset.Fields when querying 
            //fromLayer (itself).
            this.dataset = new ESRI.ArcGIS.ADF.IMS.Data.LayerIDDataset(fromLayer.ID);
            this.Dataset.setFields(fromLayer.Dataset.Fields);

            // The filter and buffer are shared with the source rather than cloned, so the filter
            // still names the source layer as its owner.
            this.filter = fromLayer.Filter;
            this.buffer = fromLayer.Buffer;
            this.Type = fromLayer.Type;
            if (fromLayer.fullExtent != null)
            {
                this.fullExtent = fromLayer.FullExtent.Clone() as Envelope;
            }
            if (fromLayer.Renderer != null)
            {
                this.Renderer = fromLayer.renderer.Clone() as Renderer;
            }
            if (fromLayer.geocoder != null)
            {
                this.setGeocoder(fromLayer.geocoder.Clone() as Geocoder);
            }
        }

        /// <summary>
        /// Returns stored queries.
        /// </summary>
        public StoredQueryCollection StoredQueries
        {
            get
            {
                return storedQueries;
            }
        }

        /// <summary>
        /// Returns extract information for the layer
        /// </summary>
        public ExtractInfo ExtractInfo
        {
            get
            {
                return this.extractInfo;
            }
        }

        /// <summary>
        /// Returns VisibleInLegend flag.
        /// </summary>
        public bool VisibleInLegend
        {
            get
            {
                return visibleInLegend;
            }
            set
            {
                visibleInLegend = value;
            }
        }

        /// <summary>
        /// Layer geocoder.
        /// </summary>
        public Geocoder Geocoder
        {
            get
            {
                return geocoder;
            }
        }

        /// <summary>
        /// SelectionLayer attribute uses a FeatureLayer as a Selection Layer
        /// </summary>
        public bool IsSelectionLayer
        {
            get
            {
                return this.isSelectionLayer;
            }

            set
            {
                this.isSelectionLayer = value;
            }
        }

        /// <summary>
        /// Returns the full extent of features.
        /// </summary>
        public Envelope FullExtent
        {
            get
            {
                return this.fullExtent;
            }

            set
            {
                this.fullExtent = value;
            }
        }

        /// <summary>
        /// Enum indicating the type (Feature Type) of the layer
        /// </summary>
        public FeatureType Type
        {
            set
            {
                this.type = value;
            }
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// The Dataset object that defines the feature(s) or image for this layer
        /// </summary>
        public Dataset Dataset
        {
            get
            {
                return dataset;
            }
        }

        /// <summary>
        /// Renderer object  defning the renderer instructions for how to display this layer
        /// </summary>
        public Renderer Renderer
        {
            set
            {
                // Renderers of ArcMapService layers belong to the service; setting one there
                // throws and leaves the old renderer in place.
                if ((this.MapView != null) && (this.MapView.MapService != null) &&
                    (this.MapView.MapService.Type == ServiceType.ArcMapServer))
                {
                    string message = "Cannot set the renderer of an ArcMapService layer.";
                    throw new System.Exception(message);
                }
                this.renderer = value;
                if (this.renderer != null)
                {
                    // A new renderer is marked changed so it is sent with the next request.
                    this.renderer.SetChanged();
                }
            }
            get
            {
                return renderer;
            }
        }

        /// <summary>
        /// Query filter to define a subset of the features
        /// </summary>
        public Filter Filter
        {
            set
            {
                this.filter = value;
                if (this.filter != null)
                {
                    // Binding the filter back to its layer; a filter shared between layers ends up
                    // pointing at whichever set it last.
                    this.filter.FeatureLayer = this;
                }
            }
            get
            {
                return this.filter;
            }
        }

        /// <summary>
        /// Buffer object defining a buffer to be applied to query.
        /// </summary>
        public Buffer Buffer
        {
            set
            {
                this.buffer = value;
            }
            get
            {
                return this.buffer;
            }
        }

        /// <summary>
        /// Gets the number of visible features to be displayed.
        /// </summary>
        public int VisibleFeatureCount
        {
            get
            {
                return this.visibleFeatureCount;
            }
        }

        //Internal methods

        internal void setStoredQueries(StoredQueryCollection storedQueries)
        {
            this.storedQueries = storedQueries;
        }

        internal void setExtractInfo(ExtractInfo extractInfo)
        {
            this.extractInfo = extractInfo;
        }

        internal void setVisibleFeatureCount(int visibleFeatureCount)
        {
            this.visibleFeatureCount = visibleFeatureCount;
        }

        internal void setDataset(ESRI.ArcGIS.ADF.IMS.Data.Dataset dataset)
        {
            this.dataset = dataset;
        }

        internal void setGeocoder(Geocoder geocoder)
        {
            this.geocoder = geocoder;
            // Throws on a null geocoder because the back-reference is set unconditionally.
            this.geocoder.setFeatureLayer(this);
        }

        internal bool ServiceRendererChanged
        {
            set
            {
                this.serviceRendererChanged = value;
            }
            get
            {
                return this.serviceRendererChanged;
            }
        }

        /// <summary>
        /// Get the number of visible features that would be
        /// the result of applying the input query filter and selection buffer.
        /// This method is the same as calling GetFeatureCount(queryFilter,
        /// selectionBuffer, out globalEnvelope) and ignoring the returned
        /// global envelope.
        /// </summary>
        /// <param name="queryFilter">A Filter defining the criteria for determining
        /// the number of features</param>
        /// <param name="selectionBuffer">A SelectionBuffer defining a buffer to apply to
        /// features selected by assig queryFilter</param>
        /// <returns>The number of features resulting from the specified filter and buffer</returns>
        public int GetFeatureCount(Filter queryFilter, SelectionBuffer selectionBuffer)
        {
            Envelope globalEnvelope = null;

            QueryParameters queryParameters = new QueryParameters(queryFilter, selectionBuffer);
            // The count-only overload skips the global envelope, saving the server that work.
            queryParameters.ReturnGlobalEnvelope = false;
            queryParameters.ReturnEnvelopes = false;
            queryParameters.ReturnGeometries = false;

            // A limit of zero asks only for the count, no feature records.
            queryParameters.FeatureLimit = 0;

            //We set isAttributeQuery to true in order to unmarshal both XmlEnvelope and XmlCoordinates
            FeaturesMarshaler marshaler = new FeaturesMarshaler(this.MapView.MapService.Connection, this, 0, queryParameters, true, this.MapView.MapService.Environment);
            int numberOfVisibleFeatures = marshaler.MarshalSkipFeatures(out globalEnvelope);

            return numberOfVisibleFeatures;
        }

        /// <summary>
        /// Get the number of visible feautres that would be returned as
        /// a result of assigning queryFilter and selectionBuffer to this feature
        /// layer.
        /// The feature limit is zero which means that no feature descriptions will be returned.
        /// This can be a way to generate a virtual query, depending on the parameters.
        /// </summary>
        /// <param name="queryFilter">A Filter defining the criteria for determining
        /// the number of features</param>
        /// <param name="selectionBuffer">A SelectionBuffer defining a buffer to apply to
        /// features selected by assig queryFilter</param>
        /// <param name="globalEnvelope">The overall reference envelope for all the features returned from the query</param>
        /// <returns>The number of features resulting from the specified filter and buffer</returns>
        public int GetFeatureCount(Filter queryFilter, SelectionBuffer selectionBuffer,
            out Envelope globalEnvelope)
        {
            QueryParameters queryParameters = new QueryParameters(queryFilter, selectionBuffer);
            // The only difference from the two-argument overload: the global envelope is requested
            // and passed out.
            queryParameters.ReturnGlobalEnvelope = true;

            queryParameters.FeatureLimit = 0;
            queryParameters.ReturnEnvelopes = false;
            queryParameters.ReturnGeometries = false;

            //We set isAttributeQuery to true in order to unmarshal both XmlEnvelope and XmlCoordinates
            FeaturesMarshaler marshaler = new FeaturesMarshaler(this.MapView.MapService.Connection, this, 0, queryParameters, true, this.MapView.MapService.Environment);
            int numberOfVisibleFeatures = marshaler.MarshalSkipFeatures(out globalEnvelope);

            return numberOfVisibleFeatures;
        }

        /// <summary>
        /// Query based on the queryParameters.
        /// </summary>
        /// <param name="queryParameters">Query parameters</param>
        /// <returns>Feature table retrieved.</returns>
        public FeatureTable Query(QueryParameters queryParameters)
        {
            return Query(queryParameters, 0);
        }

        /// <summary>
        /// Query based on the queryParameters and start with the record in the dataset
        /// that corresponds to beginRecord.
        /// </summary>
        /// <param name="queryParameters">Query parameters</param>
        /// <param name="beginRecord">Record count begin at, default is 0</param>
        /// <returns>Feature table retrieved.</returns>
        public FeatureTable Query(QueryParameters queryParameters, int beginRecord)
        {
            if (queryParameters != null)
            {
                // A query geometry with no spatial reference is given the map's, so it is read in
                // the same coordinates as the map; one already set is left alone.
                if ((queryParameters.QueryFilter != null) && (queryParameters.QueryFilter.Geometry != null) &&
                (queryParameters.QueryFilter.Geometry.SpatialReference == null))
                {
                    if (this.MapView.Extent != null)
                        queryParameters.QueryFilter.Geometry.SpatialReference = this.MapView.Extent.SpatialReference;
                }
                // Output falls back to the map's reference when none was asked for; when the map
                // has no extent both stay null.
                if ((queryParameters.OutputSpatialReference == null) && (this.MapView.Extent != null))
                {
                    queryParameters.OutputSpatialReference = this.MapView.Extent.SpatialReference;
                }
            }
            //We set isAttributeQuery to false in order to unmarshal FeatureGeometry instead of XmlEnvelope and XmlCoordinates
            FeaturesMarshaler marshaler = new FeaturesMarshaler(this.MapView.MapService.Connection, this, beginRecord, queryParameters, false, this.MapView.MapService.Environment);

            return marshaler.Marshal();
        }


        /// <summary>
        /// Identify all features that intersect an expanded envelope
        /// centered around an identification point (which may be a pixel).
        /// </summary>
        /// <param name="pixelX">X-coordinate of identify point expressed in pixels</param>
        /// <param name="pixelY">Y-coordinate of identify point expressed in pixels</param>
        /// <param name="expandPercentage">Percentage to expand original envelope by.
        /// For example, 5.0 results in 5 percent expansion.</param>
        /// <returns>Records are the fields for the features which meet the identify criteria.</returns>
        public FeatureTable Identify(int pixelX, int pixelY, double expandPercentage)
        {
            // Converts the pixel to map units using the current extent and image size, so it
            // throws if the view has no extent or image descriptor.
            Point point = Point.ToMapPoint(pixelX, pixelY, this.MapView.Extent, this.MapView.ImageDescriptor.Width, this.MapView.ImageDescriptor.Height);

            return this.Identify(point, expandPercentage);
        }

        /// <summary>
        /// Identify all features that intersect an expanded envelope
        /// centered around an identification point.
        /// </summary>
        /// <param name="point">Center the identify point.</param>
        /// <param name="expandPercentage">Percentage to expand original envelope by.
        /// For example, 5.0 results in 5 percent expansion.</param>
        /// <returns>Records are the fields for the features which meet the identify criteria.</returns>
        public FeatureTable Identify(Point point, double expandPercentage)
        {
            // The point is grown into an area relative to the map extent; for example 5.0 widens
            // the search by 5 percent.
            Filter filter = new Filter((Geometry.Geometry)point.Expand(expandPercentage, this.MapView.Extent));
            if ((this.MapView.Extent != null) && (this.MapView.Extent.SpatialReference != null))
                filter.Geometry.SpatialReference = this.MapView.Extent.SpatialReference;

            QueryParameters queryParameters = new QueryParameters(filter);
            return this.Query(queryParameters);
        }


        /// <summary>
        /// Create a selection layer to be added to a MapView to display
        /// the set of selected features. The selection layer uses the same id
        /// as this feature layer.
        /// </summary>
        /// <param name="point"> Anchor point to expand.</param>
        /// <param name="expandPercentage">The percentage to expand envelope by. For example,
        /// 5.0 results in a 5 percent expansion.</param>
        /// <param name="selectionRenderer">The renderer for the selection layer.
        /// This will usually be a different renderer from the feature layer,
        /// but does not nave to be. Typically the renderer for a selection layer
        /// highlights the selected features.</param>
        /// <param name="newLayerID">The id for the returned feature layer</param>
        /// <returns>The selection layer.</returns>
        public FeatureLayer CreateSelectionLayer(Point point, double expandPercentage, Renderer selectionRenderer, string newLayerID)
        {
            // Builds the same expanded envelope as Identify, but as a polygon ring so it can serve
            // as a selection geometry.
            Ring ring = new Ring(point.Expand(expandPercentage, this.MapView.Extent));
            Polygon polygon = new Polygon();
            polygon.Rings.Add(ring);

            Filter filter = new Filter();
            filter.Geometry = polygon;
            if ((this.MapView.Extent != null) && (this.MapView.Extent.SpatialReference != null))
                filter.Geometry.SpatialReference = this.MapView.Extent.SpatialReference;


            return CreateSelectionLayer(filter, selectionRenderer, newLayerID);
        }

        /// <summary>
        /// Create a selection layer to be added to a MapView to display
        /// the set of selected features. The selection layer uses the same id
        /// as this feature layer.
        /// </summary>
        /// <param name="geometry"> Geometry to create a query filter from.</param>
        /// <param name="selectionRenderer">The renderer for the selection layer.
        /// This will usually be a different renderer from the feature layer,
        /// but does not nave to be. Typically the renderer for a selection layer
        /// highlights the selected features.</param>
        /// <param name="newLayerID">The id for the returned feature layer</param>
        /// <returns>The selection layer.</returns>
        public FeatureLayer CreateSelectionLayer(Geometry.Geometry geometry, Renderer selectionRenderer, string newLayerID)
        {
            Filter filter = new Filter();
            filter.Geometry = geometry;
            // The caller's geometry is changed in place when the map has a spatial reference.
            if ((this.MapView.Extent != null) && (this.MapView.Extent.SpatialReference != null))
                filter.Geometry.SpatialReference = this.MapView.Extent.SpatialReference;

            return CreateSelectionLayer(filter, selectionRenderer, newLayerID);
        }

        /// <summary>
        /// Create a selection layer to be added to a MapView to display
        /// the set of selected features. The selection layer uses the same id
        /// as the feature layer.
        /// </summary>
        /// <param name="filter">Query filter to apply to fromLayer.</param>
        /// <param name="selectionRenderer">The renderer for the selection layer.
        /// This will usually be a different renderer from the feature layer,
        /// but does not nave to be. Typically the renderer for a selection layer
        /// highlights the selected features.</param>
        /// <param name="newLayerID">The id for the returned feature layer</param>
        /// <returns>The selection layer.</returns>
        public FeatureLayer CreateSelectionLayer(Filter filter, Renderer selectionRenderer, string newLayerID)
        {
            // No buffer, so only the features matching the filter are shown.
            FeatureLayer selectionLayer = new FeatureLayer(this, filter, (Buffer)null, newLayerID);
            selectionLayer.IsSelectionLayer = true;
            // For example, a layer named Parcels gives "Selected Parcels".
            selectionLayer.Name = "Selected " + this.Name;
            selectionLayer.Renderer = selectionRenderer;
            return selectionLayer;
        }

        /// <summary>
        /// Create a buffer layer to be added to a MapView to display
        /// the area around a Feature Layer.  The BufferLayer uses the same id
        /// as this feature layer.
        /// </summary>
        /// <param name="filter">Query filter to apply to extractFeatureLayer.</param>
        /// <param name="displayBuffer">DisplayBuffer defining a buffer to apply to
        /// features selected by assig queryFilter</param>
        /// <param name="bufferRenderer">The renderer for the buffer layer.
        /// This will usually be a different renderer from the feature layer,
        /// but does not nave to be. Typically the renderer for a buffer layer
        /// highlights the buffered features.</param>
        /// <param name="newLayerID">The id for the returned feature layer</param>
        /// <returns>The buffer layer.</returns>
        public FeatureLayer CreateBufferLayer(Filter filter, DisplayBuffer displayBuffer, Renderer bufferRenderer, string newLayerID)
        {
            FeatureLayer bufferLayer = new FeatureLayer(this, filter, displayBuffer, newLayerID);
            // Buffer layers are marked as selection layers too, so they are treated the same way
            // when drawn.
            bufferLayer.IsSelectionLayer = true;
            bufferLayer.Name = "Buffered " + this.Name;
            bufferLayer.Renderer = bufferRenderer;
            return bufferLayer;
        }

        /// <summary>
        /// Create a buffer layer to be added to a MapView to display
        /// the area around a Feature Selection.  The BufferLayer uses the same id
        /// as this feature layer.
        /// </summary>
        /// <param name="filter">Query filter to apply to extractFeatureLayer.</param>
        /// <param name="selectionBuffer">SelectionBuffer defining a buffer to apply to
        /// features selected by assig queryFilter</param>
        /// <param name="selectionRenderer">The renderer for the buffer layer.
        /// This will usually be a different renderer from the feature layer,
        /// but does not nave to be. Typically the renderer for a buffer layer
        /// highlights the buffered features.</param>
        /// <param name="newLayerID">The id for the returned feature layer</param>
        /// <returns>The buffer layer.</returns>
        public FeatureLayer CreateBufferSelectionLayer(Filter filter, SelectionBuffer selectionBuffer, Renderer selectionRenderer, string newLayerID)
        {
            FeatureLayer bufferSelectionLayer = new FeatureLayer(this, filter, selectionBuffer, newLayerID);
            bufferSelectionLayer.IsSelectionLayer = true;
            // Named after the target layer of the buffer, not this layer; throws if
            // selectionBuffer or its target is null.
            bufferSelectionLayer.Name = "Selected " + selectionBuffer.TargetLayer.Name;
            bufferSelectionLayer.Renderer = selectionRenderer;
            return bufferSelectionLayer;
        }

        #region ICloneable Members

        /// <summary>
        /// Returns a shallow copy of the FeatureLayer.
        /// </summary>
        /// <returns>A shallow copy of the FeatureLayer.</returns>
        public override object Clone()
        {
            // Starts shallow, then each mutable member below is replaced by its own copy so the
            // clone shares no editable state.
            FeatureLayer fl = this.MemberwiseClone() as FeatureLayer;
            if (this.Dataset != null)
            {
                fl.dataset = dataset.Clone() as Dataset;
            }
            if (this.fullExtent != null)
            {
                fl.fullExtent = fullExtent.Clone() as Envelope;
            }
            if (this.Filter != null)
            {
                // Set through the property so the cloned filter is bound to the clone, not to this
                // layer.
                fl.Filter = filter.Clone() as Filter;
            }
            if (this.Buffer != null)
            {
                fl.Buffer = buffer.Clone() as Buffer;
            }
            if (this.geocoder != null)
            {
                fl.setGeocoder(geocoder.Clone() as Geocoder);
            }
            if (this.renderer != null)
            {
                // The Renderer setter marks the copy changed and throws if this layer sits on an
                // ArcMapService view.
                fl.Renderer = this.renderer.Clone() as Renderer;
                if (!this.Renderer.IsChanged)
                {
                    // If we're copying an unchanged renderer, we need to make the
                    // client copy unchanged also. Otherwise, the next time DOTNET
                    // checks if the renderer has changed---after we believe we sent
                    // this value to Java---DOTNET will decide the renderer has been
                    // changed (since the client copy was created with SetChanged()
                    // and not ResetChangeState())
                    fl.Renderer.ResetChangedState();
                }
            }
            // Copied explicitly after the renderer so the clone reports the same service-renderer
            // state as this layer.
            fl.serviceRendererChanged = this.serviceRendererChanged;

            return fl;
        }

        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// Read FeatureLayer from XmlReader.
        /// </summary>
        /// <param name="reader">XmlReader to be read from</param>
        public void ReadXml(XmlReader reader)
        {
            // Base fields are read first, matching the order WriteXml writes them.
            base.ReadXml(reader);
            reader.MoveToContent();

            string strValue;
            // Each element is optional: when the reader is not on the expected name, the field
            // keeps its current value and the next one is tried.
            if (reader.Name.Equals("FeatureLayerFeatureType"))
            {
                strValue = reader.ReadElementContentAsString();
                // An empty element also leaves the field unchanged rather than failing to parse.
                if (!string.IsNullOrEmpty(strValue))
                {
                    this.type = (FeatureType)Enum.Parse(typeof(FeatureType), strValue, true);
                }
            }
            reader.MoveToContent();

            if (reader.Name.Equals("FeatureLayerFullExtent"))
            {
                strValue = reader.ReadElementContentAsString();
                if (!string.IsNullOrEmpty(strValue))
                {
                    // An envelope written as null serializes to empty text and so is skipped here.
                    fullExtent = Utility.DeserializeXml(strValue, typeof(Envelope)) as Envelope;
                }
            }
            reader.MoveToContent();

            if (reader.Name.Equals("FeatureLayerIsSelectionLayer"))
            {
                strValue = reader.ReadElementContentAsString();
                if (!string.IsNullOrEmpty(strValue))
                {
                    this.isSelectionLayer = Convert.ToBoolean(strValue);
                }
            }
            reader.MoveToContent();

            if (reader.Name.Equals("FeatureLayerVisibleInLegend"))
            {
                strValue = reader.ReadElementContentAsString();
                if (!string.IsNullOrEmpty(strValue))
                {
                    this.visibleInLegend = Convert.ToBoolean(strValue);
                }
            }
            reader.MoveToContent();

            if (reader.Name.Equals("FeatureLayerServiceRendererChanged"))
            {
                strValue = reader.ReadElementContentAsString();
                if (!string.IsNullOrEmpty(strValue))
                {
                    this.serviceRendererChanged = Convert.ToBoolean(strValue);
                }
            }
            reader.MoveToContent();

            if (reader.Name.Equals("FeatureLayerVisibleFeatureCount"))
            {
                strValue = reader.ReadElementContentAsString();
                if (!string.IsNullOrEmpty(strValue))
                {
                    // Reads back -1 as written when the count was never set.
                    this.visibleFeatureCount = Convert.ToInt32(strValue);
                }
            }
            
            // Moves past the end of this layer's content so the caller's reader continues after
            // it.
            reader.Read();
        }

        /// <summary>
        /// Write FeatureLayer to XmlWriter.
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // The order of elements below has to match the order ReadXml expects, since the reader
            // checks them one after another.
            base.WriteXml(writer);

            writer.WriteStartElement("FeatureLayerFeatureType");
            // Written as the enum name; ReadXml parses it ignoring case.
            writer.WriteString(this.type.ToString());
            writer.WriteEndElement();



            writer.WriteStartElement("FeatureLayerFullExtent");
            // Embedded as escaped text, so ReadXml has to deserialize the string again.
            writer.WriteString(Utility.SerializeXml ((object)this.fullExtent));
            writer.WriteEndElement();

            writer.WriteStartElement("FeatureLayerIsSelectionLayer");
            writer.WriteString(this.isSelectionLayer.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("FeatureLayerVisibleInLegend");
            writer.WriteString(visibleInLegend.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("FeatureLayerServiceRendererChanged");
            writer.WriteString(this.serviceRendererChanged.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("FeatureLayerVisibleFeatureCount");
            writer.WriteString(this.visibleFeatureCount.ToString());
            writer.WriteEndElement();
        }

        #endregion
    }
}
