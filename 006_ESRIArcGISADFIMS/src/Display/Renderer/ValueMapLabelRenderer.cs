using System;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// The ValueMapLabelRenderer may be used to display a label over a feature where
	/// labeling is based on a value associated with a field in the labeling feature 
	/// class. The ValueLabelMapRenderer is a collection of LabelValue s, each of
	/// which are mapped to an index. A particular instance of a ValueLabelMapRenderer can
	/// store a set of particular LabelValue s and index mappings. In practice,
	/// however, all layers which will be labeled by a single instance of a ValueMapLabelRenderer
	/// should have the same distribution of field values.
	/// </summary>
	[Serializable]
	public class ValueMapLabelRenderer : LabelRenderer
	{
		LabelSymbol defaultSymbol;
		LabelValueCollection values = new LabelValueCollection();
		string defaultLabel = string.Empty;
		string valueField = string.Empty;

		/// <summary>
		/// Create a new instance of a ValueMapLabelRenderer.
		/// </summary>
		public ValueMapLabelRenderer()
		{
		}
		/// <summary>
		/// Create a new instance of a ValueMapLabelRenderer
		/// </summary>
		/// <param name="defaultLabel">the label to be used if the value doesn't exist in this renderer.</param>
		/// <param name="defaultSymbol">the label symbol to be used if the value doesn't exist in this renderer.</param>
		/// <param name="valueField">The field used for labeling. </param>
		public ValueMapLabelRenderer(string defaultLabel, LabelSymbol defaultSymbol, string valueField)
		{
			this.defaultLabel = defaultLabel;
			this.defaultSymbol = defaultSymbol;
			this.valueField = valueField;
		}
		/// <summary>
		/// Label values in this renderer
		/// </summary>
		public LabelValueCollection Values
		{
			get
			{
				return values;
			}
		}
		/// <summary>
		/// Default label to be used
		/// </summary>
		public string DefaultLabel
		{
			get
			{
				return defaultLabel;
			}
			set
			{
				this.isChanged = true;
				defaultLabel = value;
			}
		}
		/// <summary>
		/// Default label symbol
		/// </summary>
		public LabelSymbol DefaultSymbol
		{
			get
			{
				return defaultSymbol;
			}
			set
			{
				this.isChanged = true;
				defaultSymbol = value;
			}
		}
		/// <summary>
		/// Attribute field to be used for labeling purposes.
		/// </summary>
		public string ValueField
		{
			get
			{
				return valueField;
			}
			set
			{
				this.isChanged = true;
				valueField = value;
			}
		}
		#region ICloneable Members
		/// <summary>
		/// Copy this ValueMapLabelRenderer ( deep copy )
		/// </summary>
		/// <returns>cloned ValueMapLabelRenderer</returns>
		public override object Clone()
		{
			// MemberwiseClone copies defaultLabel and valueField as shared strings. The symbol,
			// LabelPriority and values are then replaced with clones so edits do not leak between
			// the copies.
			ValueMapLabelRenderer cloneObj = this.MemberwiseClone() as ValueMapLabelRenderer;
			if(this.defaultSymbol != null)
				cloneObj.defaultSymbol = defaultSymbol.Clone() as LabelSymbol;
		if(this.LabelPriority != null)
			cloneObj.LabelPriority = this.LabelPriority.Clone() as LabelPriority;

			if(this.values != null)
				cloneObj.values = this.values.Clone() as LabelValueCollection;

			return cloneObj;
		}
	#endregion
	#region internal
		/// <summary>
		/// Reports a change when any of these is true: this renderer's own flag, the default
		/// symbol's flag, or the label values' flag. LabelPriority is not included.
		/// </summary>
		public override bool IsChanged
		{
			get
			{
				bool changed = this.isChanged;
				if(this.defaultSymbol != null)
					changed |= this.defaultSymbol.IsChanged;
				if(this.values != null)
					changed |= this.values.IsChanged;

				return changed;
			}
		}
		/// <summary>
		/// Clears the same three flags that IsChanged reads.
		/// </summary>
		internal override void ResetChangedState()
		{
			this.isChanged = false;
			if(this.defaultSymbol != null)
				this.defaultSymbol.ResetChangedState();
			if ( this.values != null )
				this.values.ResetChangedState();
		}

	#endregion
	
	}
}
