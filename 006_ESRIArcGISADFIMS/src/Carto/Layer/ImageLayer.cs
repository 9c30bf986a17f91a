using System;
using ESRI.ArcGIS.ADF.IMS.Display;
using ESRI.ArcGIS.ADF.IMS.Axl;
using ESRI.ArcGIS.ADF.IMS.Data;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer	
{
	/// <summary>
	/// Image layers are used to display raster data in the form of multiband or single band image such as satellite imagery, aerial photography, scanned map, and so forth. 
	/// </summary>
	[Serializable()]
	public class ImageLayer : Layer
	{
		/// <summary>
		/// Null until it is set or copied from another layer.
		/// </summary>
		private Envelope fullExtent;
		private Dataset dataset;
		private bool visibleInLegend = true;
		/// <summary>
		/// Constructor
		/// </summary>
		public ImageLayer()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The layer id</param>
		/// <param name="dataset">The dataset to use for rendering</param>
		internal ImageLayer(string id, StaticLayerDataset dataset)
		{
			// The internal constructor takes a StaticLayerDataset; all the public ones take an
			// image or layer-ID dataset.
			this.ID = id;
			this.dataset = dataset;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dataset">The dataset to use for rendering</param>
		public ImageLayer(ImageDataset dataset)
		{
			this.dataset = dataset;
		}	
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The unique layer id. This is used later for querying and editing the layer.</param>
		/// <param name="dataset">The dataset to use for rendering</param>
		public ImageLayer(string id,ImageDataset dataset)
		{
			ID = id;
			this.dataset = dataset;
		}	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dataset">The dataset to use for rendering</param>
		public ImageLayer(LayerIDDataset dataset)
		{
			this.dataset = dataset;
		}	
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The unique layer id. This is used later for querying and editing the layer.</param>
		/// <param name="dataset">The dataset to use for rendering</param>
		public ImageLayer(string id,LayerIDDataset dataset)
		{
			ID = id;
			this.dataset = dataset;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="fromLayer">The underlying image layer</param>
		public ImageLayer(ImageLayer fromLayer)
		{
			// The copy only refers to the source layer by ID, through a new LayerIDDataset; it
			// does not copy the source's dataset.
			this.dataset = new LayerIDDataset(fromLayer.ID);
			// The extent is shared by reference with the source layer, not cloned.
			this.fullExtent = fromLayer.FullExtent;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The unique layer id. This is used later for querying and editing the layer.</param>
		/// <param name="fromLayer">The underlying image layer</param>
		public ImageLayer(string id,ImageLayer fromLayer)
		{
			ID = id;
			this.dataset = new LayerIDDataset(fromLayer.ID);
			this.fullExtent = fromLayer.FullExtent;
			// Only this overload copies VisibleInLegend; the one without an id leaves it at the
			// default of true.
			this.VisibleInLegend = fromLayer.VisibleInLegend;
		}	
		/// <summary>
		/// Indicates whether the layer will be included in the legend.
		/// </summary>
		public bool VisibleInLegend
		{
			get{return visibleInLegend;}
			set{visibleInLegend = value;}
		}
		/// <summary>
		/// The fullExtent of the layer
		/// </summary>
		public Envelope FullExtent
		{
			get{return fullExtent;}
			set{fullExtent = value;}
		}
		/// <summary>
		/// The Dataset associated with the layer.
		/// </summary>
		public Dataset Dataset
		{
			// Read-only to the public; inside the assembly, setDataset replaces it.
			get{return dataset;}
		}
		/// <summary>
		/// Generates a list of data information to be accessed which may include metadata, histograms, size of the image
		/// data, format types, number of bands, etc.
		/// 
		/// This will only work for mega files no other file types are supported with this method.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public MultibandCollection Identify(Point point)
		{
		    // Needs the layer attached to a map view whose service has a connection; otherwise a
		    // null reference is thrown.
		    RasterInfoMarshaler marshaler = new RasterInfoMarshaler(this.MapView.MapService.Connection);
			return marshaler.Marshal(point,this.ID);	
		}
		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		/// <returns>a copy of the current object</returns>
		public override object Clone()
		{
			// The extent and dataset are cloned below, so the copy shares neither with this layer.
			ImageLayer layer = this.MemberwiseClone() as ImageLayer;
			if(fullExtent != null)
			{
				layer.fullExtent = fullExtent.Clone() as Envelope;
			}
			if(dataset != null)
			{
				layer.dataset = dataset.Clone() as Dataset;
			}
			return layer;
		}
		internal void setDataset(Dataset dataset)
		{
			this.dataset = dataset;
		}
	}
    /// <summary>
    /// Specifies on output how far to display geometry
    /// </summary>
    [Serializable()]
	public class DisplayBuffer : Buffer
	{
	    /// <summary>
        /// Constructor
		/// </summary>
		public DisplayBuffer()
		{
		}
         /// <summary>
        /// Constructor
        /// </summary>
		/// <param name="distance">The distance of the buffer</param>
		/// <param name="units">The units for the distance.</param>
		public DisplayBuffer(double distance, BufferUnits units)
		{
			// Project stays at the Buffer default unless the three-argument constructor is used.
			this.Distance = distance;
			this.Units = units;
		}
         /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="distance">The distance of the buffer</param>
        /// <param name="units">The units for the distance,</param>
        /// <param name="project">Indicate if the selection is buffered before evaluating each geometry for within, intersect, or contains. If true, the evaluation is done in projected space; otherwise, the evaluation is done in unprojected space.</param>
        public DisplayBuffer(double distance, BufferUnits units,bool project)
        {
            this.Distance = distance;
            this.Units = units;
            this.Project = project;
        }
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="buffer">Allows the user to specify how far to display geometry outside of the extent of the query.</param>
        public DisplayBuffer(Buffer buffer) 
        {
            // Copies the three buffer settings into a new DisplayBuffer; the source buffer is not
            // kept.
            this.Project = buffer.Project;
            this.Units = buffer.Units;
            this.Distance = buffer.Distance;
        }
		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		/// <returns>a copy of the current object</returns>
		public override object Clone()
		{
			// A shallow copy; any reference-type state in Buffer would be shared with the
			// original.
			return this.MemberwiseClone();
		}
	}    
}
