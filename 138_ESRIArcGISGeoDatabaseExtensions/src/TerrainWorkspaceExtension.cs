using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Terrain Workspace Extension
	/// TerrainWorkspaceExtension
	///
	/// Workspace extension that reports the private datasets and tables
	/// owned by terrains, together with the dataset types it owns.
	/// TerrainWorkspaceExtension Members
	/// Member Description
	/// DataDictionaryTableNames Data dictionary table names.
	/// GUID Extension identifier.
	/// Name Name of the workspace extension.
	/// OwnsDatasetType Does the extension own this dataset type?
	/// PrivateDatasetNames List of private dataset names.
	/// PrivateTableAndOwnerNames Private tables and the datasets that own them.
	/// Workspace Workspace object that owns this extension.
	/// </summary>
	[
	CoClass(typeof(TerrainWorkspaceExtensionClass)),
	Guid("D472BD51-30DC-4E57-A5F6-469E92D934B3")
	]
	public interface TerrainWorkspaceExtension : IWorkspaceExtension3, IWorkspaceExtensionControl
	{
	}
}
