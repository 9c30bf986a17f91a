using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using WebServices;

namespace ExplorerCore
{
    /// <summary>
    /// Reads a delimited text file into notes on the map, one per row, in a folder named after
    /// the file. Rows are located by longitude/latitude columns, by an MGRS column, or by
    /// addresses that the geocode service of the configuration finds. The note is titled by the
    /// title column and its popup shows the description column and every field. Rows that
    /// cannot be located are reported, one reason each.
    /// </summary>
    internal class TextFileImporter
    {
        /// <summary>
        /// How long one address lookup may take.
        /// </summary>
        private const int GeocodeTimeoutMilliseconds = 30000;

        private readonly ProgressHelper _progressHelper;
        private readonly int _totalLines;

        private string _delimiter;
        private string _qualifier;
        private bool _firstLineFields;
        private bool _consecutiveDelimiters;
        private List<string> _fieldColumns;
        private int _titleIndex = -1;
        private int _descripIndex = -1;

        private int _lonIndex = -1;
        private int _latIndex = -1;
        private int _eleIndex = -1;
        private int _unitsIndex = -1;
        private int _coordinateSystemId = 4326;
        private int _mgrsIndex = -1;

        private int _addressIndex = -1;
        private int _streetIndex = -1;
        private int _cityIndex = -1;
        private int _stateIndex = -1;
        private int _zipIndex = -1;
        private string _country;
        private string _constCity;
        private string _constState;
        private string _constZip;

        public TextFileImporter(ProgressHelper progressHelper, int totalLines)
        {
            _progressHelper = progressHelper;
            _totalLines = totalLines;
        }

        public void SetDelimiterElements(string delimiter, string qualifier, bool firstLineFields, bool consecutiveDelimiters,
            List<string> fieldColumns, int titleIndex, int descripIndex)
        {
            _delimiter = delimiter;
            _qualifier = qualifier;
            _firstLineFields = firstLineFields;
            _consecutiveDelimiters = consecutiveDelimiters;
            _fieldColumns = fieldColumns ?? new List<string>();
            _titleIndex = titleIndex;
            _descripIndex = descripIndex;
        }

        public void SetCoordinatesElements(int lonIndex, int latIndex, int eleIndex, int unitsIndex, int coordinateSystemId)
        {
            _lonIndex = lonIndex;
            _latIndex = latIndex;
            _eleIndex = eleIndex;
            _unitsIndex = unitsIndex;
            _coordinateSystemId = coordinateSystemId;
        }

        public void SetMGRSElements(int mgrsIndex)
        {
            _mgrsIndex = mgrsIndex;
        }

        public void SetSingleAddressElements(int addressIndex)
        {
            _addressIndex = addressIndex;
        }

        public void SetMultipleAddressElements(int streetIndex, int cityIndex, int stateIndex, string country, string dataSource,
            int zipIndex, string constCity, string constState, string constZip)
        {
            _streetIndex = streetIndex;
            _cityIndex = cityIndex;
            _stateIndex = stateIndex;
            _country = country;
            _zipIndex = zipIndex;
            _constCity = constCity;
            _constState = constState;
            _constZip = constZip;
        }

        /// <summary>
        /// Locates the rows by longitude/latitude (inCoordinatesMode) or by MGRS. The geometry
        /// given back covers the notes made; null when none was.
        /// </summary>
        public List<string> ImportTextFileCoordinates(string fileName, bool inCoordinatesMode, out Geometry geometry)
        {
            CoordinateSystem coordinateSystem = inCoordinatesMode ? new CoordinateSystem(_coordinateSystemId) : null;
            return Import(fileName, out geometry, delegate(string[] fields, out string reason)
            {
                reason = null;
                if (inCoordinatesMode)
                {
                    double x, y;
                    if (!TryReadCoordinate(Field(fields, _lonIndex), false, out x) || !TryReadCoordinate(Field(fields, _latIndex), true, out y))
                    {
                        reason = Properties.Resources.ImportBadCoordinates;
                        return null;
                    }
                    double z;
                    if (_eleIndex >= 0 && double.TryParse(Field(fields, _eleIndex), NumberStyles.Float, CultureInfo.InvariantCulture, out z))
                        return new Point(x, y, z, coordinateSystem);
                    return new Point(x, y, coordinateSystem);
                }
                Point point;
                Envelope envelope;
                string mgrs = Field(fields, _mgrsIndex);
                if (String.IsNullOrEmpty(mgrs) || !Unit.TryParseMGRS(mgrs.Trim(), out point, out envelope))
                {
                    reason = Properties.Resources.ImportBadMGRS;
                    return null;
                }
                return point;
            });
        }

        /// <summary>
        /// Locates the rows by the address in one column.
        /// </summary>
        public List<string> ImportTextFileSingleFieldAddress(string fileName, out Geometry geometry, out bool isServiceFailed)
        {
            return ImportAddresses(fileName, out geometry, out isServiceFailed, delegate(string[] fields)
            {
                return new Dictionary<string, string> { { "SingleLine", Field(fields, _addressIndex) } };
            });
        }

        /// <summary>
        /// Locates the rows by address parts in several columns (or, for a local address locator,
        /// by the locator's own input fields, whose columns are given).
        /// </summary>
        public List<string> ImportTextFileMultipleFieldsAddress(string fileName, out Geometry geometry, out bool isServiceFailed,
            bool isAddressLocator, int[] addressLocatorFieldIndex)
        {
            if (isAddressLocator)
            {
                // A local address locator is run by the GIS engine, which is not reached from here.
                geometry = null;
                isServiceFailed = true;
                return new List<string>();
            }
            return ImportAddresses(fileName, out geometry, out isServiceFailed, delegate(string[] fields)
            {
                Dictionary<string, string> address = new Dictionary<string, string>();
                address["Address"] = Field(fields, _streetIndex);
                address["City"] = _cityIndex >= 0 ? Field(fields, _cityIndex) : _constCity;
                address["Region"] = _stateIndex >= 0 ? Field(fields, _stateIndex) : _constState;
                address["Postal"] = _zipIndex >= 0 ? Field(fields, _zipIndex) : _constZip;
                if (!String.IsNullOrEmpty(_country))
                    address["CountryCode"] = _country;
                return address;
            });
        }

        private delegate Geometry LocateRow(string[] fields, out string reason);

        private delegate Dictionary<string, string> AddressOfRow(string[] fields);

        /// <summary>
        /// Looks each row's address up with the geocode service the configuration names; a
        /// service that cannot be reached stops the import.
        /// </summary>
        private List<string> ImportAddresses(string fileName, out Geometry geometry, out bool isServiceFailed, AddressOfRow addressOfRow)
        {
            string url = AppCore.Current.AppConfig == null ? null : AppCore.Current.AppConfig.CustomAddressLocatorServiceUrl;
            bool serviceFailed = String.IsNullOrEmpty(url);
            List<string> reasons = new List<string>();
            geometry = null;
            if (serviceFailed)
            {
                isServiceFailed = true;
                return reasons;
            }

            PlaceFinderService placeFinder = new PlaceFinderService()
            {
                CustomAddressServiceURL = url,
                AddressServiceProvider = WebServices.ServiceProvider.ArcGISServer
            };
            reasons = Import(fileName, out geometry, delegate(string[] fields, out string reason)
            {
                reason = null;
                if (serviceFailed)
                {
                    reason = Properties.Resources.ServiceFailed;
                    return null;
                }
                FindPlaceEventArgs answer = null;
                using (ManualResetEvent done = new ManualResetEvent(false))
                {
                    EventHandler<FindPlaceEventArgs> handler = delegate(object sender, FindPlaceEventArgs e) { answer = e; done.Set(); };
                    placeFinder.FindPlaceCompleted += handler;
                    placeFinder.FindAddressAsync(addressOfRow(fields));
                    done.WaitOne(GeocodeTimeoutMilliseconds);
                    placeFinder.FindPlaceCompleted -= handler;
                }
                if (answer == null || answer.Error != null)
                {
                    serviceFailed = true;
                    reason = Properties.Resources.ServiceFailed;
                    return null;
                }
                if (answer.ErrorString != null || answer.Results.Count == 0)
                {
                    reason = Properties.Resources.ImportAddressNotFound;
                    return null;
                }
                GeocodeResult best = answer.Results[0];
                CoordinateSystem coordinateSystem = new CoordinateSystem(best.CoordinateSystemID == 0 ? 4326 : best.CoordinateSystemID);
                return new Point(best.Point.X, best.Point.Y, coordinateSystem);
            });
            isServiceFailed = serviceFailed;
            return reasons;
        }

        /// <summary>
        /// Reads the file row by row, makes a note for each row located and adds the notes to the
        /// map in a folder named after the file.
        /// </summary>
        private List<string> Import(string fileName, out Geometry geometry, LocateRow locate)
        {
            List<string> reasons = new List<string>();
            List<MapItem> notes = new List<MapItem>();
            double xMin = double.MaxValue, yMin = double.MaxValue, xMax = double.MinValue, yMax = double.MinValue;
            CoordinateSystem extentCoordinateSystem = null;
            geometry = null;

            using (StreamReader reader = new StreamReader(fileName, Encoding.Default, true))
            {
                string line;
                int lineNumber = 0;
                while ((line = reader.ReadLine()) != null)
                {
                    lineNumber++;
                    if (lineNumber == 1 && _firstLineFields)
                        continue;
                    if (line.Trim().Length == 0)
                        continue;
                    if (_progressHelper != null)
                        _progressHelper.UpdateMessage(String.Format(Properties.Resources.ImportLineProgress, lineNumber, _totalLines));

                    string[] fields = DataPreviewControl.SplitLine(line, _delimiter, _qualifier, _consecutiveDelimiters);
                    string reason;
                    Geometry location = locate(fields, out reason);
                    if (location == null)
                    {
                        reasons.Add(String.Format(Properties.Resources.ImportLineFailed, lineNumber, reason ?? Properties.Resources.ImportNoLocation));
                        continue;
                    }

                    string title = _titleIndex >= 0 ? Field(fields, _titleIndex) : lineNumber.ToString(CultureInfo.InvariantCulture);
                    Note note = new Note(title, location);
                    note.Popup.Content = PopupContent(fields);
                    notes.Add(note);

                    Point point = location as Point;
                    if (point != null)
                    {
                        xMin = Math.Min(xMin, point.X);
                        yMin = Math.Min(yMin, point.Y);
                        xMax = Math.Max(xMax, point.X);
                        yMax = Math.Max(yMax, point.Y);
                        extentCoordinateSystem = point.CoordinateSystem;
                    }
                }
            }

            if (notes.Count > 0)
            {
                Folder folder = new Folder(Path.GetFileNameWithoutExtension(fileName), notes);
                using (AppCore.Current.StartEditOperation())
                    AppCore.Current.Map.ChildItems.Insert(0, folder);
                if (notes.Count == 1)
                    geometry = ((Note)notes[0]).Graphic.Geometry;
                else if (xMin <= xMax)
                    geometry = new Envelope(xMin, yMin, xMax, yMax, extentCoordinateSystem);
            }
            return reasons;
        }

        /// <summary>
        /// The description column, then each field as "name: value".
        /// </summary>
        private string PopupContent(string[] fields)
        {
            StringBuilder content = new StringBuilder();
            if (_descripIndex >= 0)
                content.Append(Field(fields, _descripIndex)).Append("<br/>");
            for (int i = 0; i < fields.Length; i++)
            {
                string name = i < _fieldColumns.Count ? _fieldColumns[i] : "Field" + (i + 1);
                content.Append(System.Web.HttpUtility.HtmlEncode(name)).Append(": ").Append(System.Web.HttpUtility.HtmlEncode(fields[i])).Append("<br/>");
            }
            return content.ToString();
        }

        private static string Field(string[] fields, int index)
        {
            return index >= 0 && index < fields.Length ? fields[index].Trim() : string.Empty;
        }

        /// <summary>
        /// Reads a coordinate written as a number (invariant or the user's culture) or as degrees,
        /// minutes and seconds; empty or blank text is no coordinate.
        /// </summary>
        private static bool TryReadCoordinate(string text, bool latitude, out double value)
        {
            value = 0;
            if (String.IsNullOrWhiteSpace(text))
                return false;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                || double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                return true;
            try
            {
                value = latitude ? Unit.StringToLatitude(text) : Unit.StringToLongitude(text);
                return !double.IsNaN(value);
            }
            catch (Exception)
            {
                value = 0;
                return false;
            }
        }
    }
}
