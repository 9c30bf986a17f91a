using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// An abstract class that defines properties for line symbols.
	/// </summary>
	[Serializable()]
	public abstract class LineSymbol : FeatureSymbol
	{
	}
}
