/*
 * Gathers search results and supporting data for the search window: it merges cached enterprise
 * search responses into one catalog-item list, renders an empty result page through XSLT into the
 * embedded browser, and names services that failed. It also builds the home page XML of
 * geoprocessing toolboxes, maps item type ids to localized display names, and turns an item's
 * WGS84 extent text into a map-projected envelope to outline or flash. State lives in shared
 * fields such as _cachedResponses, _BrokenServices, _toolboxesNames, _systemToolboxExtensions,
 * _typeIDAndDisplayNameDictionary and _higlightEnvelope. GenerateHomePageXML clears
 * _toolboxesNames and then fills it from the geoprocessor before the extension locations, and
 * AddToolboxIfNotAdded keeps the first entry for a key, so geoprocessor names win. Highlighting
 * runs HighLightExtent, then GetItemEnvelopeInMapCoords, and under ArcGlobe goes through
 * FlashGeometry instead of drawing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Search;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.SearchCore;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcGlobe;
using Array = System.Array;

namespace ESRI.ArcGISExplorer.SearchControl
{
    public partial class SearchWindowControl : UserControl, ISearchWindow
    {
        /// <summary>
        /// Collects the Enterprise search results for grouping and sorting
        /// </summary>
        /// <returns>List of Catalog Items</returns>
        ArrayList GetEnterpriseResultsForGroupByAndSort()
        {
            // Walks every cached response, whose key is a request URL and whose value is the path
            // of a saved XML file, and appends the catalog items parsed from each file. If a file
            // fails to load, a message box is shown and the items gathered so far are returned, so
            // later responses are not read.
            ArrayList ciList = new ArrayList();
            ArrayList tempCIs = null;
            XmlDocument xmlDoc = null;
            string tempPath = "";
            string prefix = "";
            string sourceLocation = "";
            string serviceName = "";
            string serviceLocation = "";
            string url = "";
            int iSearchServerIndexInUrl = 0;
            // Each response is handled on its own, and the service name and thumbnail prefix are
            // rebuilt per key.
            foreach (string key in _cachedResponses.Keys)
            {
                try
                {
                    tempPath = _cachedResponses[key];
                    xmlDoc = new XmlDocument();
                    // With no resolver, no external entities or DTDs are fetched while the cached
                    // file loads.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(tempPath);
                }
                catch (Exception ex)
                {
                    RTLMessageBox.Show(ex.Message.ToString(), Properties.Resources.Error);
                    return ciList;
                }
                // The search is made on a lowered copy, so "/SearchServer" matches in any casing,
                // while the substring below keeps the key's original text.
                iSearchServerIndexInUrl = key.ToLower().IndexOf("/searchserver");
                url = key.Substring(0, iSearchServerIndexInUrl + 13);

                // Reset for each key so a location from the previous response is not reused.
                sourceLocation = string.Empty;
                // For the example URL this gives "Docs". A key that yields no name adds no items.
                serviceName = GetServiceName(url);
                if (!string.IsNullOrEmpty(serviceName))
                {
                    serviceLocation = url;
                    // Looking for the name with slashes on both sides finds it as a whole path
                    // segment.
                    int tempIndex = serviceLocation.IndexOf("/" + serviceName + "/");
                    if (tempIndex != -1)
                    {
                        // The trailing slash is kept, so ".../services/Docs/SearchServer" gives
                        // ".../services/".
                        sourceLocation = serviceLocation.Substring(0, tempIndex + 1);
                        // This rebuilds ".../services/Docs/SearchServer?o=getthumbnail&id=" and
                        // HTML-encodes it, so '&' becomes '&amp;' and each item's id can be
                        // appended to form its thumbnail link.
                        prefix = HttpUtility.HtmlEncode(sourceLocation + serviceName + "/SearchServer?o=getthumbnail&id=");
                        tempCIs = SearchCoreUtil.LoadCIsFromFile(xmlDoc, prefix);
                        // Null or empty item lists from a file are skipped.
                        if (tempCIs != null && tempCIs.Count != 0)
                        {
                            ciList.AddRange(tempCIs);
                        }
                    }

                }
            }
            return ciList;
        }

        /// <summary>
        /// Shows a page with zero results: it clears the grouped results, turns an empty item list
        /// into XML, transforms it with the chosen stylesheet and opens the output in the browser
        /// control.
        /// </summary>
        private void GenerateZeroResultHtmlResponse()
        {
            if (_groupedResults != null)
            {
                _groupedResults.Clear();
            }
            // The empty list still carries the current page number and the remote-search flag, so
            // the stylesheet gets the same parameters as for a real page.
            string emptyResult = SearchCoreUtil.ArrayList2Xml(new ArrayList(), _pageNumberOnCurrentpage, _bIsRemoteSearch);
            // Builds the localized "returned 0 items" text that is passed to the stylesheet below.
            _resultsNumber = Properties.Resources.SearchReturned + " " + "0" + " " + Properties.Resources.Items;
            // The total count is fixed at 0. The broken-services text lets the page list services
            // that did not answer.
            XsltArgumentList argsList = SearchCoreUtil.GetArgsList(_searchText, comboBoxAddressBar.Text, 0,
                GetPageNum(), _bIsRemoteSearch, _bIsArcGISOnlineSearch, (double)_searchContext.ContextType,
                _resultsNumber, ConvertBrokenServicesToString());
            // Registers this control as an XSLT extension object under that namespace, so
            // stylesheet expressions bound to it can call this control's public methods.
            argsList.AddExtensionObject("http://www.esri.com/search", this);
            string xsltFile = string.Empty;
            // The list-content template is used for one render only. The flag is reset so the next
            // render falls back to the default stylesheet.
            if (_bListContent)
            {
                xsltFile = SearchCoreUtil.GetArcGISInstallDir() + @"\SearchResources\Templates\ListContent.xslt";
                _bListContent = false;              
            }
            else
            {
                xsltFile = SearchCoreUtil.GetDefaultStyleSheetPath();
            }
            // Navigate below treats the returned string as a location to open, not as markup.
            string htmlFileContent = SearchCoreUtil.TransformXml2Html(emptyResult, xsltFile, argsList);
            argsList.Clear();
            ResizeSearchWindow();
            webBrowser1.ScrollBarsEnabled = true;
            _isHomePage = false;
            // Page script reaches the control through a CatalogItemHandler set as the scripting
            // object.
            webBrowser1.ObjectForScripting = new CatalogItemHandler(this);
            webBrowser1.Navigate(htmlFileContent);

        }

        /// <summary>
        /// Records a failed service URL with its exception message and creates the dictionary on
        /// first use. Dictionary.Add throws ArgumentException if the same URL is recorded twice
        /// while the dictionary exists.
        /// </summary>
        private void UpdateBrokenServices(string service, string exception)
        {
            if (_BrokenServices == null)
            {
                _BrokenServices = new Dictionary<string, string>();
            }
            _BrokenServices.Add(service, exception);

        }

        /// <summary>
        /// Turns the recorded failed URLs into one localized notice. For example, URLs configured
        /// as "Docs" and "Maps" give "&lt;UnavailableServices&gt;: Docs, Maps.", and an empty
        /// string comes back when nothing was recorded.
        /// </summary>
        private string ConvertBrokenServicesToString()
        {
            List<string> brokenServicesNames = new List<string>();
            if (_BrokenServices != null && _BrokenServices.Count() > 0)
            {
                foreach (string url in _BrokenServices.Keys)
                {
                    // A URL with no match in the search configuration adds an empty name.
                    brokenServicesNames.Add(GetServiceNameFromConfigFile(url));
                }
            }
            string tempString = string.Empty;
            foreach (string name in brokenServicesNames)
            {
                tempString += name + ", ";
            }
            // Only the ", " left after the last name is removed.
            int n = tempString.LastIndexOf(", ");
            if (n != -1)
            {
                tempString = tempString.Remove(n, 2);
            }
            // The localized label and the final period are added only when at least one name was
            // joined.
            if (!string.IsNullOrEmpty(tempString))
            {
                tempString = Properties.Resources.UnavailableServices + ": " + tempString + ".";
            }
            return tempString;
        }

        /// <summary>
        /// Returns the path segment just before "/SearchServer", matched in any casing, with its
        /// original casing. For example ".../services/Docs/SearchServer" gives "Docs". The result
        /// is empty when the URL is empty, has no SearchServer segment or has no slash before it.
        /// </summary>
        private string GetServiceName(string url)
        {
            string serviceName = string.Empty;
            if (string.IsNullOrEmpty(url))
            {
                return serviceName;
            }
            string tempString = url.ToLower();

            int indexOfSearchServerInUrl = tempString.IndexOf("/searchserver");
            if (indexOfSearchServerInUrl == -1)
            {
                return serviceName;
            }
            // Everything from "/searchserver" onward is dropped, leaving ".../services/docs".
            tempString = url.ToLower().Remove(indexOfSearchServerInUrl, url.Length - indexOfSearchServerInUrl);

            int lastSlashPos = tempString.LastIndexOf('/');
            if (lastSlashPos == -1)
            {
                return serviceName;
            }
            // Positions found in the lowered copy are applied to the original url, so "Docs" keeps
            // its capital. The length runs from just after the last slash to the end of the
            // trimmed text.
            serviceName = url.Substring(lastSlashPos + 1, tempString.Length - lastSlashPos - 1);

            return serviceName;
        }

        /// <summary>
        /// Strips the URL from "/searchserver" onward, lowercases it, and returns the Name of the
        /// first configured service whose lowercased URL starts with that text. The search
        /// configuration is loaded again on every call. The result is empty when no service matches
        /// or the configuration cannot be loaded.
        /// </summary>
        private string GetServiceNameFromConfigFile(string url)
        {
            string serviceName = string.Empty;
            if (string.IsNullOrEmpty(url))
            {
                return serviceName;
            }
            string tempString = url.ToLower();
            int indexOfSearchServerInUrl = tempString.IndexOf("/searchserver");
            if (indexOfSearchServerInUrl == -1)
            {
                return serviceName;
            }
            tempString = url.ToLower().Remove(indexOfSearchServerInUrl, url.Length - indexOfSearchServerInUrl);

            // A null configuration ends the lookup with an empty name.
            ISearchConfiguration serachConfig = SearchCoreUtil.LoadSearchConfiguration();
            if (serachConfig == null)
            {
                return serviceName;
            }
            IAGSServerObjectName agsObjName = null;
            for (int i = 0; i < serachConfig.ServicesCount; i++)
            {
                agsObjName = serachConfig.get_ServiceName(i);
                // The match is a case-insensitive prefix test, and the loop stops at the first
                // service that matches.
                if (agsObjName != null && agsObjName.URL.ToLower().StartsWith(tempString))
                {
                    serviceName = agsObjName.Name;
                    break;
                }
            }
            return serviceName;
        }

        /// <summary>
        /// Connects the catalog to a folder taken from the leading levels of a path. Empty paths, a
        /// missing catalog and paths under the system toolboxes are ignored, and so are paths with
        /// fewer than three usable backslashes.
        /// </summary>
        private void CreateFolderConnection(IGxCatalog gxCatalog, string path)
        {
            if (string.IsNullOrEmpty(path) || gxCatalog == null ||
                path.ToLower().StartsWith((Properties.Resources.Toolboxes + @"\" + Properties.Resources.SystemToolboxes).ToLower()))
            {
                return;
            }
            string folderPath = string.Empty;

            //Try to extract the root directory and server or machine and create folder connection
            //UNC path '\\someserver\foo\bar', rooted local path 'C:\foo\bar' or rooted relative file name '\foo\bar'
            int firstSlashPos = path.IndexOf(@"\");
            // adjPos moves the second search past a drive's "X:" or a UNC path's leading "\\". For
            // any other first position it stays 0, so the second search finds the first backslash
            // again and the folder ends at the next one, as in "abc\d\e" giving "abc\d".
            int adjPos = 0;
            if (firstSlashPos == -1)
                return;
            else if (firstSlashPos == 2) //"C:\\"
                adjPos = 1;
            else if (firstSlashPos == 0) //"\\"
                adjPos = 2;
            // UNC trace: "\\srv\share\dir\x" has its first slash at 0, the search from 2 finds 5,
            // and the third search finds 11, giving "\\srv\share".
            int secondSlashPos = path.IndexOf(@"\", firstSlashPos + adjPos);
            if (secondSlashPos == -1)
                return;
            //Get third "\" position
            int thirdSlashPos = path.IndexOf(@"\", secondSlashPos + 1);
            if (thirdSlashPos == -1)
                return;
            // Drive trace: "C:\foo\bar\x" has slashes at 2, 6 and 10, giving "C:\foo\bar".
            folderPath = path.Substring(0, thirdSlashPos);
            //Make sure the drive is always uppercase
            if (!string.IsNullOrEmpty(folderPath) && folderPath.Substring(1, 2) == @":\")
            {
                // A drive path is cut back to its root, so "C:\foo\bar" becomes "C:\" and "c:\..."
                // becomes "C:\". Only the drive itself is connected.
                folderPath = folderPath.Substring(0, 3).ToUpper();
            }
            gxCatalog.ConnectFolder(folderPath);

        }

        /// <summary>
        /// The FileInfo constructor rejects null, empty, overlong or malformed paths by throwing.
        /// It does not check that the file exists, so a well-formed path to nothing still returns
        /// true.
        /// </summary>
        private bool IsValidPath(string path)
        {
            try
            {
                FileInfo info = new FileInfo(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Enumerates the components registered in the category named by the UID and creates each
        /// as a system toolbox location. Each location's toolbox folder is opened as a toolbox
        /// workspace, and every toolbox's last path segment is added to _toolboxesNames and mapped
        /// to the location's path. A COMException stops the whole scan and is only logged.
        /// </summary>
        private void AddSystemToolboxesExtensions()
        {
            try
            {
                //Create an UID with c# GUID for IGPSystemToolboxLocations
                UID pUID = new UIDClass();
                pUID.Value = "{6E264847-6AAF-4050-8CC9-16B0CDDD620D}";

                //Get the enum component for IGPSystemToolboxLocations
                IEnumUID pEnumUID = new ComponentCategoryManagerClass().GetComponentsInCategory(pUID);
                // No registered components means there is nothing to add.
                if (pEnumUID == null)
                    return;

                pEnumUID.Reset();
                UID uid = (UID)pEnumUID.Next();
                while (uid != null)
                {
                    //Create system toolbox object
                    IGPSystemToolboxLocation pSTL = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid(uid.Value.ToString()))) as IGPSystemToolboxLocation;
                    if (pSTL == null)
                    {
                        uid = (UID)pEnumUID.Next();
                        continue;
                    }
                    List<string> nameStrings = new List<string>();
                    IWorkspaceFactory pWF = new ToolboxWorkspaceFactoryClass();

                    // PathName is joined with no separator added before "ArcToolbox\Toolboxes".
                    IToolboxWorkspace pKit = pWF.OpenFromFile(pSTL.PathName + @"ArcToolbox\Toolboxes", 0) as IToolboxWorkspace;
                    if (pKit != null)
                    {
                        IEnumGPToolboxName pEnumGPToolboxName = pKit.ToolboxNames;
                        if (pEnumGPToolboxName != null)
                        {
                            IGPToolboxName pTBName = pEnumGPToolboxName.Next();
                            while (pTBName != null)
                            {
                                nameStrings.Add(pTBName.PathName);
                                pTBName = pEnumGPToolboxName.Next();
                            }
                        }
                    }

                    foreach (string toolboxPath in nameStrings)
                    {
                        string[] piecesOfToolboxPath = toolboxPath.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                        // Empty entries are removed from the split, so the last element is the
                        // final named segment. For example "...\Toolboxes\Mobile Tools" gives
                        // "Mobile Tools".
                        string toolboxName = piecesOfToolboxPath[piecesOfToolboxPath.Length - 1];
                        // Mobile and Business Analyst toolboxes get the same fixed keys and
                        // resource display names used elsewhere, so they merge with entries
                        // already listed instead of appearing twice.
                        if (toolboxName.ToLower() == "mobile tools")
                        {
                            AddToolboxIfNotAdded("Mobile Tools", Properties.Resources.MobileTools);
                        }
                        else if (toolboxName.StartsWith("Business Analyst"))
                        {
                            AddToolboxIfNotAdded("Business Analyst Tools", Properties.Resources.BusinessAnalystTools);
                        }
                        else
                        {
                            AddToolboxIfNotAdded(toolboxName, toolboxName);
                        }
                        if (_systemToolboxExtensions == null)
                        {
                            _systemToolboxExtensions = new Dictionary<string, string>();
                        }
                        // The first location found for a toolbox name is kept, keyed by the raw
                        // name even when the display key above was normalized.
                        if (!_systemToolboxExtensions.Keys.Contains(toolboxName))
                        {
                            _systemToolboxExtensions.Add(toolboxName, pSTL.PathName);
                        }
                    }
                    uid = (UID)pEnumUID.Next();
                }
            }
            catch (COMException comExc)
            {
                SearchCoreUtil.LogTraceException(comExc.Message);
            }
        }

        /// <summary>
        /// Adds a key and display name to _toolboxesNames unless the key is already there, so an
        /// earlier entry always wins. Both strings are cut at their first "(", so "Data Tools (v2)"
        /// becomes "Data Tools " with its trailing space, and an empty key or name is ignored.
        /// _toolboxesNames must already exist, which GenerateHomePageXML ensures.
        /// </summary>
        private void AddToolboxIfNotAdded(string toolboxKey, string toolboxResourceName)
        {
            if (string.IsNullOrEmpty(toolboxKey) || string.IsNullOrEmpty(toolboxResourceName))
            {
                return;
            }
            int braceIndex = toolboxKey.IndexOf("(");
            if (braceIndex != -1)
            {
                toolboxKey = toolboxKey.Remove(braceIndex);
            }
            if (_toolboxesNames.Keys.Contains(toolboxKey))
            {
                return;
            }
            braceIndex = toolboxResourceName.IndexOf("(");
            if (braceIndex != -1)
            {
                toolboxResourceName = toolboxResourceName.Remove(braceIndex);
            }
            _toolboxesNames.Add(toolboxKey, toolboxResourceName);
        }

        /// <summary>
        /// Lists every toolbox a new geoprocessor reports for the "*" wildcard and maps each name,
        /// by its leading words, to a fixed English key with a localized display name. The loop
        /// ends at the first null or empty name, and any exception is logged and stops the rest of
        /// the list.
        /// </summary>
        private void AddSystemToolboxes()
        {
            try
            {
                IGeoProcessor2 gp = new GeoProcessorClass();
                IGpEnumList pGpList = gp.ListToolboxes("*");
                pGpList.Reset();
                string toolName = pGpList.Next();
                while (!string.IsNullOrEmpty(toolName))
                {
                    // The branches test prefixes in order, so each toolbox takes the first branch
                    // that matches.
                    if (toolName.StartsWith("3D Analyst"))
                    {
                        AddToolboxIfNotAdded("3D Analyst Tools", Properties.Resources.AnalystTools3D);
                    }
                    else if (toolName.StartsWith("Analysis"))
                    {
                        AddToolboxIfNotAdded("Analysis Tools", Properties.Resources.AnalysisTools);
                    }
                    else if (toolName.StartsWith("Cartography"))
                    {
                        AddToolboxIfNotAdded("Cartography Tools", Properties.Resources.CartographyTools);
                    }
                    else if (toolName.StartsWith("Conversion"))
                    {
                        AddToolboxIfNotAdded("Conversion Tools", Properties.Resources.ConversionTools);
                    }
                    else if (toolName.StartsWith("Coverage"))
                    {
                        AddToolboxIfNotAdded("Coverage Tools", Properties.Resources.CoverageTools);
                    }
                    else if (toolName.StartsWith("Data Interoperability"))
                    {
                        AddToolboxIfNotAdded("Data Interoperability Tools", Properties.Resources.DataInteroperabilityTools);
                    }
                    else if (toolName.StartsWith("Data Management"))
                    {
                        AddToolboxIfNotAdded("Data Management Tools", Properties.Resources.DataManagementTools);
                    }
                    else if (toolName.StartsWith("Editing"))
                    {
                        AddToolboxIfNotAdded("Editing Tools", Properties.Resources.EditingTools);
                    }
                    else if (toolName.StartsWith("Geocoding"))
                    {
                        AddToolboxIfNotAdded("Geocoding Tools", Properties.Resources.GeocodingTools);
                    }
                    else if (toolName.StartsWith("Geostatistical"))
                    {
                        AddToolboxIfNotAdded("Geostatistical Analyst Tools", Properties.Resources.GeostatisticalAnalystTools);
                    }
                    else if (toolName.StartsWith("Linear Referencing"))
                    {
                        AddToolboxIfNotAdded("Linear Referencing Tools", Properties.Resources.LinearReferencingTools);
                    }
                    else if (toolName.IndexOf("Mobile") != -1)
                    {
                        AddToolboxIfNotAdded("Mobile Tools", Properties.Resources.MobileTools);
                    }
                    else if (toolName.StartsWith("Multidimension"))
                    {
                        AddToolboxIfNotAdded("Multidimension Tools", Properties.Resources.MultidimensionTools);
                    }
                    else if (toolName.StartsWith("Network Analyst"))
                    {
                        AddToolboxIfNotAdded("Network Analyst Tools", Properties.Resources.NetworkAnalystTools);
                    }
                    else if (toolName.StartsWith("Parcel Fabric"))
                    {
                        AddToolboxIfNotAdded("Parcel Fabric Tools", Properties.Resources.ParcelFabricTools);
                    }
                    else if (toolName.StartsWith("Schematics"))
                    {
                        AddToolboxIfNotAdded("Schematics Tools", Properties.Resources.SchematicsTools);
                    }
                    else if (toolName.StartsWith("Server"))
                    {
                        AddToolboxIfNotAdded("Server Tools", Properties.Resources.ServerTools);
                    }
                    else if (toolName.StartsWith("Spatial Analyst"))
                    {
                        AddToolboxIfNotAdded("Spatial Analyst Tools", Properties.Resources.SpatialAnalystTools);
                    }
                    else if (toolName.StartsWith("Spatial Statistics"))
                    {
                        AddToolboxIfNotAdded("Spatial Statistics Tools", Properties.Resources.SpatialStatisticsTools);
                    }
                    else if (toolName.StartsWith("Tracking Analyst"))
                    {
                        AddToolboxIfNotAdded("Tracking Analyst Tools", Properties.Resources.TrackingAnalystTools);
                    }
                    else if (toolName.StartsWith("Samples"))
                    {
                        toolName = pGpList.Next();
                        continue;
                    }
                    else
                    {
                        // An unrecognized toolbox is listed under its own name for both key and
                        // display name.
                        AddToolboxIfNotAdded(toolName, toolName);
                    }

                    toolName = pGpList.Next();
                }
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds _toolboxesNames from the geoprocessor list first and the extension locations
        /// second, then writes them to a new temporary file and returns its path. The file has the
        /// form
        /// &lt;Toolboxes&gt;&lt;Toolbox&gt;&lt;Name&gt;key&lt;/Name&gt;&lt;DisplayName&gt;label&lt;/DisplayName&gt;&lt;/Toolbox&gt;...&lt;/Toolboxes&gt;.
        /// </summary>
        private string GenerateHomePageXML()
        {
            if (_toolboxesNames == null)
            {
                _toolboxesNames = new Dictionary<string, string>();
            }
            else
            {
                // Clearing keeps toolboxes from an earlier call from surviving into the new home
                // page.
                _toolboxesNames.Clear();
            }
            AddSystemToolboxes();
            AddSystemToolboxesExtensions();

            //Create the homepage xml
            string homePageXMLPath = SearchCoreUtil.GetTempUniqueFileName();
            // UTF-8 and indented output go to the unique temporary path created just above.
            XmlTextWriter writer = new XmlTextWriter(homePageXMLPath, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            writer.WriteStartElement("Toolboxes");
            foreach (string keystring in _toolboxesNames.Keys)
            {
                writer.WriteStartElement("Toolbox");
                writer.WriteElementString("Name", keystring);
                writer.WriteElementString("DisplayName", _toolboxesNames[keystring]);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Closing flushes the writer and releases the file before the path is handed back to
            // be read.
            writer.Close();
            return homePageXMLPath;
        }
        public string GetTypeIDFromDisplayName(string localizedType)
        {
            string typeID = "";

            return typeID;
        }
        /// <summary>
        /// Fills the id-to-display-name map once. The dictionary is created before the try block,
        /// so after a failure it stays non-null (possibly partly filled) and later calls do not
        /// retry. The schema is taken from the language folder when one exists, with a fallback to
        /// the default schema file.
        /// </summary>
        public void ReadSetLocalizedSchemaFile()
        {
            if (_typeIDAndDisplayNameDictionary == null)
            {
                _typeIDAndDisplayNameDictionary = new Dictionary<string, string>();

                try
                {
                    string folders = SearchCoreUtil.GetLanguageCountryFolder(@SearchCoreUtil.GetArcGISInstallDir() + @"\SearchResources\");

                    if (_bIsArcGISOnlineSearch)
                    {
                        folders = "";//We don't support itemInfoTypes translation for ArcGisOnline type schemas yet
                    }
                    // A non-empty folder name gets a trailing backslash so it joins cleanly before
                    // "Schema".
                    if (folders != "")
                    {
                        folders += @"\";
                    }

                    string filePath = SearchCoreUtil.GetArcGISInstallDir() + @"\SearchResources\" + folders + @"Schema\ItemInfoTypes.xml";
                    // If the localized schema is missing, the default one is used. If that is
                    // missing too, the map stays empty and the step is logged.
                    if (!File.Exists(filePath))
                    {
                        filePath = SearchCoreUtil.GetArcGISInstallDir() + @"\SearchResources\Schema\ItemInfoTypes.xml";
                        if (!File.Exists(filePath))
                        {
                            SearchCoreUtil.LogTraceException("Default English ItemInfoTypes.xml schema file is missing.");
                            return;
                        }
                    }

                    XmlTextReader reader = new XmlTextReader(filePath);
                    // External resources are not resolved while the schema is read.
                    reader.XmlResolver = null;
                    XmlDocument doc = new XmlDocument();
                    doc.Load(reader);
                    XmlNodeList TypeIDList = doc.SelectNodes("/types/type/id");
                    XmlNodeList DisplayNameList = doc.SelectNodes("/types/type/DisplayName");
                    // The nth id is paired with the nth DisplayName by position. A repeated id
                    // makes Add throw, which is logged, and the entries added before it remain.
                    for (int i = 0; i < TypeIDList.Count; i++)
                    {
                        XmlNode id = TypeIDList[i];
                        XmlNode displayName = DisplayNameList[i];
                        _typeIDAndDisplayNameDictionary.Add(id.InnerText, displayName.InnerText);
                    }
                }
                catch (Exception e)
                {
                    SearchCoreUtil.LogTraceException(e.Message);
                }
            }
        }
        /// <summary>
        /// Returns an empty string for an empty id. Otherwise it makes sure the schema map is
        /// loaded, which also guarantees the dictionary is non-null for the lookup below.
        /// </summary>
        public string GetLocalizedType(string typeID)
        {
            string localizedType = "";
            if (string.IsNullOrEmpty(typeID))
            {
                return localizedType;
            }
            ReadSetLocalizedSchemaFile();

            // An id that is not in the schema falls back to the id itself.
            if (!_typeIDAndDisplayNameDictionary.TryGetValue(typeID, out localizedType))
            {
                localizedType = typeID;
            }
            return localizedType;
        }
        /// <summary>
        /// The integer is cast directly to SearchContextType, and the call does nothing when no
        /// search context exists.
        /// </summary>
        public void UpdateSearchContext(int ctx)
        {
            if (_searchContext != null)
            {
                _searchContext.ContextType = (SearchContextType)ctx;
            }
        }
        public bool IsContainerItem(string type)
        {
            // The type is lowercased before the shared check, so matching ignores case. A null
            // type throws here.
            return SearchCoreUtil.IsContainerItem(type.ToLower());
        }
        public void ClearHiglightedExtent()
        {
            // Removes the graphic element held in _higlightGraphicElement.
            RemoveGraphicsElement(_higlightGraphicElement);

        }
        private void SearchWindowControl_SizeChanged(object sender, EventArgs e)
        {
            // Clears any selected text in the address bar after a resize and puts the caret at the
            // start.
            comboBoxAddressBar.Select(0, 0);
        }
        /// <summary>
        /// Returns "Type: count" lines in sorted key order and returns an empty list for null. For
        /// example {"Map":3,"Layer":2} gives "Layer: 2", "Map: 3". Each type name is also added in
        /// lowercase to _allTypeNames, which keeps growing across calls.
        /// </summary>
        private List<string> FormatResultGroups(Dictionary<string, int> resultGroups)
        {
            if (resultGroups == null)
                return new List<string>();

            List<string> response = new List<string>();
            string[] keys = resultGroups.Keys.ToArray<string>();
            // Array.Sort with no comparer uses the default string comparison, which follows the
            // current culture.
            Array.Sort(keys);
            if (_allTypeNames == null)
            {
                _allTypeNames = new HashSet<string>();
            }
            foreach (string keyName in keys)
            {
                response.Add(keyName + ": " + resultGroups[keyName].ToString());
                _allTypeNames.Add(keyName.ToLower());
            }

            return response;
        }

        /// <summary>
        /// Casts every element to CatalogItem, so any other element type throws
        /// InvalidCastException. Items are grouped by Type and ordered by it. For example types A,
        /// B, A give "A: 2" and "B: 1".
        /// </summary>
        public List<string> GroupResultsByType(ArrayList searchResults)
        {
            List<CatalogItem> searchResultList = new List<CatalogItem>();//The search results
            for (int index = 0; index < searchResults.Count; index++)
            {
                searchResultList.Add((CatalogItem)searchResults[index]);
            }

            var groupedItems = from ci in searchResultList.Cast<CatalogItem>()
                               group ci by ci.Type into myCnt
                               orderby myCnt.Key
                               select new ReportItem(myCnt.Key, myCnt.Count());
            List<string> results = new List<string>();
            foreach (ReportItem anonType in groupedItems)
            {
                results.Add(anonType.Type + ": " + anonType.Count.ToString());
            }

            return results;
        }

        /// <summary>
        /// Returns null when both envelopes are null. A usable text extent, meaning non-null,
        /// non-empty and with positive width and height, is returned as is whatever the map extent
        /// is. Otherwise the map extent is returned.
        /// </summary>
        private IEnvelope CalculateSpatialEnvelope(IEnvelope textEnvelope, IEnvelope mapEnvelope)
        {
            if (textEnvelope == null && mapEnvelope == null)
            {
                return null;
            }
            if (textEnvelope == null || textEnvelope.IsEmpty || textEnvelope.Height <= 0 || textEnvelope.Width <= 0)
            {
                // Project changes the caller's map envelope in place, moving it into WGS 1984
                // geographic coordinates.
                if (mapEnvelope != null)
                    mapEnvelope.Project(new SpatialReferenceEnvironmentClass().CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984));
                return mapEnvelope; //return the map extent
            }
            else if (mapEnvelope == null || mapEnvelope.IsEmpty || mapEnvelope.Height <= 0 || mapEnvelope.Width <= 0)
            {
                return textEnvelope; //return the text search extent
            }
            else
            {
                return textEnvelope; //return the text search extent
            }
        }

        /// <summary>
        /// Builds an item's outline in map coordinates from its WGS84 extent text. It returns null
        /// when the map has no or an unknown spatial reference, when the item's type is a tool,
        /// file, table or similar non-spatial kind, when the extent is not four values, or when
        /// projection fails.
        /// </summary>
        private IEnvelope GetItemEnvelopeInMapCoords(int itemIndex)
        {
            IEnvelope itemEnvelope = null;
            if (_map.SpatialReference == null || _map.SpatialReference is IUnknownCoordinateSystem)
            {
                return itemEnvelope;
            }

            CatalogItem catalogItem = null;
            // _bGetCurrentCatalogItem decides whether the index is resolved through
            // GetCIDirectlyFromIndex or into the current page's item list.
            if (_bGetCurrentCatalogItem)
            {
                catalogItem = GetCIDirectlyFromIndex(itemIndex);
            }
            else
            {
                catalogItem = (CatalogItem)_catalogItemsOnPage[itemIndex];
            }
            // Exact type matches exclude tools, toolsets, toolboxes, files and geodatabases.
            // Substring matches also exclude projection files, tables, schematics, relationships
            // and anything whose keywords mention a tool.
            if (catalogItem != null &&
                catalogItem.Type.ToLower() != Properties.Resources.Tool.ToLower() &&
                catalogItem.Type.ToLower() != Properties.Resources.Toolset.ToLower() &&
                catalogItem.Type.ToLower() != Properties.Resources.Toolbox.ToLower() &&
                catalogItem.Type.ToLower() != Properties.Resources.File.ToLower() &&
                catalogItem.Type.ToLower() != Properties.Resources.FileGeodatabase.ToLower() &&
                catalogItem.Type.ToLower() != Properties.Resources.PersonalGeodatabase.ToLower() &&
                catalogItem.Type.ToLower().IndexOf(Properties.Resources.ProjectionFile.ToLower()) == -1 &&
                catalogItem.Type.ToLower().IndexOf(Properties.Resources.Table.ToLower()) == -1 &&
                catalogItem.Type.ToLower().IndexOf(Properties.Resources.Schematic.ToLower()) == -1 &&
                catalogItem.Type.ToLower().IndexOf(Properties.Resources.Relationship.ToLower()) == -1 &&
                catalogItem.TypeKeywords.ToLower().IndexOf(Properties.Resources.Tool.ToLower()) == -1 &&
                catalogItem.TypeKeywords.ToLower().IndexOf("tool") == -1)
            {
                // When the message flag is set, a missing extent shows a tooltip and stops.
                // Without the flag, an empty extent splits into no values and ends with null
                // below.
                if (string.IsNullOrEmpty(catalogItem.Extent) && _bShowMissingBoundingCoordinatesMessage)
                {
                    ShowToolTipUnderCursor(Properties.Resources.MissingBoundingCoordinates);
                    return null;
                }
                // The extent is expected as "xmin ymin xmax ymax" separated by spaces, for example
                // "-10.5 40 2 45.25". Repeated spaces are ignored.
                string[] tempArr = catalogItem.Extent.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (tempArr.Length == 4)
                {
                    // Invariant culture means '.' is always read as the decimal separator,
                    // whatever the user's locale.
                    double tempXmin = Convert.ToDouble(tempArr[0], CultureInfo.InvariantCulture);
                    double tempYmin = Convert.ToDouble(tempArr[1], CultureInfo.InvariantCulture);
                    double tempXmax = Convert.ToDouble(tempArr[2], CultureInfo.InvariantCulture);
                    double tempYmax = Convert.ToDouble(tempArr[3], CultureInfo.InvariantCulture);

                    itemEnvelope = new EnvelopeClass();
                    // The coordinates are tagged as WGS 1984 before projecting, since the extent
                    // text is read as geographic values.
                    itemEnvelope.SpatialReference = new SpatialReferenceEnvironmentClass()
                        .CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                    itemEnvelope.PutCoords(tempXmin, tempYmin, tempXmax, tempYmax);
                    try
                    {
                        // Project converts the envelope in place into the map's spatial reference.
                        // A failure shows a tooltip, is logged, and gives null.
                        itemEnvelope.Project(_map.SpatialReference);
                    }
                    catch (Exception ex)
                    {
                        ShowToolTipUnderCursor(Properties.Resources.CannotConvertToMapSR);
                        SearchCoreUtil.LogTraceException(ex.Message);
                        return null;
                    }
                }
            }
            return itemEnvelope;
        }

        /// <summary>
        /// Asks the public ArcGIS World geocoding find operation for up to 12 matches of the
        /// URL-encoded text and returns them as EsriGeocodeLocation objects. wkid receives the
        /// response's spatial reference id. Null is returned only for empty input. A response with
        /// no locations gives an empty list, and on any exception the error is logged and the list
        /// collected so far, usually empty, is returned.
        /// </summary>
        private ArrayList GetCanditatesFromEsriGeocodingService(string locationValue, out string wkid)
        {
            wkid = "";
            if (string.IsNullOrEmpty(locationValue))
            {
                return null;
            }
            const string _geoService = "http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer/find?text=";
            ArrayList results = new ArrayList();
            try
            {
                // Encoding lets spaces, commas and '&' in an address travel as part of the text
                // value instead of breaking the query string.
                locationValue = HttpUtility.UrlEncode(locationValue);
                string url = _geoService + locationValue + "&outFields=&outSR=&bbox=&maxLocations=12&f=json";

                // Query the service and get back a JSON string response
                string response = GetJSONItem(url, false);
                var serializer = new JavaScriptSerializer();
                SearchCoreUtil.EsriGeocodeResponse geocodeResponse = serializer.Deserialize<SearchCoreUtil.EsriGeocodeResponse>(response);
                if (geocodeResponse == null || geocodeResponse.Locations == null)
                {
                    return results;
                }
                // A response without a "wkid" entry throws here. That is caught below, so no
                // locations are added.
                wkid = geocodeResponse.SpatialReference["wkid"];
                foreach (SearchCoreUtil.EsriGeocodeLocation geoLocation in geocodeResponse.Locations)
                {
                    results.Add(geoLocation);
                }
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);              
            }

            return results;
        }

        /// <summary>
        /// Under ArcGlobe the item is flashed. Under ArcMap a 4-pixel red outline of the item's
        /// projected envelope is drawn straight onto the screen display and remembered in
        /// _higlightEnvelope. Any other application name does nothing.
        /// </summary>
        private void HighLightExtent(int itemIndex)
        {
            if (_application.Name.ToLower() == "arcglobe")
            {
                FlashGeometry(itemIndex);
            }
            else if (_application.Name.ToLower() == "arcmap")
            {
                IEnvelope itemEnvelope = GetItemEnvelopeInMapCoords(itemIndex);
                if (itemEnvelope != null && !itemEnvelope.IsEmpty)
                {
                    IMxDocument pDoc = _application.Document as IMxDocument;
                    if (pDoc == null)
                    {
                        return;
                    }

                    IRgbColor pColor = new RgbColorClass
                    {
                        Red = 255,
                        Green = 0,
                        Blue = 0
                    };

                    SimpleLineSymbolClass pSimpleLineSymbol = new SimpleLineSymbolClass();
                    pSimpleLineSymbol.Width = 4;
                    pSimpleLineSymbol.Color = pColor;
                    ISymbol symbol = pSimpleLineSymbol as ISymbol;
                    // With the NotXOrPen raster operation, drawing the same outline again with
                    // this symbol restores the original pixels, so a second draw can erase the
                    // highlight.
                    symbol.ROP2 = esriRasterOpCode.esriROPNotXOrPen;

                    // Drawing uses the display's own device context with no screen cache.
                    // StartDrawing must be paired with the FinishDrawing call below.
                    IScreenDisplay display = pDoc.ActiveView.ScreenDisplay;
                    ((IDisplay)display).StartDrawing(((IDisplay)display).hDC, (short)esriScreenCache.esriNoScreenCache);
                    ((IDisplay)display).SetSymbol(symbol);
                    ((IDisplay)display).DrawPolyline(itemEnvelope);

                    //Remember the highlighted extent
                    _higlightEnvelope = itemEnvelope;

                    ((IDisplay)display).FinishDrawing();
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Passes the item's projected envelope to PerformHookAction with the flash action. Nothing
        /// happens when no envelope can be built or it is empty.
        /// </summary>
        private void FlashGeometry(int itemIndex)
        {
            IEnvelope envelope = GetItemEnvelopeInMapCoords(itemIndex);
            if (envelope != null && !envelope.IsEmpty)
            {
                PerformHookAction(envelope, esriHookActions.esriHookActionsFlash);
            }
            else
            {
                return;
            }
        }

    }

}
