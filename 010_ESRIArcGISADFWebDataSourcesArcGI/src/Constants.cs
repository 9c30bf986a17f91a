/*
 * Holds the string constants shared by this data source's ArcGIS Server classes. The Url
 * properties of the geoprocessing and image resources pass AGS_GP_TYPE or AGS_IMAGESERVER_TYPE to
 * GISDataSourceInternet.GetResourceUrl as the service type, together with the data source
 * definition and the service name.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	/// <summary>
	/// internal constants
	/// </summary>
	internal class Constants
	{
		internal const string DEFAULT_FOCUS_MAP = "(default)";
		internal const string AGS_GEOCODE_TYPE = "GeocodeServer";
		internal const string AGS_MAPSERVER_TYPE = "MapServer";
		internal const string AGS_GP_TYPE = "GPServer";
		internal const string AGS_IMAGESERVER_TYPE = "ImageServer";
		internal const string KEY_DATAFRAME = "dataframe";
		internal const string MIN_MATCH = "MinimumMatchScore";
		internal const string MIN_CANDIDATE = "MinimumCandidateScore";
		internal const string CXN_MGR_FILENAME = "ConnectionManager.xml";
		internal const string UNKNOWN_COORD_SYS = "{B286C06B-0879-11D2-AACA-00C04FA33C20}";
		internal const string FIELD_DEFINITION = "FieldDefinition";
		internal const string ArcGISServerInternet = "ArcGIS Server Internet";
		internal const string ArcGISServerLocal = "ArcGIS Server Local";
	}
}
