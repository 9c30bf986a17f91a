using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// An abstract class that defines properties for symbols used for labeling.
	/// </summary>
	[Serializable()]
	public abstract class LabelSymbol : Symbol
	{
	}
}
