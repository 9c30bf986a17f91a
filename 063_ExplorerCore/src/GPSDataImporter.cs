/*
 * Reads a GPX file with XmlDocument and turns its waypoints, routes and tracks into Explorer map
 * notes, gathered in a folder named after the file, along with a geometry to zoom to. ImportGPX
 * drives the import: it loads the children of the gpx element and passes each one to ProcessNode,
 * which dispatches to the waypoint, route or track importer. AddNotes then assembles the collected
 * items into the result folder. The importers pass data through shared scratch fields
 * (coordinates, title, description, symbol, pending url) rather than return values, and
 * ProcessNode resets the coordinates, title, description and symbol before each top-level element,
 * so calls must stay strictly sequential on one instance. Optional notes for route and track
 * vertices go into a per-route or per-track points folder, and a running count is sent to the
 * ProgressHelper as notes are created.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;
using System.Net;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    // Class to help in importing GPS data
    class GPSDataImporter
    {
        /// <summary>
        /// Full path given to the constructor; OpenXmlFile loads it and derives the result folder
        /// name from it.
        /// </summary>
        private string _fileName;
        /// <summary>
        /// Text after the last backslash of _fileName, used as the name of the result folder; it is
        /// the whole path when there is no backslash.
        /// </summary>
        private string _topNodeName;
        /// <summary>
        /// Name of the current waypoint, route or track, reset to empty for each top-level element;
        /// when it is still empty at creation time, a default of a resource name, a dash and a
        /// counter is used.
        /// </summary>
        private string _title;
        /// <summary>
        /// HTML fragment built by AddDescription for the current element and used as popup content
        /// after the default CSS; the route and track code saves and restores it around each
        /// vertex, so vertex popups hold only their own fields.
        /// </summary>
        private string _description;
        /// <summary>
        /// Symbol id passed to Symbol.FindBaseSymbolById; GetSymbol sets it from a sym element, it
        /// defaults to the yellow flag marker, and AddRouteTrack sets the blue line for line notes.
        /// It is reset only per top-level element, so within one route or track a vertex without
        /// sym keeps the previous vertex's symbol.
        /// </summary>
        private string _symbol;
        /// <summary>
        /// Name of the current route or track vertex, cleared before each vertex; when it is empty,
        /// DrawPoints builds one from the title and the vertex index.
        /// </summary>
        private string _pointName;
        /// <summary>
        /// Longitude (x) and latitude (y) of the current element in decimal degrees, set by
        /// GetLatLon and reset to 0 before each element or vertex.
        /// </summary>
        private double _x;
        private double _y;
        /// <summary>
        /// Elevation of the current point; NaN means none was used, either because there was no ele
        /// child or because AttachSurface is set, and such notes get no absolute elevation
        /// placement.
        /// </summary>
        private double _z;
        /// <summary>
        /// Counts wpt elements that got past GetLatLon, including ones with no child elements,
        /// which produce no note; its value before the increment numbers default waypoint titles
        /// from 0.
        /// </summary>
        private long _waypointCount;
        /// <summary>
        /// Route and track counters, advanced in DealRouteTrack and used only to number default
        /// titles such as Route-0.
        /// </summary>
        private long _routeCount;
        private long _trackCount;
        /// <summary>
        /// Text of the child node being read; ImportRoute and ImportTrack overwrite it only when
        /// the child has a text value, so for other children it still holds the previous text.
        /// </summary>
        private string _valueText;
        /// <summary>
        /// Pending link target and label taken from url and urlname elements, consumed by
        /// CreateLink.
        /// </summary>
        private string _urlLink;
        private string _urlName;
        /// <summary>
        /// Set when a url element has been read but not yet turned into a Link; CreateLink clears
        /// it, and CreateLinkNode clears the pending text whenever it is unset.
        /// </summary>
        private bool _URLNode = false;

        /// <summary>
        /// Copies of the ImportGPX flags: DrawPoints adds one note per route or track vertex, and
        /// AttachSurface keeps ele values out of z so points stay without elevation.
        /// </summary>
        private bool _drawPoints;
        private bool _attachSurface;

        /// <summary>
        /// GPX latitude and longitude are read as WGS 1984 geographic coordinates, and every point
        /// and polyline is built in this system.
        /// </summary>
        private CoordinateSystem _coordSystem = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984;
        /// <summary>
        /// Folder holding all waypoint notes; AddNotes adds it to the result only when it has
        /// children.
        /// </summary>
        private Folder _parentWaypoint = new Folder() { Name = Properties.Resources.Waypoints };
        /// <summary>
        /// Route and track results in two forms: plain line notes when points are not drawn, and
        /// folders holding the line note plus its points folder when they are; AddNotes uses only
        /// the pair that matches _drawPoints.
        /// </summary>
        private List<Note> _tracksNote = new List<Note>();
        private List<Note> _routesNote = new List<Note>();
        private List<Folder> _tracksFolder = new List<Folder>();
        private List<Folder> _routesFolder = new List<Folder>();
        /// <summary>
        /// Links built by CreateLinkNode between top-level elements, placed at the top of the
        /// result folder.
        /// </summary>
        private List<Link> _linkURL = new List<Link>();
        /// <summary>
        /// Union of all waypoint positions; it is preferred as the zoom geometry whenever it has
        /// points.
        /// </summary>
        private Multipoint _pointUnion = new Multipoint(CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
        /// <summary>
        /// Line of the most recently imported track; each ImportTrack replaces it, and ImportGPX
        /// zooms to it when there are no waypoints and it has at least two points.
        /// </summary>
        private Polyline _polyline = new Polyline(CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
        /// <summary>
        /// Receives the vertex notes and vertex links of the current route or track; with
        /// DrawPoints, a new folder is created for each route and for each track that has children.
        /// </summary>
        private Folder _pointsFolder = new Folder() { Name = Properties.Resources.Points };
        /// <summary>
        /// Result folder, created in ImportGPX after the file loads and named from _topNodeName.
        /// </summary>
        private Folder _parentFolder;

        private ProgressHelper _progressHelper;
        /// <summary>
        /// Running count of created notes, shown through the ProgressHelper before it is
        /// incremented.
        /// </summary>
        private int _totalProcessed;

        /// <summary>
        /// Only stores the path and progress helper and clears the url fields; nothing is read
        /// until ImportGPX is called.
        /// </summary>
        public GPSDataImporter(string fileName, ProgressHelper helper)
        {
            _valueText = "";
            _urlLink = "";
            _urlName = "";

            _fileName = fileName;
            _progressHelper = helper;
        }

        /// <summary>
        /// Imports the file in one pass. It returns true with the filled folder and an optional
        /// zoom geometry, or false with a null folder when the file cannot be loaded, has no gpx
        /// element, or assembly throws. An error inside a single top-level element is swallowed by
        /// ProcessNode and drops only that element.
        /// </summary>
        public bool ImportGPX(bool Waypoints, bool Routes, bool Tracks, bool DrawPoints,
                              bool AttachSurface, out Folder parentResult,out Geometry zoomToGeometry)
        {
            // Assigned first so the out parameter already holds null on the failure path.
            zoomToGeometry=null;
            _drawPoints = DrawPoints;
            _attachSurface = AttachSurface;
            XmlNodeList nodeList;
            try
            {
                nodeList = OpenXmlFile();
                // The folder name depends on _topNodeName, which OpenXmlFile sets, so the folder
                // must be created after loading.
                _parentFolder = new Folder() { Name = _topNodeName };
                foreach (XmlNode childNode in nodeList)
                {
                    // Runs before the element is processed, so a url read from an earlier
                    // top-level element becomes a top-level link as soon as the next wpt, rte or
                    // trk starts, before that element's own children are read.
                    CreateLinkNode(childNode.LocalName);
                    ProcessNode(childNode, Waypoints, Routes, Tracks, DrawPoints);
                }
                AddNotes();
            }
            catch 
            {
                parentResult = null;
                return false;
            }
            parentResult = _parentFolder;
            // Waypoints take priority for zooming; a track line is used only when there are no
            // waypoints and it has two or more points, and route lines are never used as the zoom
            // geometry.
            if (_pointUnion.PointCount > 0)
            {
                zoomToGeometry= _pointUnion;
            }
            else if(_polyline!=null && _polyline.PointCount()>1)
            {
                zoomToGeometry= (Geometry)_polyline;
            }
                return true;
        }

        /// <summary>
        /// Resets the per-element scratch fields and then dispatches on the local name; elements of
        /// unselected kinds and unknown names are ignored. Any exception, such as a missing lat
        /// attribute or an empty url element, is caught here, so only this element is lost and the
        /// loop in ImportGPX continues.
        /// </summary>
        private void ProcessNode(XmlNode childNode, bool Waypoints, bool Routes, bool Tracks, bool DrawPoints)
        {
            try
            {
                _x = 0;
                _y = 0;
                // NaN marks "no elevation"; a 0 here would count as a real elevation and give the
                // note an absolute placement.
                _z = Double.NaN;
                _title = "";
                _description = "";
                _symbol = "";

                switch (childNode.LocalName)
                {
                    case "wpt":
                        if(Waypoints)
                    ImportWaypoint(childNode);
                        break;
                    case "rte":
                        if (Routes) 
                            ImportRoute(childNode, DrawPoints);
                        break;
                    case "trk":
                        if(Tracks)
                            ImportTrack(childNode, DrawPoints);
                        break;
                    // A url or urlname directly under gpx only records the pending link;
                    // CreateLinkNode turns it into a Link when the next wpt, rte or trk begins.
                    case "url":
                        if (childNode.FirstChild.Value != null)
                        {
                            _URLNode = true;
                            _urlLink = childNode.FirstChild.Value.ToString();
                        }
                        break;
                    case "urlname":
                        if (childNode.FirstChild.Value != null)
                            _urlName = childNode.FirstChild.Value.ToString();
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Reads lat and lon from the attributes, collects the name, elevation, symbol, url and
        /// every other child into the scratch fields and the description, then creates the note
        /// through AddWaypoint. A wpt with no child elements produces no note but still advances
        /// _waypointCount.
        /// </summary>
        private void ImportWaypoint(XmlNode childNode)
        {
            GetLatLon(childNode);

            if (childNode.HasChildNodes)
            {
                XmlNodeList nodes = childNode.ChildNodes;

                //go through the child nodes and process
                foreach (XmlNode node in nodes)
                {
                    try
                    {
                        string localName = node.LocalName;

                        // Extension content is skipped entirely, matched case-insensitively, so it
                        // never reaches the description.
                        if (string.Compare(localName, "extensions", true) == 0)
                            continue;

                        _valueText = "";
                        // When the first child has no text value, such as a nested element,
                        // ToString throws and the catch below skips just this child.
                        if (node.FirstChild != null)
                            _valueText = node.FirstChild.Value.ToString();
                        switch (localName)
                        {
                            case "name":
                                _title = _valueText;
                                break;
                            case "ele":
                                // With AttachSurface, the file's elevation is not used and _z
                                // stays NaN, but the value still appears in the popup.
                                if (_attachSurface == false)
                                    _z = Convert.ToDouble(_valueText, CultureInfo.InvariantCulture);

                                this.AddDescription(localName, _valueText);
                                break;
                            case "sym":
                                this.GetSymbol(_valueText);
                                break;
                            // A url inside a waypoint sets the flag, so AddWaypoint puts the note
                            // and a link together in a folder of their own.
                            case "url":
                                _URLNode = true;
                                _urlLink = _valueText;
                                break;
                            case "urlname":
                                _urlName = _valueText;
                                break;
                            default:
                                this.AddDescription(localName, _valueText);
                                break;
                        }
                    }
                    catch { }
                }

                AddWaypoint();
            }

            _waypointCount++;
        }

        /// <summary>
        /// Builds one polyline from the rtept children in document order and collects route-level
        /// fields into the description, then passes the line to AddRouteTrack as a route. An
        /// exception from a vertex, such as a missing lat attribute, escapes to ProcessNode and
        /// drops the whole route.
        /// </summary>
        private void ImportRoute(XmlNode childNode, bool drawPoints)
        {
            int ptCount = 0;
            string localName;
            Polyline line;

            // A new points folder for each route keeps the vertex notes of different routes apart;
            // without DrawPoints it is not filled.
            if (drawPoints)
                _pointsFolder = new Folder() { Name = Properties.Resources.Points };

            line = new Polyline(_coordSystem);

            if (childNode.HasChildNodes)
            {
                XmlNodeList nodes = childNode.ChildNodes;
                foreach (XmlNode node in nodes)
                {
                    // Reset before every child so a vertex without ele does not inherit the
                    // previous vertex's elevation.
                    _x = 0;
                    _y = 0;
                    _z = Double.NaN;

                    localName = node.LocalName;
                    // Extensions and color children are ignored, matched case-insensitively.
                    if (string.Compare(localName, "extensions", true) == 0 ||
                        string.Compare(localName, "color", true) == 0)
                        continue;

                    // _valueText keeps its previous content when the child has no text value; for
                    // rtept the value is not used, because ProcessRtept reads the vertex's own
                    // children.
                    if (node.FirstChild != null && node.FirstChild.Value != null)
                        _valueText = node.FirstChild.Value.ToString();
                    if (localName == "name")
                        _title = _valueText;
                    else if (localName == "rtept")
                        ProcessRtept(node, ref line, ref ptCount, drawPoints);
                    else
                        AddDescription(localName, _valueText);
                    // Clearing the flag after each child discards a url read inside a vertex that
                    // DrawPoints did not consume, so it does not reach a later element.
                    _URLNode = false;
                }
            }

            AddRouteTrack(Properties.Resources.Route, true, line);
            // The progress text shows the count before this route is added to it.
            _progressHelper.UpdateMessage(((int)_totalProcessed).ToString());
            _totalProcessed += 1;
        }

        /// <summary>
        /// Follows the same steps as ImportRoute but for trk: the points of every trkseg are
        /// appended to the one shared _polyline, so the segments of a track form a single line, and
        /// ptCount keeps vertex numbering continuous across segments.
        /// </summary>
        private void ImportTrack(XmlNode childNode, bool drawPoints)
        {
            int ptCount = 0;
            // Replacing the field instead of using a local is what lets ProcessTrkpt append to it
            // and lets ImportGPX zoom to the last track.
            _polyline = new Polyline(_coordSystem);

            if (childNode.HasChildNodes)
            {
                XmlNodeList nodes = childNode.ChildNodes;
                string localName;

                // Created only when the track has children, giving each such track its own folder
                // for vertex notes.
                if (drawPoints)
                    _pointsFolder = new Folder() { Name = Properties.Resources.Points };

                foreach (XmlNode node in nodes)
                {
                    localName = node.LocalName;
                    if (string.Compare(localName, "extensions", true) == 0 ||
                        string.Compare(localName, "color", true) == 0)
                        continue;

                    if (node.FirstChild != null && node.FirstChild.Value != null)
                        _valueText = node.FirstChild.Value.ToString();
                    // Track-level children other than name and trkseg, such as desc or number, go
                    // into the track's description.
                    if (localName == "name")
                        _title = _valueText;
                    else if (localName == "trkseg")
                        ProcessTrkseg(node, drawPoints, ref ptCount);
                    else
                        AddDescription(localName, _valueText);
                }

            }

            AddRouteTrack(Properties.Resources.Track, false, _polyline);
            _progressHelper.UpdateMessage(((int)_totalProcessed).ToString());
            _totalProcessed += 1;
        }

        /// <summary>
        /// Gives the vertex its own description: the route description built so far is stashed, the
        /// vertex's lat, lon and child fields are collected, the point is appended to line and
        /// optionally drawn, and then the route description is restored. For example, a route with
        /// a desc child before its vertices keeps that desc line in the route popup, while each
        /// vertex popup shows only its own latitude, longitude and fields.
        /// </summary>
        private void ProcessRtept(XmlNode node, ref Polyline line, ref int ptCount, bool drawPoints)
        {
            string origDescriptionText = "";
            if (_description.Length > 0)
                origDescriptionText = _description;
            _description = "";
            _pointName = "";
            GetLatLon(node);

            if (node.HasChildNodes)
            {
                XmlNodeList nodeList = node.ChildNodes;

                //go through the info    
                foreach (XmlNode childNode in nodeList)
                {
                    SetChildrenNodeInfo(childNode);
                }
            }

            // Elevation is NaN unless an ele child was read without AttachSurface.
            Point pt = new Point(_x, _y, _z,_coordSystem);
            line.AddPoint(pt);

            if (drawPoints)
                DrawPoints(ptCount, pt);

            // ptCount is the 0-based index of the vertex within its route, used by DrawPoints for
            // default names.
            ptCount++;

            if (origDescriptionText.Length > 0)
                _description = origDescriptionText;
            else
                _description = "";

        }

        /// <summary>
        /// Walks one track segment and passes each trkpt to ProcessTrkpt with the description
        /// cleared, so the vertex popup gets only its own fields, then restores the track text
        /// afterwards. savedDescription survives across iterations because it is overwritten only
        /// when the description is non-empty, so the track text is restored after every vertex.
        /// </summary>
        private void ProcessTrkseg(XmlNode node, bool drawPoints, ref int ptCount)
        {
            string savedDescription = "";
            if (node.HasChildNodes)
            {
                XmlNodeList nodeList = node.ChildNodes;
                string localName;

                //go through the trkpt information
                foreach (XmlNode childNode in nodeList)
                {
                    // Reset for each child so a vertex without ele gets NaN instead of the
                    // previous vertex's elevation.
                    _x = 0;
                    _y = 0;
                    _z = Double.NaN;
                    if (_description.Length > 0)
                        savedDescription = _description;
                    _description = "";

                    localName = childNode.LocalName;

                    if (childNode.FirstChild != null && childNode.FirstChild.Value != null)
                        _valueText = childNode.FirstChild.Value.ToString();
                    else
                        _valueText = "";

                    // Children other than trkpt, such as extensions, are not processed.
                    if (localName == "trkpt")
                    {
                        ProcessTrkpt(childNode, drawPoints, ref ptCount);

                        if (savedDescription.Length > 0)
                            _description = savedDescription;
                        else
                            _description = "";
                    }
                }
            }
        }

        /// <summary>
        /// Reads the vertex's lat, lon and children into the scratch fields, appends the point to
        /// the current track line and optionally draws it. count is shared across all segments of
        /// the track, so the third vertex overall is numbered 2.
        /// </summary>
        private void ProcessTrkpt(XmlNode node, bool drawPoints, ref int count)
        {
            GetLatLon(node);
            // Cleared after GetLatLon but before the children are read, so a name child can set
            // it; otherwise DrawPoints builds a default.
            _pointName = "";
            if (node.HasChildNodes)
            {
                XmlNodeList nodes = node.ChildNodes;

                foreach (XmlNode childNode in nodes)
                {
                    SetChildrenNodeInfo(childNode);
                }
            }

            Point pt = new Point(_x, _y, _z,_coordSystem);
            _polyline.AddPoint(pt);

            if (drawPoints)
                DrawPoints(count, pt);

            count += 1;
        }

        /// <summary>
        /// Loads the file and returns the child nodes of the first gpx element, which ImportGPX
        /// iterates in order. A load error, or a document without a gpx element (Item(0) is then
        /// null and the next line throws), propagates to ImportGPX, which reports failure.
        /// </summary>
        private XmlNodeList OpenXmlFile()
        {
            // Example: "C:\gps\walk.gpx" gives "walk.gpx"; with no backslash, LastIndexOf returns
            // -1 and the whole string is kept.
            int slash = _fileName.LastIndexOf("\\");
            _topNodeName = _fileName.Substring(slash + 1);

            XmlDocument doc = new XmlDocument();
            // Without a resolver, XmlDocument does not fetch external DTDs or entities that the
            // file references.
            doc.XmlResolver = null;
            doc.Load(_fileName);
            XmlNodeList nodeList;

            // Matching is by qualified name, so a prefixed root such as gpx:gpx is not found.
            nodeList = doc.GetElementsByTagName("gpx");
            XmlNode gpxNode = nodeList.Item(0);

            nodeList = gpxNode.ChildNodes;

            return nodeList;
        }

        /// <summary>
        /// Turns a pending url into a Link when a wpt, rte or trk element starts; for any other
        /// element name, the pending url is kept so that a urlname following its url can complete
        /// it. When no url is pending, the text fields are cleared, so a urlname read without a
        /// preceding url is dropped.
        /// </summary>
        private void CreateLinkNode(string nodeName)
        {

            try
            {
                if (_URLNode)
                {
                    if (nodeName == "wpt" || nodeName == "rte" || nodeName == "trk")
                    {
                        Link link = new Link();
                        CreateLink(ref link);
                        _linkURL.Add(link);
                        _urlName = "";
                        _urlLink = "";
                    }
                }
                else
                {
                    _urlLink = "";
                    _urlName = "";
                    _URLNode = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds the final layout of the result folder: links first, then the Waypoints, Routes
        /// and Tracks folders, each added only if it received items. Depending on _drawPoints, it
        /// takes either the per-route and per-track folders (line note plus vertex notes) or the
        /// bare line notes, never both.
        /// </summary>
        private void AddNotes()
        {
            Folder routeFolder = new Folder() { Name = Properties.Resources.Routes };
            Folder trackFolder = new Folder() { Name = Properties.Resources.Tracks };

            //need to put the URL links in the top folder
            for (int i = 0; i < _linkURL.Count; i++)
            {
                _parentFolder.ChildItems.Add((MapItem)_linkURL[i]);
            }

            if (_drawPoints)
            {
                for (int i = 0; i < _routesFolder.Count; i++)
                {
                    routeFolder.ChildItems.Add((MapItem)_routesFolder[i]);
                }

                for (int i = 0; i < _tracksFolder.Count; i++)
                {
                    trackFolder.ChildItems.Add((MapItem)_tracksFolder[i]);
                }
            }
            else
            {
                for (int i = 0; i < _routesNote.Count; i++)
                {
                    routeFolder.ChildItems.Add((MapItem)_routesNote[i]);
                }

                for (int i = 0; i < _tracksNote.Count; i++)
                {
                    trackFolder.ChildItems.Add((MapItem)_tracksNote[i]);
                }

            }

            if (_parentWaypoint.ChildItems.Count > 0)
                _parentFolder.ChildItems.Add((MapItem)_parentWaypoint);
            if (routeFolder.ChildItems.Count > 0)
                _parentFolder.ChildItems.Add((MapItem)routeFolder);
            if (trackFolder.ChildItems.Count > 0)
                _parentFolder.ChildItems.Add((MapItem)trackFolder);

        }

        /// <summary>
        /// Adds a note naming the file path directly to the application's current map, outside the
        /// result folder.
        /// </summary>
        private void AddError()
        {
            string msg = "Error opening ";
            msg += _fileName;
            Note note = new Note() { Name = msg };

            AppCore.Current.Map.ChildItems.Add(note);
        }

        /// <summary>
        /// Replaces the passed Link with one built from the pending url, labelled with the url
        /// itself when no urlname was read, and clears the pending flag; the text fields are left
        /// as they are for the caller.
        /// </summary>
        private void CreateLink(ref Link link)
        {
            if (_urlName.Length == 0)
                _urlName = _urlLink;
            link = new Link(_urlName, _urlLink);
            _URLNode = false;
        }

        /// <summary>
        /// Shared by route and track vertices. It uses the same mapping as for waypoints, except
        /// that name sets the vertex name instead of the element title and extensions are ignored.
        /// _valueText is cleared first, so an empty child adds an empty value instead of stale
        /// text.
        /// </summary>
        private void SetChildrenNodeInfo(XmlNode childNode)
        {
            _valueText = "";

            string localName = childNode.LocalName;
            if (childNode.FirstChild != null && childNode.FirstChild.Value != null)
                _valueText = childNode.FirstChild.Value.ToString();

            switch (localName)
            {
                case "name":
                    _pointName = _valueText;
                    break;
                case "ele":
                    if (_attachSurface == false)
                        _z = Convert.ToDouble(_valueText, CultureInfo.InvariantCulture);

                    this.AddDescription(localName, _valueText);
                    break;
                case "sym":
                    this.GetSymbol(_valueText);
                    break;
                case "url":
                    _URLNode = true;
                    _urlLink = _valueText;
                    break;
                case "urlname":
                    _urlName = _valueText;
                    break;
                case "extensions":
                    break;
                default:
                    this.AddDescription(localName, _valueText);
                    break;
            }

        }

        /// <summary>
        /// Reads lat into _y and lon into _x using the invariant culture, so "47.25" parses the
        /// same under any locale, and appends both to the description in current-culture
        /// formatting. A missing attribute makes GetNamedItem return null and the next line throw,
        /// which aborts the enclosing element.
        /// </summary>
        private void GetLatLon(XmlNode childNode)
        {
            XmlAttributeCollection attributes = childNode.Attributes;

            XmlNode newNode = attributes.GetNamedItem("lat");
            _y = Convert.ToDouble(newNode.FirstChild.Value, CultureInfo.InvariantCulture);
            AddDescription("lat", _y.ToString());

            newNode = attributes.GetNamedItem("lon");
            _x = Convert.ToDouble(newNode.FirstChild.Value, CultureInfo.InvariantCulture);
            AddDescription("lon", _x.ToString());
        }

        /// <summary>
        /// Creates a note for one route or track vertex in _pointsFolder, preceded by a link when
        /// the vertex had a url. The default name is the title, a dash and the index: the fourth
        /// vertex of "Ridge" becomes "Ridge-3".
        /// </summary>
        private void DrawPoints(long PointCount, Point point)
        {
            Note note;

            if (_pointName.Length == 0)
            {
                _pointName = _title;
                _pointName += "-";
                _pointName += PointCount.ToString();
            }

            // Applies when neither this vertex nor an earlier vertex of the same element had a
            // sym.
            if (_symbol == "")
                _symbol = "YellowFlagMarker";

            if (_URLNode)
            {
                Link link = new Link();
                CreateLink(ref link);
                _pointsFolder.ChildItems.Add(link);
            }

            note = new Note(_pointName, point, Symbol.FindBaseSymbolById(_symbol));
            // Absolute placement is set only when a real elevation was read.
            if (Double.IsNaN(point.Z) == false)
            {
                note.Graphic.Placement3D = Placement3D.AbsoluteElevation;
            }
            // The popup is the shared CSS followed by this vertex's description, built since
            // ProcessRtept or ProcessTrkseg cleared it.
            note.Popup.Content = Properties.Resources.DEFAULT_CSS + _description;
            _pointsFolder.ChildItems.Add(note);

            _progressHelper.UpdateMessage(((int)_totalProcessed).ToString());
            _totalProcessed += 1;
        }

        /// <summary>
        /// Creates the note for the current waypoint from the scratch fields, adds its position to
        /// _pointUnion for zooming, and files it under _parentWaypoint. The default title is the
        /// Waypoint resource, a dash and _waypointCount, so an unnamed waypoint counted third ends
        /// in "-2".
        /// </summary>
        private void AddWaypoint()
        {
            if (_title.Length == 0)
            {
                _title = Properties.Resources.Waypoint;
                _title += "-";
                _title += _waypointCount.ToString();
            }

            if (_symbol == "")
                _symbol = "YellowFlagMarker";

            Point point = new Point(_x, _y, _z,_coordSystem);
            Note note = new Note(_title, point, Symbol.FindBaseSymbolById(_symbol));

            if (!double.IsNaN(_z))
                note.Graphic.Placement3D = Placement3D.AbsoluteElevation;
            else if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                MapView.ActiveView.MapDisplay.GetSurfaceElevation(point);
            }

            // The union grows across all waypoints and becomes the zoom geometry in ImportGPX.
            _pointUnion = (Multipoint)GeometryOperations.Union(point.Clone(), _pointUnion);
            note.Name = _title;
            note.Popup.Content = Properties.Resources.DEFAULT_CSS + _description;
            // When a url was read for this waypoint, the note and its Link go together into a
            // folder named after the waypoint; CreateLink clears the flag so the next waypoint
            // starts without a link.
            if (_URLNode)
            {
                Folder waypoint = new Folder() { Name = _title };
                waypoint.Viewpoint = new Viewpoint(point.GetEnvelope());

                waypoint.ChildItems.Add(note);
                Link link = new Link();
                CreateLink(ref link);
                waypoint.ChildItems.Add(link);
                _parentWaypoint.ChildItems.Add(waypoint);
                return;
            }
            else
            {
                _parentWaypoint.ChildItems.Add(note);
            }

            _progressHelper.UpdateMessage(((int)_totalProcessed).ToString());
            _totalProcessed += 1;
        }

        /// <summary>
        /// Wraps a finished route or track line in a blue line note whose popup is the
        /// element-level description, named "Route-N" or "Track-N" from the matching counter when
        /// no name was read. With DrawPoints, the note goes into a folder whose viewpoint is the
        /// line's envelope, so the points folder can sit beside it; otherwise the bare note is
        /// stored.
        /// </summary>
        private void AddRouteTrack(string title, bool bRoute, Polyline line)
        {

            _symbol = "BlueSolidLine";

            if (_title.Length == 0)
            {
                _title = title;
                _title += "-";
                if (bRoute)
                    _title += _routeCount.ToString();
                else
                    _title += _trackCount.ToString();
            }

            Note note = new Note(_title, line, Symbol.FindBaseSymbolById(_symbol));
            note.Popup.Content = Properties.Resources.DEFAULT_CSS + _description;

            if (_drawPoints)
            {
                Folder folder = new Folder();
                Viewpoint vp = new Viewpoint(line.GetEnvelope());
                folder.Viewpoint = vp;
                folder.ChildItems.Add((MapItem)note);
                DealRouteTrack(folder, bRoute);
            }
            else
                DealRouteTrack(note, bRoute);
        }

        /// <summary>
        /// Folder variant: names the folder after the title, attaches the current points folder if
        /// it holds any items, stores the folder in the route or track list and advances the
        /// counter used for the next default title.
        /// </summary>
        private void DealRouteTrack(Folder folder, bool bRoute)
        {
            folder.Name = _title;
            if (_pointsFolder.ChildItems.Count > 0)
                folder.ChildItems.Add((MapItem)_pointsFolder);
            if (bRoute)
            {
                _routesFolder.Add(folder);
                _routeCount++;
            }
            else
            {
                _tracksFolder.Add(folder);
                _trackCount++;
            }

        }

        /// <summary>
        /// Note variant, used for imports without vertex notes: names the note, stores it in the
        /// route or track list and advances the same counters.
        /// </summary>
        private void DealRouteTrack(Note note, bool bRoute)
        {
            note.Name = _title;

            if (bRoute)
            {
                _routesNote.Add(note);
                _routeCount++;
            }
            else
            {
                _tracksNote.Add(note);
                _trackCount++;
            }

        }

        /// <summary>
        /// Appends one "label : value&lt;br&gt;" line to _description. Known GPX tag names,
        /// compared in lower case, get readable labels; any other tag name is shown HTML-encoded.
        /// Example: ("ele", "312.5") appends "Elevation (in meters) : 312.5&lt;br&gt;".
        /// </summary>
        private void AddDescription(string tagName, string tagText)
        {

            tagName = tagName.ToLower();

            switch (tagName)
            {
                case "lat":
                    _description += "Latitude";
                    break;

                case "lon":
                    _description += "Longitude";
                    break;

                case "ele":
                    _description += "Elevation (in meters)";
                    break;

                case "time":
                    _description += "Creation/modification time";
                    break;

                case "magvar":
                    _description += "Magnetic variation (in degrees)";
                    break;

                case "geoidheight":
                    _description += "Height (in meters) of geoid";
                    break;

                case "cmt":
                    _description += "Comment";
                    break;

                case "desc":
                    _description += "Description";
                    break;

                case "src":
                    _description += "Source of data";
                    break;

                case "type":
                    _description += "Type";
                    break;

                case "fix":
                    _description += "Type of GPX fix";
                    break;

                case "sat":
                    _description += "Number of satellites";
                    break;

                case "hdop":
                    _description += "Horizontal dilution of precision";
                    break;

                case "vdop":
                    _description += "Vertical dilution of precision";
                    break;

                case "pdop":
                    _description += "Position dilution of precision";
                    break;

                case "ageofdgpsdata":
                    _description += "Number of seconds since last DGPS update";
                    break;

                case "dgpsid":
                    _description += "ID of DGPS station";
                    break;

                case "course":
                    _description += "Course (in degrees)";
                    break;

                case "speed":
                    _description += "Speed";
                    break;

                case "number":
                    _description += "Track/route number";
                    break;

                default:
                    _description += WebUtility.HtmlEncode(tagName);
                    break;
            }

            // The value is HTML-encoded because the description becomes HTML popup content, so
            // text like "<b>" in a value displays literally.
            _description += " : ";
            _description += WebUtility.HtmlEncode(tagText);
            _description += "<br>";
        }

        /// <summary>
        /// Maps a GPX sym name, compared in lower case, to an Explorer base symbol id; for example,
        /// "Summit" becomes "MountainMarker". Names not in the table fall back to the yellow flag
        /// marker, so every call sets _symbol.
        /// </summary>
        private void GetSymbol(string symbolName)
        {

            symbolName = symbolName.ToLower();

            switch (symbolName)
            {
                case "marina":
                    _symbol = "SailingMarker";
                    break;
                case "bell":
                    _symbol = "BellMarker";
                    break;
                case "green diamond":
                    _symbol = "GreenDiamondDaymarkMarker";
                    break;
                case "red diamond":
                    _symbol = "RedDiamondDaymarkMarker";
                    break;
                case "diver down flag 1":
                    _symbol = "DiverDownMarker";
                    break;
                case "diver down flag 2":
                    _symbol = "UnderwaterOperationsMarker";
                    break;
                case "bank":
                    _symbol = "BankMarker";
                    break;
                case "fishing area":
                    _symbol = "FishingMarker";
                    break;
                case "gas station":
                    _symbol = "FuelMarker";
                    break;
                case "horn":
                    _symbol = "HornMarker";
                    break;
                case "residence":
                    _symbol = "HousingMarker";
                    break;
                case "restaurant":
                    _symbol = "DiningMarker";
                    break;
                case "light":
                    _symbol = "LightMarker";
                    break;
                case "bar":
                    _symbol = "BarMarker";
                    break;
                case "skull and crossbones":
                    _symbol = "SkullandCrossbonesMarker";
                    break;
                case "green square":
                    _symbol = "GreenSquareDaymarkMarker";
                    break;
                case "red square":
                    _symbol = "RedSquareDaymarkMarker";
                    break;
                case "white buoy":
                    _symbol = "WhiteDiamondDaymarkMarker";
                    break;
                case "waypoint":
                    _symbol = "BlackWaypointMarker";
                    break;
                case "shipwreck":
                    _symbol = "WreckMarker";
                    break;
                case "man overboard":
                    _symbol = "PersonOverboardMarker";
                    break;
                case "navaid, amber":
                    _symbol = "AmberBeaconMarker";
                    break;
                case "navaid, black":
                    _symbol = "BlackBeaconMarker";
                    break;
                case "navaid, blue":
                    _symbol = "BlueBeaconMarker";
                    break;
                case "navaid, green":
                    _symbol = "GreenBeaconMarker";
                    break;
                case "navaid, green/red":
                    _symbol = "GreenRedBeaconMarker";
                    break;
                case "navaid, green/white":
                    _symbol = "GreenWhiteBeaconMarker";
                    break;
                case "navaid, orange":
                    _symbol = "OrangeBeaconMarker";
                    break;
                case "navaid, red":
                    _symbol = "RedBeaconMarker";
                    break;
                case "navaid, red/green":
                    _symbol = "RedGreenBeaconMarker";
                    break;
                case "navaid, red/white":
                    _symbol = "RedWhiteBeaconMarker";
                    break;
                case "navaid, violet":
                    _symbol = "VioletBeaconMarker";
                    break;
                case "navaid, white":
                    _symbol = "WhiteBeaconMarker";
                    break;
                case "navaid, white/green":
                    _symbol = "WhiteGreenBeaconMarker";
                    break;
                case "navaid, white/red":
                    _symbol = "WhiteRedBeaconMarker";
                    break;
                case "white dot":
                    _symbol = "WhiteWaypointMarker";
                    break;
                case "radio beacon":
                    _symbol = "RadioBeaconMarker";
                    break;
                case "boat ramp":
                    _symbol = "BoatLaunchMarker";
                    break;
                case "campground":
                    _symbol = "CampingMarker";
                    break;
                case "restroom":
                    _symbol = "RestroomMarker";
                    break;
                case "shower":
                    _symbol = "ShowerMarker";
                    break;
                case "drinking water":
                    _symbol = "DrinkingWaterMarker";
                    break;
                case "telephone":
                    _symbol = "LandLineMarker";
                    break;
                case "medical facility":
                    _symbol = "HospitalMarker";
                    break;
                case "information":
                    _symbol = "InformationMarker";
                    break;
                case "parking area":
                    _symbol = "ParkingMarker";
                    break;
                case "park":
                    _symbol = "ParkMarker";
                    break;
                case "picnic area":
                    _symbol = "RestAreaMarker";
                    break;
                case "scenic area":
                    _symbol = "MountainPassMarker";
                    break;
                case "skiing area":
                    _symbol = "WaterSkiingMarker";
                    break;
                case "swimming area":
                    _symbol = "SwimmingMarker";
                    break;
                case "dam":
                    _symbol = "DamMarker";
                    break;
                case "controlled area":
                    _symbol = "ControlledAreaMarker";
                    break;
                case "danger area":
                    _symbol = "DangerMarker";
                    break;
                case "restricted area":
                    _symbol = "BoatsKeepOutMarker";
                    break;
                case "ball park":
                    _symbol = "SportsMarker";
                    break;
                case "car":
                    _symbol = "CarRedFrontMarker";
                    break;
                case "hunting area":
                    _symbol = "DeerMarker";
                    break;
                case "shopping center":
                    _symbol = "ShoppingMarker";
                    break;
                case "lodging":
                    _symbol = "LodgingMarker";
                    break;
                case "mine":
                    _symbol = "MineMarker";
                    break;
                case "trail head":
                    _symbol = "HikingMarker";
                    break;
                case "truck stop":
                    _symbol = "YellowSemiTractorMarker";
                    break;
                case "exit":
                    _symbol = "BlueWaypointMarker";
                    break;
                case "flag":
                    _symbol = "YellowFlagMarker";
                    break;
                case "circle with x":
                    _symbol = "CircleXMarker";
                    break;
                case "mile marker":
                    _symbol = "MileMarkerMarker";
                    break;
                case "tracback point":
                    _symbol = "TrackBackMarker";
                    break;
                case "golf course":
                    _symbol = "GolfMarker";
                    break;
                case "city (small)":
                    _symbol = "Populated2Marker";
                    break;
                case "city (medium)":
                    _symbol = "Populated4Marker";
                    break;
                case "city (large)":
                    _symbol = "Populated6Marker";
                    break;
                case "city (capitol)":
                    _symbol = "Capital1Marker";
                    break;
                case "amusement park":
                    _symbol = "AmusementParkMarker";
                    break;
                case "bowling":
                    _symbol = "BowlingMarker";
                    break;
                case "car rental":
                    _symbol = "CarRentalMarker";
                    break;
                case "car repair":
                    _symbol = "CarRepairMarker";
                    break;
                case "fast food":
                    _symbol = "FastFoodMarker";
                    break;
                case "fitness center":
                    _symbol = "FitnessCenterMarker";
                    break;
                case "movie theater":
                    _symbol = "MovieTheaterMarker";
                    break;
                case "museum":
                    _symbol = "MuseumMarker";
                    break;
                case "pharmacy":
                    _symbol = "PharmacyMarker";
                    break;
                case "pizza":
                    _symbol = "PizzaMarker";
                    break;
                case "post office":
                    _symbol = "MailPostMarker";
                    break;
                case "rv park":
                    _symbol = "RVParkMarker";
                    break;
                case "school":
                    _symbol = "SchoolMarker";
                    break;
                case "stadium":
                    _symbol = "StadiumMarker";
                    break;
                case "department store":
                    _symbol = "DepartmentStoreMarker";
                    break;
                case "zoo":
                    _symbol = "ZooMarker";
                    break;
                case "convenience store":
                    _symbol = "ConvenienceStoreMarker";
                    break;
                case "live theater":
                    _symbol = "LiveShowMarker";
                    break;
                case "scales":
                    _symbol = "ScalesMarker";
                    break;
                case "toll booth":
                    _symbol = "TollMarker";
                    break;
                case "bridge":
                    _symbol = "OverpassMarker";
                    break;
                case "building":
                    _symbol = "CityMarker";
                    break;
                case "cemetery":
                    _symbol = "CemeteryMarker";
                    break;
                case "church":
                    _symbol = "MuseumMarker";
                    break;
                case "civil":
                    _symbol = "YellowFlagMarker";
                    break;
                case "crossing":
                    _symbol = "CrossingMarker";
                    break;
                case "ghost town":
                    _symbol = "GhostTownMarker";
                    break;
                case "levee":
                    _symbol = "ReservoirMarker";
                    break;
                case "military":
                    _symbol = "TankMarker";
                    break;
                case "oil field":
                    _symbol = "OilWellMarker";
                    break;
                case "tunnel":
                    _symbol = "TunnelMarker";
                    break;
                case "beach":
                    _symbol = "BeachMarker";
                    break;
                case "forest":
                    _symbol = "ForestMarker";
                    break;
                case "summit":
                    _symbol = "MountainMarker";
                    break;
                case "geocache":
                    _symbol = "GeocacheMarker";
                    break;
                case "geocache found":
                    _symbol = "GeocacheFoundMarker";
                    break;
                case "airport":
                    _symbol = "AirStripMarker";
                    break;
                case "heliport":
                    _symbol = "HelicopterYellowMarker";
                    break;
                case "private field":
                    _symbol = "PrivateFieldMarker";
                    break;
                case "soft field":
                    _symbol = "LandingpadMarker";
                    break;
                case "tall tower":
                    _symbol = "TowerTallMarker";
                    break;
                case "short tower":
                    _symbol = "TowerShortMarker";
                    break;
                case "glider area":
                    _symbol = "GlidingMarker";
                    break;
                case "ultralight area":
                    _symbol = "UltralightMarker";
                    break;
                case "parachute area":
                    _symbol = "SkyDivingMarker";
                    break;
                case "seaplane base":
                    _symbol = "SeaplaneMarker";
                    break;
                default:
                    _symbol = "YellowFlagMarker";
                    break;
            }

        }

    }
}
