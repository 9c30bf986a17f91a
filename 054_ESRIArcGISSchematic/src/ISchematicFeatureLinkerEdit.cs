/*
 * Declares a hidden COM interface that links schematic elements to geodatabase features and
 * unlinks them. The FHidden flag keeps it out of type-library browsers.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Represents the object to associate/dissociate a schema element and a GIS feature.
	/// </summary>
	[Guid("4A861858-C640-4D7C-BEF6-4963F02A9C37")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface ISchematicFeatureLinkerEdit
	{
		void ReportAssociations([In][MarshalAs(UnmanagedType.Interface)] INgElement FromNgElement, [In][MarshalAs(UnmanagedType.Interface)] INgElement ToNgElement);

		/// <summary>
		/// Associate and Dissociate take the same pair of one element and one feature.
		/// </summary>
		void Associate([In][MarshalAs(UnmanagedType.Interface)] INgElement NgElement, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
        
		void Dissociate([In][MarshalAs(UnmanagedType.Interface)] INgElement NgElement, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
	}
}
