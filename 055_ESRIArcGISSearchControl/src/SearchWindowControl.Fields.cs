// Written from its callers: the control's state fields that no file of the part declares.
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SearchCore;

namespace ESRI.ArcGISExplorer.SearchControl
{
    public partial class SearchWindowControl
    {
        // The focus map of the hosting document (a map, scene or globe).
        private IBasicMap _map;

        // Results: all items of the current search, the items shown on the page, the first items.
        private ArrayList _catalogItems;
        private ArrayList _topCatalogItems;
        private ArrayList _federatedItemsOnPage;
        private int _pageNumberOnCurrentpage = 1;
        private int _maxItemsPerPage = 10;
        private string _resultsNumber;

        // Federated search over several GIS servers: hits, contributions and start items per server and page.
        private Dictionary<string, string> _selectedSearchServices;
        private Dictionary<string, string> _BrokenServices;
        private Dictionary<string, string> _cachedResponses;
        private Dictionary<string, int> _hitsPerServer;
        private Dictionary<string, int> _serversContributionPerPage;
        private Dictionary<string, int> _serversStartItemPerPage;
        private ArrayList _serversContributions;
        private ArrayList _serversStartItems;
        private X509Certificate _x509Certificate;

        // System toolboxes and localized type names.
        private Dictionary<string, string> _toolboxesNames;
        private Dictionary<string, string> _systemToolboxExtensions;
        private Dictionary<string, string> _typeIDAndDisplayNameDictionary;

        // Spatial search and extents drawn on the map.
        private ContextMenu _spatialSearchContextMenu;
        private SearchSpatialRelation _spatialRelation = SearchSpatialRelation.Overlapping;
        private bool _bMapBasedSpatialSearchChecked;
        private bool _enableScaleFilter;
        private bool _bShowAllExtents;
        private List<IElement> _extentsOfALlResults;
        private List<IElement> _existingGraphicElements;
        private IEnvelope _higlightEnvelope;
        private IElement _higlightGraphicElement;

        // Page state and options.
        private bool _isHomePage = true;
        private bool _bListContent;
        private bool _bNavigate;
        private bool _bIsItemInfoPage;
        private bool _bSearchMyOrganizationOnly;
        private bool _bUpdateSearchResultsAutomatically;
        private bool _bZoomAfterGeocoding = true;
    }
}
