/*
 * Abstract base for area symbols; its XmlInclude attributes let XmlSerializer handle simple,
 * gradient and raster fill subclasses through this type.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
	/// <summary>
	/// Base of area symbols.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(SimpleFillSymbol))]
	[System.Xml.Serialization.XmlInclude(typeof(GradientFillSymbol))]
	[System.Xml.Serialization.XmlInclude(typeof(RasterFillSymbol))]
	public abstract class FillSymbol : FeatureSymbol
	{
		protected FillSymbol()
		{
		}
	}
}
