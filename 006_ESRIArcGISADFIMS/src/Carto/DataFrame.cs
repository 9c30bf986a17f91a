// Written from its callers.
using System;
using System.Drawing;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Carto
{
	/// <summary>
	/// A data frame of a map document service (DATAFRAMEINFO): its name, extents, colors, units,
	/// spatial reference and layers. Read from the service information; the extent and spatial
	/// reference may be changed for a request.
	/// </summary>
	[Serializable()]
	public class DataFrame : ICloneable
	{
		private string name = string.Empty;
		private Envelope extent;
		private Envelope defaultExtent;
		private Envelope recommendedMaxExtent;
		private Color backColor = Color.Empty;
		private Color transparentColor = Color.Empty;
		private ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference spatialReference;
		private MapUnits mapUnits = MapUnits.Degrees;
		private LayerCollection layers;

		public DataFrame()
		{
		}

		/// <summary>
		/// The name of the data frame.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// The extent drawn for this data frame.
		/// </summary>
		public Envelope Extent
		{
			get { return extent; }
			set { extent = value; }
		}

		/// <summary>
		/// The initial extent of the data frame.
		/// </summary>
		public Envelope DefaultExtent
		{
			get { return defaultExtent; }
		}

		/// <summary>
		/// The extent limit of the data frame.
		/// </summary>
		public Envelope RecommendedMaxExtent
		{
			get { return recommendedMaxExtent; }
		}

		public Color BackColor
		{
			get { return backColor; }
		}

		public Color TransparentColor
		{
			get { return transparentColor; }
		}

		/// <summary>
		/// The spatial reference of the features in the data frame.
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference SpatialReference
		{
			get { return spatialReference; }
			set { spatialReference = value; }
		}

		public MapUnits MapUnits
		{
			get { return mapUnits; }
		}

		/// <summary>
		/// The layers of the data frame; null when it has none.
		/// </summary>
		public LayerCollection Layers
		{
			get { return layers; }
		}

		internal void setName(string name)
		{
			this.name = name;
		}

		internal void setDefaultExtent(Envelope envelope)
		{
			this.defaultExtent = envelope;
		}

		internal void setRecommendedMaxExtent(Envelope envelope)
		{
			this.recommendedMaxExtent = envelope;
		}

		internal void setBackColor(Color color)
		{
			this.backColor = color;
		}

		internal void setTransparentColor(Color color)
		{
			this.transparentColor = color;
		}

		internal void setMapUnits(MapUnits units)
		{
			this.mapUnits = units;
		}

		internal void setLayers(LayerCollection layers)
		{
			this.layers = layers;
		}

		/// <summary>
		/// A deep copy: extents, spatial reference and layers are cloned.
		/// </summary>
		public object Clone()
		{
			DataFrame clone = this.MemberwiseClone() as DataFrame;
			if (extent != null)
				clone.extent = extent.Clone() as Envelope;
			if (defaultExtent != null)
				clone.defaultExtent = defaultExtent.Clone() as Envelope;
			if (recommendedMaxExtent != null)
				clone.recommendedMaxExtent = recommendedMaxExtent.Clone() as Envelope;
			if (spatialReference != null)
				clone.spatialReference = spatialReference.Clone() as ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference;
			if (layers != null)
				clone.layers = layers.Clone() as LayerCollection;
			return clone;
		}
	}
}
