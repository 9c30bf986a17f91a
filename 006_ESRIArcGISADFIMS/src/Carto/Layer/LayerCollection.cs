using System;
using System.Security.Permissions;
using ESRI.ArcGIS.ADF.IMS.Display;
using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>
	/// Summary description for LayerCollection.
	/// </summary>
	[Serializable()]
	public class LayerCollection : ThreadSafeCollection, ICloneable
	{
		/// <summary>
		/// Whichever context is set here is pushed onto each layer as it is added.
		/// </summary>
		MapView mapView = null;
		DataFrame dataFrame = null;
		Envelope fullExtent = null;
		GroupLayer parentLayer = null;

		/// <summary>
		/// Empty contstructor.
		/// </summary>
		public LayerCollection()
		{}

		internal LayerCollection(MapView mapView):base()
		{
			this.mapView = mapView;
		}

		internal LayerCollection(DataFrame dataFrame):base()
		{
			this.dataFrame = dataFrame;
		}

		internal LayerCollection(MapView mapView, GroupLayer parentLayer)
		{
			this.mapView = mapView;
			this.parentLayer = parentLayer;
		}

		internal LayerCollection(GroupLayer parentLayer)
		{
			this.parentLayer = parentLayer;
		}

		internal MapView MapView 
		{
			// A null assignment is ignored, so the view cannot be cleared through this setter.
			get{return (MapView)mapView;}
			set
			{
				if (value == null)
					return;
				mapView = value;
				for (int i = 0; i < this.Count; i++) 
					this[i].MapView = mapView;
			}
		}

		internal Envelope FullExtent
		{
			get { return fullExtent; }
		}

		/// <summary>
		/// Use this to get a layer as indexed position in the collection
		/// </summary>
		public Layer this[int index]
		{
			get
			{
				// An index out of range gives null instead of throwing.
				if (index > -1 && index < m_array.Count)
					return (Layer)m_array[index];
				return null;
			}
		}

		/// <summary>
		/// To retrieve the first Layer in the collection with the specified ID
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Layer this[string id]
		{
			get
			{
                // IDs compare case-insensitively. Group layers are searched recursively, and a
                // match at this level wins over nested ones.
                if (id == null)
                    return null;
                foreach (Layer layer in m_array)
                {
                    if (layer.ID.ToLower() == id.ToLower())
                        return layer;

                    if (layer is GroupLayer)
                    {
                        GroupLayer groupLayer = layer as GroupLayer;
                        for (int i = 0; i < groupLayer.Layers.Count; i++)
                        {
                            Layer l = groupLayer.Layers[i];
                            if (l is GroupLayer)
                            {
                                GroupLayer g = (GroupLayer)(l as GroupLayer);
                                Layer l2 = g.Layers[id];
                                if (l2 != null)
                                    return l2;
                            }
                            if (l.ID.ToLower() == id.ToLower())
                                return l;
                        }
                    }
                }
				return null;
			}
		}

		/// <summary>
		/// Gets all nested layers that are not group layers.
		/// </summary>
		/// <returns></returns>
		public LayerCollection GetAllNestedNonGroupLayers()
		{
			// Group layers are flattened recursively. Re-adding each layer through Add sets up its
			// context again and can throw on a duplicate ID.
			LayerCollection retLayerCol = new LayerCollection();
			for (int i = 0; i < m_array.Count; i++)
			{
				Layer lyr = m_array[i] as Layer;
				if (lyr is GroupLayer)
				{
					GroupLayer gl = lyr as GroupLayer;
					retLayerCol.AddRange(gl.Layers.GetAllNestedNonGroupLayers());
				}
				else
					retLayerCol.Add(lyr);
			}
			return retLayerCol;
		}

		/// <summary>
		/// Base add method
		/// </summary>
		/// <param name="layer"></param>
		public void Add(Layer layer)
		{
			// Preparation comes first so the ID and context are set before the layer is stored; if
			// it throws, nothing is added.
			PrepLayerForAddition(ref layer);

			m_array.Add(layer);
			UpdateFullExtent(layer);
		}

		private void PrepLayerForAddition(ref Layer layer)
		{
			if (parentLayer != null)
				layer.ParentLayer = parentLayer;

			if (dataFrame != null)
			{
				layer.DataFrame = dataFrame;
				if (layer.IsDynamic)
				{
					string msg="Dynamic layers cannot be added to a DataFrame.";
					// DataFrame is assigned before this check, so a rejected dynamic layer still
					// keeps that reference.
					throw new Exception(msg);
				}
			}

			if (mapView != null)
			{
				layer.MapView = mapView;
				// For ArcMap services, a later check overwrites the message from an earlier one,
				// so only the last failing rule is reported.
				if (mapView.MapService != null && mapView.MapService.Type == ServiceType.ArcMapServer)
				{
					string msg = string.Empty;
					if (layer is ImageLayer)
						msg = "Layers of type ImageLayer cannot be added to a " +
							"MapView with a ServiceType of ArcMapService.";
					if (layer is FeatureLayer)
					{
						FeatureLayer fLyr = layer as FeatureLayer;
						if (fLyr.Renderer != null)
							msg = "FeatureLayers with renderers not set to null cannot be added to a MapView with " +
								"a ServiceType of ArcMapService.";
						if (!(fLyr.Dataset is Data.LayerIDDataset) && !(fLyr.Dataset is Data.StaticLayerDataset))
							msg = "FeatureLayers cannot be added to a MapView with a ServiceType of ArcMapService " +
								"when the Dataset is not of type LayerIDDataset or StaticLayerDataset.";
					}
					if (msg != string.Empty)
						throw new NotSupportedException(msg);
				}
			}

			// The duplicate check goes through the recursive indexer, so IDs inside group layers
			// count as duplicates too.
			if (layer.ID != null && layer.ID != string.Empty && this[layer.ID] != null)
			{
				string msg = "Layer not added to the collection because the layer ID already exists in the collection.";
				throw new Exception(msg);
			}

			if (layer.ID == null || layer.ID == string.Empty)
			{
				string lyrID = string.Empty;
				if (layer is FeatureLayer)
				{
					FeatureLayer fLyr = (FeatureLayer)layer;
					if (fLyr.IsSelectionLayer)
					{
						if (fLyr.Buffer is DisplayBuffer)
							lyrID = "BufferLayer";
						else if (fLyr.Buffer is SelectionBuffer)
							lyrID = "BufferSelectionLayer";
						else
							lyrID = "SelectionLayer";
					}
					else
						lyrID = "FeatureLayer";
				}
				if (layer is ImageLayer)
					lyrID = "ImageLayer";
				if (layer is AcetateLayer)
					lyrID = "AcetateLayer";
                if (layer is GroupLayer)
                    lyrID = "GroupLayer";

                // Takes the lowest unused suffix: with "FeatureLayer_1" and "FeatureLayer_2"
                // present, the new ID is "FeatureLayer_3".
                int counter = 0;
				do 
				{
					counter++;
				} 
				while(this[lyrID + "_" + counter] != null);
				// A layer type not listed above gets an ID such as "_1".
				layer.ID = lyrID + "_" + counter;
			}
		}

        /// <summary>
        /// Get the full extent for all the layers of the collection.
        /// </summary>
        private void UpdateFullExtent()
        {
            // The extent is reset first and then rebuilt from the layers still in the collection.
            fullExtent = null;
            for (int i = 0; i < m_array.Count; i++) 
                UpdateFullExtent(m_array[i] as Layer);
        }

        /// <summary>
        /// Update the full extent of the layer collection.
        /// </summary>
		private void UpdateFullExtent(Layer layer)
		{
			if (layer is FeatureLayer)
			{ 
				FeatureLayer fLayer = layer as FeatureLayer;
				if (fLayer.FullExtent != null)
				{
					// The first extent is copied, so the min/max updates below leave that layer's
					// own envelope alone and a rebuild after a removal starts from its true size.
					if (fullExtent == null)
					{
						fullExtent = fLayer.FullExtent.Clone() as Envelope;
					}
					else
					{
						fullExtent.XMin = Math.Min(fLayer.FullExtent.XMin, fullExtent.XMin);
						fullExtent.YMin = Math.Min(fLayer.FullExtent.YMin, fullExtent.YMin);
						fullExtent.XMax = Math.Max(fLayer.FullExtent.XMax, fullExtent.XMax);
						fullExtent.YMax = Math.Max(fLayer.FullExtent.YMax, fullExtent.YMax);
					}
				}
			}
			else if (layer is ImageLayer)
			{
				ImageLayer fLayer = layer as ImageLayer;
				if (fLayer.FullExtent != null)
				{
					if (fullExtent == null)
					{
						fullExtent = fLayer.FullExtent.Clone() as Envelope;
					}
					else
					{
						fullExtent.XMin = Math.Min(fLayer.FullExtent.XMin, fullExtent.XMin);
						fullExtent.YMin = Math.Min(fLayer.FullExtent.YMin, fullExtent.YMin);
						fullExtent.XMax = Math.Max(fLayer.FullExtent.XMax, fullExtent.XMax);
						fullExtent.YMax = Math.Max(fLayer.FullExtent.YMax, fullExtent.YMax);
					}
				}
			}
		}

		/// <summary>
		/// Copies an array of Layers to the end of the LayerCollection
		/// </summary>
		/// <param name="layers"></param>
		public void AddRange(Layer[] layers)
		{
			if (layers == null)
				return;

			for (int i = 0; i < layers.Length; i++)
                Add(layers[i]);
		}

		/// <summary>
		/// ienumerable collection of layers to be added at the end collection
		/// </summary>
		/// <param name="layers"></param>
		public void AddRange(LayerCollection layers)
		{
			if (layers == null)
				return;

			for (int i = 0; i < layers.Count; i++)
                Add(layers[i]);
		}

		/// <summary>
		/// To remove a layer by its numerical position in the collection
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt(int index)
		{
			// An index out of range is ignored silently.
			if (index > -1 && index < m_array.Count)
			{
                m_array.RemoveAt(index);
                UpdateFullExtent();
			}
		}

		/// <summary>
		/// Removes a Layer from the collection.
		/// </summary>
		/// <param name="layer"></param>
		public void Remove(Layer layer)
		{
			if (layer == null)
				return;

			// Removal goes by ID, so a different layer with the same ID, or a nested one, may be
			// the one found; a nested match is not in this list and nothing is removed.
			Layer l = this[layer.ID];
			if (l != null)
			{
				m_array.Remove(l);
                UpdateFullExtent();
			}
		}

		/// <summary>
		/// Insets a layer at the specified index.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="layer"></param>
		public void Insert(int index, Layer layer)
		{
			// Inserting at Count appends the layer; an index out of range is ignored.
			if (index > -1 && index <= m_array.Count)
			{
				PrepLayerForAddition(ref layer);
				m_array.Insert(index, layer);
				UpdateFullExtent(layer);
			}
		}

		/// <summary>
		/// Moves a layer from its current position to a new position.
		/// </summary>
		/// <param name="fromIndex">current position of the Layer</param>
		/// <param name="toIndex">new position of the Layer</param>
		public void MoveTo(int fromIndex, int toIndex)
		{
			// Removing first shifts later items down, so toIndex refers to positions after the
			// removal.
			if (fromIndex != toIndex &&
				fromIndex >= 0 && fromIndex < m_array.Count &&
				toIndex >= 0 && toIndex < m_array.Count)
			{
				Layer l = this[fromIndex];
				m_array.RemoveAt(fromIndex);
				m_array.Insert(toIndex, l);
			}
		}

		/// <summary>
		/// Gets a Layer by its name
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public Layer FindByName(string name)
		{
			return FindByName(name, 0);
		}

		/// <summary>
		/// Gets a Layer by its name starting at the following position
		/// </summary>
		/// <param name="name"></param>
		/// <param name="startIndex"></param>
		/// <returns></returns>
		public Layer FindByName(string name, int startIndex)
		{
            if (name == null)
                return null;
            // Names compare case-insensitively. startIndex applies only at the top level, and a
            // negative value throws.
            for (int i = startIndex; i < m_array.Count; i++)
            {
                Layer layer = (Layer)m_array[i];
                if (layer.Name.ToLower() == name.ToLower())
                    return layer;

                if (layer is GroupLayer)
                {
                    GroupLayer groupLayer = layer as GroupLayer;
                    for (int j = 0; j < groupLayer.Layers.Count; j++)
                    {
                        Layer l = groupLayer.Layers[j];
                        if (l is GroupLayer)
                        {
                            GroupLayer gl = (GroupLayer)(l as GroupLayer);
                            Layer l2 = gl.Layers.FindByName(name);
                            if (l2 != null)
                                return l2;
                        }


                        if (l.Name.ToLower() == name.ToLower())
                            return l;
                    }
                }
            }

			return null;
		}

		/// <summary>
		/// Clones the whole layer collection.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// The clone has no view, data frame or parent, so the cloned layers keep whatever
			// context their own Clone gives them.
			LayerCollection lyrCol = new LayerCollection();
			for(int i = 0; i < this.Count; i++)
				lyrCol.Add(this[i].Clone() as Layer);
			
			return lyrCol;
		}

		protected override bool NameExists(string name)
		{
			return this[name] != null;
		}
	}


	/// <summary>
	/// This class is intended to be used as a placeholder 
	/// when FullExtent is needed for MapView at design time.
	/// </summary>
	[Serializable]
	public class DataFrameLayer : Layer
	{
		private Envelope fullExtent = null;

		/// <summary>
		/// Supported constructor.
		/// </summary>
		public DataFrameLayer()
		{ }
		/// <summary>
		/// For design-time internal use only.
		/// </summary>
		internal DataFrameLayer(Layer layer):base(layer)
		{ 
			// Only feature and image layers supply an extent; for other layers it stays null.
			if (layer is FeatureLayer)
			{
				FeatureLayer fLayer = layer as FeatureLayer;
				fullExtent = fLayer.FullExtent;
			}
			if (layer is ImageLayer)
			{
				ImageLayer iLayer = layer as ImageLayer;
				fullExtent = iLayer.FullExtent;
			}
		}

		/// <summary>
		/// FullExtent of the Layer
		/// </summary>
		public Envelope FullExtent
		{
			get { return fullExtent; }
			set { fullExtent = value; }
		}
	}
}
