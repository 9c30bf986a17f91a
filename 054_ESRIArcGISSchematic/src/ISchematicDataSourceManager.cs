using System;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// The ISchematicDataSourceManager interface has methods for managing (replacing) data sources associated with a dataset.
	/// </summary>
	[Guid("CEFDC10B-983D-40A4-AAB8-86BAE257E8AC")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISchematicDataSourceManager
	{
		#region Methods

		/// <summary>
		/// Replaces a data source with a new one in the schematic dataset.
		/// </summary>
		/// <param name="InitialDataSourceName">A System.String specifying the name of the data source to replace.</param>
		/// <param name="ReplacingDataSourceName">A System.String specifying the name of the data source that replaces the existing one.</param>
		/// <param name="TrackCancel">An ESRI.ArcGIS.esriSystem.ITrackCancel interface reference or null.</param>
		void ReplaceDataSource(
			[In, MarshalAs(UnmanagedType.BStr)] string InitialDataSourceName, 
			[In, MarshalAs(UnmanagedType.BStr)] string ReplacingDataSourceName, 
			[In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

			
		#endregion
	}
}
