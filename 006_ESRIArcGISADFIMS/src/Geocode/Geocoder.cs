using System;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;

namespace ESRI.ArcGIS.ADF.IMS.Geocode
{
	/// <summary>
	/// Represents an IMS geocoder
	/// </summary>
	[Serializable]
	public class Geocoder : ICloneable
	{
		#region private members
		private FeatureLayer featureLayer;
		
		private double sideOffset;
		/// <summary>
		/// Defaults apply until the internal setters copy values from the server description: end
		/// offset 3, side offset 0, in feet.
		/// </summary>
		private double endOffset = 3;
		private MapUnits sideOffsetUnits = MapUnits.Feet;
		private string style = string.Empty;
		
		private InputFieldCollection inputFields = new InputFieldCollection();
		/// <summary>
		/// At most 20 candidates, a minimum score of 60 and a spelling sensitivity of 80 are used
		/// unless the caller changes them.
		/// </summary>
		private int maxCandidates = 20;
		private int minScore = 60;
		private int spellingSensitivity = 80;
		#endregion
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public Geocoder(){}
		
		internal Geocoder(string style, FeatureLayer layer)
		{
			featureLayer = layer;
			this.style = style;
		}

		#region properties
		/// <summary>
		/// Gets the end offset of this geocoder
		/// </summary>
		public double EndOffset
		{
			get { return this.endOffset; }
		}

		/// <summary>
		/// Offset of the output point from the geocoded line.  A positive value indicates an offset to the right side of the line.
		/// Offsets are measured with the "from" coordinates at the first point in the data and the "to" coordinates at the last
		/// point in the data. 
		/// </summary>
		public double SideOffset
		{
			get { return sideOffset; }
		}

		/// <summary>
		/// Gets the unit of measurement for the SideOffset and EndOffset values
		/// </summary>
		public MapUnits SideOffsetUnits
		{
			get { return this.sideOffsetUnits; }
		}

		/// <summary>
		/// Gets the feature layer for this geocoder. A layer is how IMS
		/// organizes themes in a map service
		/// </summary>
		public FeatureLayer FeatureLayer
		{
			get { return this.featureLayer; }
		}

		/// <summary>
		/// Gets the style for this geocoder
		/// </summary>
		public string Style
		{
			get { return this.style; }
		}

		/// <summary>
		/// Gets the collection of input fields for this geocoder
		/// </summary>
		public InputFieldCollection InputFields
		{
			get { return this.inputFields; }
		}

		/// <summary>
		/// Gets or sets the maximum number of candidates this geocoder will return
		/// </summary>
		public int MaxCandidates
		{
			get { return this.maxCandidates; }
			set
			{
				//	This value must be an integer greater or equal to 1.
				RangeValidator.Validate(1,value);
				this.maxCandidates = value;
			}
		}

		/// <summary>
		/// Gets or sets the minimum score for geocoded features. Any features 
		/// that score lower than this value are not included in the addressResults
		/// </summary>
		public int MinScore
		{
			get { return this.minScore; }
			set
			{
				//	This value must be an integer greater or equal to 0.
				RangeValidator.Validate(0,value);
				this.minScore = value;
			}
		}

		/// <summary>
		/// Gets or sets the spelling sensitivity of the geocoder.  A High value will allow for more
		/// lax search results.  A Low value will require closer matches.
		/// </summary>
		public int SpellingSensitivity
		{
			get { return this.spellingSensitivity; }
			set
			{
				//	This value must be an integer between 1 and 100.
				RangeValidator.Validate(1,100,value);
				spellingSensitivity = value;
			}
		}

		#endregion

		#region public members

		/// <summary>
		/// Geocodes a single address. 
		/// </summary>
		/// <param name="addressValues">A collection of address values</param>
		/// <returns></returns>
		public FeatureTable Geocode(AddressValueCollection addressValues)
		{
			// This needs a feature layer that belongs to a map view and service; an instance from
			// the default constructor has no layer, so Geocode fails until one is set.
			ESRI.ArcGIS.ADF.IMS.Axl.GeocodeMarshaler marshaler = new ESRI.ArcGIS.ADF.IMS.Axl.GeocodeMarshaler(featureLayer.MapView.MapService.Connection, featureLayer);
			return  marshaler.Marshal (MaxCandidates, MinScore, SpellingSensitivity, addressValues);
		}

		/// <summary>
		/// Clone this object
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// MemberwiseClone shares the feature layer with the original; only the input field
			// collection is copied.
			Geocoder clone = this.MemberwiseClone() as Geocoder;
			//	Clone a deep hierachy, e.g. value types
			//	ref types are the same object, e.g. string since they are immutable..cool.
			if(this.inputFields != null)
			{
				clone.inputFields = this.inputFields.Clone() as InputFieldCollection;
			}
			return clone;
		}
		#endregion

		#region internals

		/// <summary>
		/// These internal setters stand in for setters on the read-only public properties and are
		/// used when the geocoder is filled in from server data.
		/// </summary>
		internal void setFeatureLayer(FeatureLayer featureLayer)
		{
			this.featureLayer = featureLayer;
		}

		internal void setEndOffset(double endOffset)
		{
			this.endOffset = endOffset;
		}

		internal void setSideOffset(double sideOffset)
		{
			this.sideOffset = sideOffset;
		}

		internal void setSideOffsetUnits(MapUnits sideOffsetUnits)
		{
			this.sideOffsetUnits = sideOffsetUnits;
		}
		#endregion
	}
}
