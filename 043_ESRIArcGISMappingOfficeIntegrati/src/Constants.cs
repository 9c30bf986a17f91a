/*
 * Shared constants used across the integration: spatial reference IDs with display labels, config
 * file paths, pairs of XML namespace and prefix, Excel attribute and worksheet names, cell formats
 * and size limits, Ribbon menu XML templates, error codes and data limits. All members are const,
 * so each value is fixed and can be used anywhere a constant expression is required. Several
 * entries are format strings whose placeholders callers fill with string.Format.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class Constants
    {
        /// <summary>
        /// Each spatial reference pairs a display label with its numeric WKID; the default WKID
        /// equals the geographic one, 4326.
        /// </summary>
        public const string WKID_WEB_MERCATOR_REF = "Web Mercator (102100)";
        public const int WKID_WEB_MERCATOR_REF_ID = 102100;
        public const string WKID_GCS_REF = "World Geodetic Survey (WGS) 1984 (4326)";
        public const int WKID_GCS_REF_ID = 4326;
        public const int DEFAULT_SPATIAL_REFERENCE_WKID = 4326;
        /// <summary>
        /// Relative paths use Windows backslash separators.
        /// </summary>
        public const string CONFIGURATION_STORE_RELATIVE_PATH = "config\\DefaultConfigurationStore.xml";
        public const string CONFIGURATION_RELATIVE_PATH = "config\\DefaultConfiguration.xml";
        
        /// <summary>
        /// Each namespace below is followed by its matching prefix constant.
        /// </summary>
        public const string esriNamespace = "http://schemas.esri.com/arcgis/client/2009";
        public const string esriPrefix = "esri";
        public const string esriWPFNamespace = "clr-namespace:ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;assembly=ESRI.ArcGIS.Mapping.OfficeIntegration.WPF";
        public const string esriWPF = "esriWPF";
        public const string esriBehaviorsNamespace = "clr-namespace:ESRI.ArcGIS.Mapping.Behaviors;assembly=ESRI.ArcGIS.Mapping.Behaviors";
        public const string esriBehaviorsPrefix = "eb";

        public const string esriExtensibilityNamespace = "http://schemas.esri.com/arcgis/client/extensibility/2010";
        public const string esriExtensibilityPrefix = "esriExtensibility";

        public const string sysPrefix = "sys";
        public const string sysNamespace = "clr-namespace:System;assembly=mscorlib";
        public const string esriFSSymbolsNamespace = "clr-namespace:ESRI.ArcGIS.Client.FeatureService.Symbols;assembly=ESRI.ArcGIS.Client";
        public const string esriFSSymbolsPrefix = "esriFSSymbols";

        public const string esriWebMapNamespace = "clr-namespace:ESRI.ArcGIS.Client.WebMap;assembly=ESRI.ArcGIS.Client.Portal";
        public const string esriWebMapPrefix = "esriWebMap";

        public const string esriOfficeNamespace = "http://schemas.esri.com/arcgis/client/office/2012";
        public const string esriOfficePrefix = "esriOffice";

        public const string EXCEL_GLOBAL_ID_ATTRIBUTE_NAME = "EXCEL_ID";
        public const string EXCEL_ROW_INDEX_ATTRIBUTE_NAME = "EXCEL_ROW_INDEX";

        /// <summary>
        /// {0} takes the button id and {1} its label; values are inserted without escaping, so they
        /// must already be valid XML attribute text.
        /// </summary>
        public const string MENU_BUTTON_SELECTION_XML = "<button id=\"{0}\" label=\"{1}\" onAction=\"OnDynamicContextMenuItemClick\" getEnabled=\"OnDynamicContextMenuItemGetEnabled\"/>";
        public const string MENU_BUTTON_GOTO_XML = "<button id=\"{0}\" label=\"{1}\" onAction=\"OnDynamicContextMenuItemClick\" getEnabled=\"OnDynamicContextMenuItemGetEnabled\"/>";
        /// <summary>
        /// {0} receives the formatted button elements, wrapped in a menu element in the Office
        /// custom UI namespace.
        /// </summary>
        public const string MENU_XML = "<menu xmlns=\"http://schemas.microsoft.com/office/2009/07/customui\">{0}</menu>";

        public const string VIEW_CONTROL_ID_PREFIX = "Map_";
        public const double ZoomWidthGSC = 0.008;
        public const double FallBackZoomFactor = 1000;

        public const string UNIQUE_ESRI_SHEET_ID_KEY = "ESRI_SHEET_ID";
        public const string EXCEL_LAYER_NAME = "Excel Layer";
        public const string EXCEL_POINT_Y = "EXCEL_POINT_Y";
        public const string EXCEL_POINT_X = "EXCEL_POINT_X";
        /// <summary>
        /// Excel number format: the three empty sections hide positive, negative and zero numbers,
        /// and the text section shows the literal word Shape for any text entry.
        /// </summary>
        public const string GEOCODED_COLUMN_FORMAT = ";;; \"Shape\"";
        /// <summary>
        /// @ is the Excel number format that keeps entries as text.
        /// </summary>
        public const string TEXT_COLUMN_FORMAT = "@";
        public const string UNIQUE_ESRI_WORKBOOK_ID_KEY = "ESRI_WORKBOOK_ID";

        public const string HIDDEN_SHAPES_CACHE_TABLE_NAME = "ESRI_SHAPES_CACHE_TABLE";
        /// <summary>
        /// 32767 characters is the most a single Excel cell holds.
        /// </summary>
        public const int EXCEL_MAX_CELL_CONTENT_LENGTH = 32767;

        public const string ExcelInfoNamespace = "ESRI.ArcGIS.Mapping.OfficeIntegration.ExcelInfo";
        public const string ExcelMapConfigurationNamespace = "ESRI.ArcGIS.Mapping.OfficeIntegration.Excel";

        public const string HIDDEN_ATTRIBUTES_WORKSHEET_NAME = "ESRI_ATTRIBUTES_SHEET";
        public const string HIDDEN_FEATURES_WORKSHEET_NAME = "ESRI_FEATURES_SHEET";
        public const string HIDDEN_STATUS_WORKSHEET_NAME = "ESRI_STATUS_SHEET";
        public const string HIDDEN_MAPINFO_WORKSHEET_NAME = "ESRI_MAPINFO_SHEET";
        public const string HIDDEN_SHAPES_CACHE_WORKSHEET_NAME = "ESRI_SHAPES_CACHE_SHEET";
        public const string HIDDEN_WORKSHEET_NAME = "ESRI_SHAPES_SHEET";

        /// <summary>
        /// HRESULTs are kept as uint; Exception.HResult is an int, so it must be cast to uint
        /// before comparing.
        /// </summary>
        public const uint VBA_E_IGNORE = 0x800AC472;
        public const uint VBA_RANGE_VALUE_EXCEPTION = 0x8002000A;

        public const string COMMA_COLUMN_SEPARATOR = ",";
        /// <summary>
        /// {0} is filled by string.Format to build a help address.
        /// </summary>
        public const string HELP_URL = "http://help.example/officehelp/{0}";

        public const string WebMapVersion = "1.6";
        /// <summary>
        /// 500 * 1024 * 1024 = 524,288,000, which still fits in an int.
        /// </summary>
        public const int MAX_JSON_LENGTH = 500 * 1024 * 1024; //500 mb

        public const string GEOMETRY_CHUNK_PREFIX = "shape___";
        public const string DO_NOT_EDIT_SHAPE_NAME = "EsriDoNotEdit";
        public const double BASEMAP_OPACITY = 1;

        public const string DEFAULT_ESRIMAPSWEBROOT = "http://la.arcgis.com";
        public const int MAX_ADD_DATA_POLYGONS = 15000;
        public const int MAX_ADD_DATA_COLUMNS = 1024;
        /// <summary>
        /// 1,048,576 (2^20) equals the number of rows in an Excel worksheet.
        /// </summary>
        public const int EXCEL_DATA_TABLE_ROW_LIMIT = 1048576;
    }
}
