using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Represents the base class from which all fill symbols must derive.
	/// It really isn't used anywhere except to lump the fill symbols inside
	/// of the Symbol class hierarchy.
	/// </summary>
	[Serializable]
	public abstract class FillSymbol : FeatureSymbol
	{
		/// <summary>
		/// Default constructor for FillSymbol
		/// </summary>
		protected FillSymbol(){}
	}
}
