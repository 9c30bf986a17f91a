/*
 * Pairs a distance and unit with a label that ToString returns; the static custom entry uses
 * distance -1, an unknown unit and the Custom resource label.
 */
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client
{
	internal struct Distance
	{
		public static Distance custom;
		public double distance;
		public ESRI.ArcGIS.Mobile.SpatialReferences.Unit unit;
		public bool isCustom;
		public string displayString;
		static Distance()
		{
			custom = new Distance(-1, ESRI.ArcGIS.Mobile.SpatialReferences.Unit.Unknown, Resources.Custom);
			// Set after construction because the constructor always clears isCustom.
			custom.isCustom = true;
		}

		public Distance(double distance, ESRI.ArcGIS.Mobile.SpatialReferences.Unit unit, string displayString)
		{
            this.distance = distance;
            this.unit = unit;
			isCustom = false;
            this.displayString = displayString;
		}

		public override string ToString()
		{
			return displayString;
		}
	}
}
