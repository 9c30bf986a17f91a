using System;
using System.Security.Permissions;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Constants used by the web controls.
    /// </summary>
    [StrongNameIdentityPermission(System.Security.Permissions.SecurityAction.LinkDemand, PublicKey = "0x002400000480000094000000060200000024000052534131000400000100010041065B94DC132E61958FBBA7776EB6434F6D70188E10BAABB35827BFF47C049CDD908697E7A02952BF0D988D1F7115262428E00C6B3602F952CFFA86997382259687B0F314E7F43C3E2A7DD06AB3BE5CD3F5616F44297DC4B49E5C3DC48D1B55F205276B322D1F79736A7BC437EC1D3357F94AD308D242F9398B23106FCB56BB")]
    public sealed class Constants : ESRI.ArcGIS.ADF.Web.Constants//I know this is twisted but we have to inherit from core because we have references to it in the resource files.
    {
        /// <summary>
        /// Specifies the time to request the browser to cache cuplooper retrieved images.  1 specifies
        /// 1 min.
        /// </summary>
        public const int MIME_CACHE_TIME = 1;
        // Form Related
        /// <summary>
        /// The name of the main form for the page
        /// </summary>
        public const string FORM_ID = "formid";
        /// <summary>
        /// Prefix for client script keys to guarantee uniqueness
        /// </summary>
        public const string MICROSOFT_AJAX = "MicrosoftAjax";

        /// <summary>
        /// Name of child key for setting global display properties
        /// </summary>
        public const string DISPLAY_DOTNETADF = "display_dotnetadf";
        /// <summary>
        /// Name of child key for setting display properties for Commands
        /// </summary>
        public const string DISPLAY_COMMON = "display_common";        
        /// <summary>
        /// Name of child key for setting display  properties for the GISMap
        /// </summary>
        public const string DISPLAY_MAP = "ESRI.ADF.UI.Map";
        /// <summary>
        /// Name of child key for setting display properties for the Overview
        /// </summary>
        public const string DISPLAY_OVERVIEW = "ESRI.ADF.UI.Navigation";
        /// <summary>
        /// Name of child key for setting display properties for the Graphics
        /// </summary>
        public const string DISPLAY_VECTOR = "ESRI.ADF.Graphics";
        /// <summary>
        /// Name of child key for setting display properties for DragBox
        /// </summary>
        public const string DISPLAY_DRAGBOX = "display_dragbox";        
        /// <summary>
        /// Name of child key for setting display properties for the Toolbar command
        /// </summary>
        public const string DISPLAY_TOOLBAR = "display_toolbar";
        /// <summary>
        /// Name of child key for setting display properties for the PageLayout
        /// </summary>
        public const string DISPLAY_PAGE = "display_pagelayout";
        /// <summary>
        /// Name of child key for setting display properties for the Floating Panel control
        /// </summary>
        public const string DISPLAY_FLOATINGPANEL = "ESRI.ADF.UI.FloatingPanel";
        /// <summary>
        /// Client round trip key placed in the form to group style sheets.        
        /// </summary>
        public const string FLOATINGPANEL_STYLES = "windowing_styles";
        /// <summary>
        /// Shortcut name for setting all display properties
        /// </summary>
        public const string DISPLAY_ALL = "display_all";
        /// <summary>
        /// Name of child key for setting display properties for the Magnifier
        /// </summary>
        public const string DISPLAY_MAGNIFY = "display_magnify";
        /// <summary>
        /// Name of child key for setting display properties for the ZoomLevel
        /// </summary>
        public const string DISPLAY_ZOOMLEVEL = "ESRI.ADF.UI.Navigation";
        /// <summary>
        /// Name of child key for setting display properties for the ContextMenu
        /// </summary>
        public const string DISPLAY_CONTEXTMENU = "display_contextmenu";          
        /// <summary>
        /// Name of child key for setting display properties for the Task command
        /// </summary>
        public const string DISPLAY_TASK = "ESRI.ADF.Tasks";
        /// <summary>
        ///  Name of child key for setting display properties for the Task Results command
        /// </summary>
        public const string DISPLAY_TASKRESULTS = "display_taskresults";
        /// <summary>
        /// Blank image key recognized by the framework
        /// </summary>
        public const string BLANK_IMAGE = "blank_image";

        /// <summary>
        /// Name of child key for setting display properties for the Navigation command
        /// </summary>
        public const string DISPLAY_NAVIGATION = "ESRI.ADF.UI.Navigation";

        /// <summary>
        /// String used in setting up script code for dragging a rectangle
        /// </summary>
        public const string HTML_DRAG_RECTANGLE = "DragRectangle";
        /// <summary>
        /// String used in setting up script code for showing dragging image 
        /// </summary>
        public const string HTML_DRAG_IMAGE = "DragImage";
        /// <summary>
        /// String used in setting up script code for a page level point drawing
        /// </summary>
        public const string HTML_POINT = "Point";
        /// <summary>
        /// String used in setting up script code for a graphics polygon drawing
        /// </summary>
        public const string HTML_POLYGON = "Polygon";
        /// <summary>
        /// String used in setting up script code for a graphics polyline
        /// </summary>
        public const string HTML_POLYLINE = "Polyline";
        /// <summary>
        /// String used in setting up script code for a graphics line
        /// </summary>
        public const string HTML_LINE = "Line";
        /// <summary>
        /// String used in setting up script code for a graphics circle
        /// </summary>
        public const string HTML_CIRCLE = "Circle";
        /// <summary>
        /// String used in setting up script code for a graphics oval
        /// </summary>
        public const string HTML_OVAL = "Oval";
        /// <summary>
        /// String used in setting up script code for resizing
        /// </summary>
        public const string HTML_RESIZE = "Resize";
        /// <summary>
        /// String used in setting up script code for previewing zoom to a location with the mouse scroll
        /// </summary>
        public const string HTML_SCROLL_WHEEL_ZOOM = "ScrollWheelZoom";

        /// <summary>
        /// String used in setting up script code for dragging a rectangle at the page level
        /// </summary>
        public const string HTML_PAGE_DRAG_RECTANGLE = "DragRectangle";
        /// <summary>
        /// String used in setting up script code for dragging an image at the page level
        /// </summary>
        public const string HTML_PAGE_DRAG_IMAGE = "DragImage";
        /// <summary>
        /// String used in setting up script code for page level point drawing
        /// </summary>
        public const string HTML_PAGE_POINT = "Point";

        /// <summary>
        /// String used in setting up script code for dragging a rectangle in the map level
        /// </summary>
        public const string HTML_MAP_DRAG_RECTANGLE = "MapDragRectangle";
        /// <summary>
        /// String used in setting up script code for dragging an image for the map level
        /// </summary>
        public const string HTML_MAP_DRAG_IMAGE = "MapDragImage";
        /// <summary>
        /// String used in setting up script code for point drawing in the map level
        /// </summary>
        public const string HTML_MAP_POINT = "MapPoint";

        /// <summary>
        /// Key used by the context menu for when there are no context menu items.
        /// </summary>
        public const string DEFAULT_NONE = "(none)";

        /// <summary>
        /// Resource type as Map
        /// </summary>
        public const string RESOURCE_TYPE_MAP = "Map";

        /// <summary>
        /// Resource type as Geocode
        /// </summary>
        public const string RESOURCE_TYPE_GEOCODE = "Geocode";

        /// <summary>
        /// Resource type as Geoprocessing
        /// </summary>
        public const string RESOURCE_TYPE_GEOPROCESSING = "Geoprocessing";

        /// <summary>
        /// Name of the Map Shift-Drag tool provided by the ADF;
        /// This is needed because this tool takes extra params.
        /// </summary>
        public const string DEFAULT_MAP_SHIFT_DRAG_TOOL_NAME = "esriDefaultMapShiftDrag";

        /// <summary>
        /// Name of the Map ALT-Drag tool provided by the ADF;
        /// This is needed because this tool takes extra params.
        /// </summary>
        public const string DEFAULT_MAP_ALT_DRAG_TOOL_NAME = "esriDefaultMapAltDrag";

        /// <summary>
        /// Flag to indicate web tier blending.
        /// </summary>
        public const string WEB_TIER_BLENDING_RESOURCE_NAME = "webTierBlendingOfAllResources";

        /// <summary>
        /// This is a script registration key. Registering under the same key twice on a page
        /// registers the script only once.
        /// </summary>
        public const string DECIMAL_SEPARATOR_SCRIPT = "decimalSeparatorScriptRegistrationKey";

        /// <summary>
        /// These strings identify server types and must match the type names used by the services
        /// exactly.
        /// </summary>
        internal const string AGS_GEOCODE_TYPE = "GeocodeServer";
        internal const string AGS_MAPSERVER_TYPE = "MapServer";
        internal const string AGS_GP_TYPE = "GPServer";
        internal const string AGS_IMAGESERVER_TYPE = "ImageServer";

#region singleton

        /// <summary>
        /// The private constructor prevents instances, so the class is used only for its constants.
        /// </summary>
        private Constants() { }
#endregion
    }
}
