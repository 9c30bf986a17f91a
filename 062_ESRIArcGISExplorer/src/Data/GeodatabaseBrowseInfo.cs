using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// Used to browse the collection types found in a geodatabase.
	/// </summary>
	[InternalUseOnly]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GeodatabaseBrowseInfo
	{
		private System.Collections.Generic.List<GeodatabaseBrowseInfoItem> m_tables;
		private System.Collections.Generic.List<GeodatabaseBrowseInfoItem> m_spatialTables;
		private System.Collections.Generic.List<GeodatabaseBrowseInfoItem> m_rasters;
		private System.Collections.Generic.List<GeodatabaseBrowseInfoItem> m_featureDatasets;

		private readonly ESRI.ArcGISExplorer.Internal.WorkspaceHandle m_workspace = new ESRI.ArcGISExplorer.Internal.WorkspaceHandle();

		private GeodatabaseBrowseInfo()
		{}

		/// <summary>
		/// Gets all tables in the geodatabase.
		/// </summary>
		/// <returns>a read-only collection containing all tables in the geodatabase.</returns>
		public System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem> GetTables(TableDiscoveryOptions options)
		{
			System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem> paramValue = null;
			System.Collections.Generic.List<GeodatabaseBrowseInfoItem> lTemp = null;
			paramValue = null;
			switch (options)
			{
				case ESRI.ArcGISExplorer.Data.TableDiscoveryOptions.All:
					// Copied into a new list so adding spatial tables leaves m_tables unchanged;
					// non-spatial tables come first.
					lTemp = new System.Collections.Generic.List<GeodatabaseBrowseInfoItem>(m_tables);
					lTemp.AddRange(m_spatialTables);

					paramValue = new System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem>(lTemp);
					break;

				case ESRI.ArcGISExplorer.Data.TableDiscoveryOptions.NonSpatial:
					  // The read-only wrapper is a live view over m_tables, so later changes to
					  // that list show through.
					  paramValue = new System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem>(m_tables);
					break;

				case ESRI.ArcGISExplorer.Data.TableDiscoveryOptions.Spatial:
					  paramValue = new System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem>(m_spatialTables);
					break;
			}
			// Any option other than the three handled ones returns null instead of a collection.
			return paramValue;
		}

		/// <summary>
		/// Gets all rasters in the geodatabase.
		/// </summary>
		/// <returns>a read-only collection containing all rasters in the geodatabase.</returns>
		public System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem> GetRasters()
		{
			System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem> paramValue = null;
			paramValue = new System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem>(m_rasters);
			return paramValue;
		}

		/// <summary>
		/// Gets all folders in the geodatabase.
		/// </summary>
		/// <returns>a read-only collection containing all folders in the geodatabase.</returns>
		public System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem> GetGeodatabaseFolders()
		{
			System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem> paramValue = null;
			paramValue = new System.Collections.ObjectModel.ReadOnlyCollection<GeodatabaseBrowseInfoItem>(m_featureDatasets);
			return paramValue;
		}

		/// <summary>
		/// Gets a table with the specified names
		/// </summary>
		/// <param name="folderName">The containing folder name.
		/// Use an empty string to open tables in geodatabases that do not support folders.</param>
		/// <param name="tableName">The table name.</param>
		/// <returns>The requested table.</returns>
		public Table GetTable(string folderName, string tableName)
		{
			Table retVal = null;
			retVal = GetTable(folderName, tableName, global::esriGeoDatabase.esriDatasetType.esriDTAny);
		
			return retVal;
		}

		/// <summary>
		/// Gets a raster with the specified name
		/// </summary>
		/// <param name="rasterName">The raster name.</param>
		/// <returns>The requested raster.</returns>
		public Raster GetRaster(string rasterName)
		{
			Raster retVal = null;
			// Rasters are always looked up with an empty folder name, so only top-level rasters
			// are found.
			retVal = GetRaster(string.Empty, rasterName, global::esriGeoDatabase.esriDatasetType.esriDTRasterDataset);
		
			return retVal;
		}

		/// <summary>
		/// Gets a folder with the specified names
		/// </summary>
		/// <param name="folderName">The containing folder name.
		/// Use an empty string to open tables in geodatabases that do not support folders.</param>
		/// <returns>The requested folder.</returns>
		public GeodatabaseFolder GetFolder(string folderName)
		{
			GeodatabaseFolder retVal = null;
			// The folder name is passed as the dataset name with an empty container, so folders
			// are found only at the top level.
			retVal = GetFolder(string.Empty, folderName, global::esriGeoDatabase.esriDatasetType.esriDTFeatureDataset);

			return retVal;
		}
	}
}
