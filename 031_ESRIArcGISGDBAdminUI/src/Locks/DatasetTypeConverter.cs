/*
 * Turns a geodatabase dataset type into a localized display label for WPF bindings, reading every
 * label from the project's resource strings. Only the forward direction works; converting back
 * throws.
 */
using System;
using System.Windows.Data;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GDBAdminUI.Locks
{
	/// <summary>
	/// convert dataset type enum to string
	/// </summary>
	class DatasetTypeConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// LockModel leaves DatasetType null for locks that are not table locks, so a null
			// value gets the version label instead of a dataset label.
			if (value == null)
				return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.VERSION;
			// The cast unboxes the value, so any non-null value that is neither this enum nor its
			// underlying integer type throws InvalidCastException here.
			switch ((esriDatasetType)value)
			{
				case esriDatasetType.esriDTTable:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.TABLE;
				case esriDatasetType.esriDTFeatureClass:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.FEATURE_CLASS;
				case esriDatasetType.esriDTRasterCatalog:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.RASTER_CATALOG;
				case esriDatasetType.esriDTRasterDataset:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.RASTER_DATASET;
				case esriDatasetType.esriDTCadastralFabric:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.PARCEL_FABRIC;
				case esriDatasetType.esriDTGeometricNetwork:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.GEOMETRIC_NETWORK;
				case esriDatasetType.esriDTLocator:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.ADDRESS_LOCATOR;
				case esriDatasetType.esriDTMosaicDataset:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.MOSAIC_DATASET;
				case esriDatasetType.esriDTNetworkDataset:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.NETWORK_DATASET;
				case esriDatasetType.esriDTSchematicDataset:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.SCHEMATIC_DATASET;
				case esriDatasetType.esriDTTerrain:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.TERRAIN_DATASET;
				case esriDatasetType.esriDTToolbox:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.TOOLBOX_DATASET;
				case esriDatasetType.esriDTTopology:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.TOPOLOGY_DATASET;
				// Any dataset type not matched above gets the generic dataset label.
				default:
					return ESRI.ArcGIS.GDBAdminUI.Properties.Resources.DATASET;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Labels are never mapped back to enum values, so a binding using this converter must
			// be one-way.
			throw new NotSupportedException();
		}

		#endregion
	}
}
