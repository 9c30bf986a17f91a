/*
 * Holds shared string constants for engine classes: keys for polygon, polyline and point dataset
 * names, attribute field names, name suffixes and a scratch name.
 */
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// provided for any convenience constants needed for engine classes
    /// </summary>	
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	public class InterpreterConstants
	{
		/// <summary>
		/// These are const fields, so their values are compiled into every assembly that references
		/// them, and changing one requires rebuilding those assemblies.
		/// </summary>
		public const string PolygonDataset = "PolygonDatasetName";
		public const string PolylineDataset =  "PolylineDatasetName";
		public const string PointDataset = "PointDatasetName";
		public const string PropertiesField ="Properties";
		public const string NameField ="Name";
		public const string LabelField = "Label";
		public const string DescriptionField = "Description";
		public const string TopologyPostfix = "_Topology";
		public const string BlindScratchName = "FeatureConstruction";
		public const string PolygonsPostfix = "_Polygons";
		public const string PolylinesPostfix = "_Polylines";
		public const string PointsPostfix = "_Points";
		public const string OperationField = "Operation";
		public const string ShapeField = "Shape";
		public const string ObjectIDField = "ObjectID";
		public const string OutputTypeField = "Output_Type";
		public const string ModifiedField = "Modified";
		/// <summary>
		/// Two field names are defined for magnetic variation, with a separate name for
		/// declination.
		/// </summary>
		public const string MagVarField = "Mag_Var";
		public const string MagVarFieldVariant = "MagneticVariation_Val";
		public const string DeclinationField = "Declination";
	}
}
