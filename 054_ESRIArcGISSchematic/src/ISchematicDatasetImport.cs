using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// ISchematicDatasetImport provides for importing feature layers or feature classes into a schematic diagram.
	/// </summary>
	[ComImport]
	[Guid("BDA9BAC4-5A6A-4086-A434-D0F2C0E55D4B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicDatasetImport
	{
		#region Methods

		/// <summary>
		/// Imports a GIS feature class into a schematic diagram class.
		/// </summary>
		/// <param name="ObjectClass">An ESRI.ArcGIS.Geodatabase.IObjectClass interface reference.</param>
		/// <param name="SchematicDiagramClass">An ESRI.ArcGIS.Schematic.ISchematicDiagramClass interface reference.</param>
		/// <param name="ForceType">A System.Boolean indicating whether all the features are forced to have the determined type.</param>
		/// <param name="Type">The forced type.</param>
		void ImportObjectClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass ObjectClass, [In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagramClass SchematicDiagramClass, [In]bool ForceType, [In]esriSchematicElementType Type);

		/// <summary>
		/// Imports a GIS feature layer into a schematic diagram class.
		/// </summary>
		/// <param name="FeatureLayer">An ESRI.ArcGIS.Carto.IFeatureLayer interface reference.</param>
		/// <param name="SchematicDiagramClass">An ESRI.ArcGIS.Schematic.ISchematicDiagramClass interface reference.</param>
		/// <param name="Symbology">A System.Boolean indicating whether to generate the schematic class symbology from the feature renderer.</param>
		/// <param name="OverwriteSymbols">A System.Boolean indicating whether the symbol proposed for each node style is appropriate.</param>
		/// <param name="StaticStorage">A System.Boolean indicating whether the symbology should be generated as-is, or directly from the feature renderer.</param>
		void ImportFeatureLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagramClass SchematicDiagramClass, [In]bool Symbology, [In]bool OverwriteSymbols, [In]bool StaticStorage);

		#endregion
	}
}
