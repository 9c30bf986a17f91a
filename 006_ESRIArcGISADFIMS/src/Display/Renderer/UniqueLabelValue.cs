using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// UniqueLabelValue allows for different labels to be drawned based off of the value of the attribute. 
	/// </summary>
	[Serializable()]
	public class UniqueLabelValue : LabelValue
	{
		/// <summary>
		/// By default the match is exact, against an empty string.
		/// </summary>
		private ComparisonMethod comparisonMethod = ComparisonMethod.IsExact;
		private string uniqueValue = string.Empty;

		/// <summary>
		/// Constructor
		/// </summary>
		public UniqueLabelValue()
		{
		}
		/// <summary>
		/// The comparison method for the unique value
		/// </summary>
		public ComparisonMethod ComparisonMethod
		{
			get {return comparisonMethod;}
			// Every set marks the value changed, even when the new value equals the old one.
			set {isChanged = true; comparisonMethod = value;}
		}
		/// <summary>
		/// The value of the attribute
		/// </summary>
		public string Value
		{
			get {return uniqueValue;}
			set {isChanged = true; uniqueValue = value;}
		}
		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		/// <returns>a copy of the current object</returns>
		public override object Clone()
		{
			// The memberwise copy shares the symbol; it is replaced below so the clone gets its
			// own.
			UniqueLabelValue unique = this.MemberwiseClone() as UniqueLabelValue;
			if(this.Symbol != null)
			{
				unique.Symbol = this.Symbol.Clone() as ESRI.ArcGIS.ADF.IMS.Display.Symbol.LabelSymbol; 
			}
			return unique;
		}
	}
}
