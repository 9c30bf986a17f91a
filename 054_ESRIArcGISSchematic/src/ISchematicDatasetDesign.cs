using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// The ISchematicDatasetDesign interface supports working with schematic datasets, particularly schematic datasets based on an Esri schematic geodatabase. These methods allow users to find unused data sources in a given dataset rather than redundantly iterating through all diagrams.
	/// </summary>
	[ComImport]
	[Guid("C842ADCD-C6FF-4139-A811-97212C801FEB")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicDatasetDesign
	{
		#region Methods

		/// <summary>
		/// Enumerates all the data sources that are not used in any diagram.
		/// 
		/// Note that when a diagram class has the IncoherentSupport property
		/// set to true, FindUnusedDataSources skips all the in-memory diagram
		/// instances and takes into account all the diagram objects actually contained
		/// in the dataset network database.
		/// </summary>
		/// <param name="CancelTracker">An ESRI.ArcGIS.esriSystem.ITrackCancel interface reference or null.</param>
		/// <returns>An ESRI.ArcGIS.Schematic.IEnumSchematicDataSource interface reference.</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicDataSource FindUnusedDataSources(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
		#endregion
	}
}
