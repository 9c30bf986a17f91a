using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using Microsoft.Win32;

namespace ExplorerCore
{
    /// <summary>
    /// Provides static utility methods for general application-specific use.
    /// </summary>
    internal class Util
    {
        /// <summary>
        /// Pixels kept between a popup and its target point, also trimmed from the top and bottom
        /// of the popup work area.
        /// </summary>
        private const int STANDARD_X_GAP = 25;

        /// <summary>
        /// Returns the name for the specified basemap file.
        /// </summary>
        /// <param name="basemapFile">The file path</param>
        /// <returns>The name</returns>
        public static string GetBasemapName(string basemapFile)
        {
            string basemapName = Path.GetFileNameWithoutExtension(basemapFile);
            // An installed basemap's registered name replaces the file name when one is found.
            BasemapInfo basemapInfo = BasemapInfo.GetInstalledBasemapInfoFromFilename(basemapFile);
            if (basemapInfo != null)
                basemapName = basemapInfo.Name;
            return string.Format(ExplorerCore.Properties.Resources.BasemapCaption, basemapName);
        }

        /// <summary>
        /// Removes invalid file name characters from the specified file name
        /// </summary>
        /// <param name="filename">The file name</param>
        /// <returns>The file name with the invalid characters removed</returns>
        public static string ReplaceInvalidFileNameChars(string filename)
        {
            string validFilename = filename;
            char[] invalidChars = Path.GetInvalidFileNameChars();

            // Invalid characters become spaces rather than being dropped, so the length is kept:
            // a:b gives "a b".
            foreach (char c in invalidChars)
            {
                validFilename = validFilename.Replace(c, ' ');
            }

            return validFilename;
        }

        /// <summary>
        /// Returns the directory to read from or save to
        /// </summary>
        /// <param name="settingName">The name of the setting holding the folder</param>
        /// <param name="fallbackFolder">The folder to use if the setting is missing or invalid; if null, the default map location is used</param>
        /// <returns>The folder</returns>
        public static string GetDefaultFolderSetting(string settingName, string fallbackFolder)
        {
            string settingValue = null;
            // A missing setting and one naming a folder that no longer exists are treated alike.
            // The fallback folder itself is not checked.
            if (!E3Environment.Settings.ReadValue(settingName, ref settingValue))
            {
                if (fallbackFolder != null)
                    settingValue = fallbackFolder;
                else
                    settingValue = E3Environment.DefaultMapLocation;
            }
            else
            {
                if (!Directory.Exists(settingValue))
                {
                    if (fallbackFolder != null)
                        settingValue = fallbackFolder;
                    else
                        settingValue = E3Environment.DefaultMapLocation;
                }
            }

            return settingValue;
        }

        #region MapItem Scale Visibility Utility
        /// <summary>
        /// Indicates if a MapItem has a 'scale range' settable.
        /// </summary>
        /// <param name="mapItem">The mapItem</param>
        /// <returns>True if the mapItem is a Layer, false otherwise.</returns>
        public static bool SupportsScaleRange(MapItem mapItem)
        {
            return mapItem is Layer || mapItem is PackageChildLayer;
        }

        /// <summary>
        /// Determines if a mapItem is visible at the current map scale.  For example, if a mapItem is a layer,
        /// then the scale range for this layer will be checked against the current map scale.
        /// </summary>
        /// <param name="mapItem">The mapItem</param>
        /// <returns>True if the mapItem is out of scale range, false otherwise.</returns>
        public static bool IsOutOfScaleRange(MapItem mapItem)
        {
            // Scales compare as denominators, so a larger map scale means zoomed further out.
            // MinimumScale is the farthest-out limit and MaximumScale the closest-in one, and 0 or
            // NaN means no limit on that side. Example: limits 100000 and 5000 put 1:200000 and
            // 1:2000 out of range and 1:50000 in range. Items other than the two layer kinds are
            // never out of range.
            double mapScale = MapView.ActiveView.MapDisplay.MapScale;
            double minimumScale;
            double maximumScale;

            if (mapItem is Layer)
            {
                Layer layer = (Layer)mapItem;
                minimumScale = layer.MinimumScale;
                maximumScale = layer.MaximumScale;
            }
            else if (mapItem is PackageChildLayer)
            {
                PackageChildLayer layer = (PackageChildLayer)mapItem;
                minimumScale = layer.MinimumScale;
                maximumScale = layer.MaximumScale;
            }
            else
                return false;

            if (((minimumScale == 0) && (maximumScale == 0)) ||
               (double.IsNaN(minimumScale) && double.IsNaN(maximumScale)))
                return false;

            if (!double.IsNaN(minimumScale) && (minimumScale != 0) && (mapScale > minimumScale))
                return true;

            if (!double.IsNaN(maximumScale) && (maximumScale != 0) && (mapScale < maximumScale))
                return true;

            return false;
        }
        #endregion MapItem Scale Visibility Utility

        public static bool IsValid(MapItem item)
        {
            // Items other than layers always count as valid.
            if (item is Layer)
                return ((Layer)item).IsConnected;
            return true;
        }


        public static bool IsVisible(MapItem item)
        {
            // Unlisted types, and notes or text notes without a graphic, report false.
            if (item is Layer)
                return ((Layer)item).Visible;
            else if (item is KmlNode)
                return ((KmlNode)item).Visible;
            else if (item is Note && ((Note)item).Graphic != null)
                return ((Note)item).Graphic.Visible;
            else if (item is TextNote && ((TextNote)item).Graphic != null)
                return ((TextNote)item).Graphic.Visible;
            else if (item is PackageChildLayer)
                return ((PackageChildLayer)item).Visible;
            else if (item is ServiceChildLayer)
                return ((ServiceChildLayer)item).Visible;
            else if (item is ImageOverlay)
                return ((ImageOverlay)item).Visible;
            
            return false;
        }

        /// <summary>
        /// ServiceChildLayer is not handled here; SetVisibleServiceLayer sets it and can refresh
        /// its parent. Unlisted types are left unchanged.
        /// </summary>
        public static void SetVisible(MapItem item, bool visible)
        {
            if (item is Layer)
                ((Layer)item).Visible = visible;
            if (item is KmlNode)
                ((KmlNode)item).Visible = visible;
            if (item is Note && ((Note)item).Graphic != null)
                ((Note)item).Graphic.Visible = visible;
            if (item is TextNote && ((TextNote)item).Graphic != null)
                ((TextNote)item).Graphic.Visible = visible;
            if (item is PackageChildLayer)
                ((PackageChildLayer)item).Visible = visible;
            if (item is ImageOverlay)
                ((ImageOverlay)item).Visible = visible;
        }

        public static void SetVisibleServiceLayer(MapItem item, bool visible, bool refresh)
        {
            if (item is ServiceChildLayer)
            {
                ServiceChildLayer sChildLayer = item as ServiceChildLayer;
                sChildLayer.Visible = visible;
                if (!refresh)
                    return;
                else
                {
                    // The refresh works on the topmost ServiceLayer above the child. A child with
                    // children of its own also clears the cache, while a leaf child only
                    // reconnects.
                    ServiceLayer sLayer = GetServiceChildParent(item) as ServiceLayer;
                    if (sLayer != null)
                    {
                        if (sChildLayer.ChildItems.Count > 0)
                            ClearServiceLayerCache(sLayer, true);
                        else
                            ClearServiceLayerCache(sLayer, false);

                    }
                }
            }
            else if (item is ServiceLayer)
            {
                ServiceLayer sLayer = item as ServiceLayer;
                if (sLayer == null)
                    return;
                sLayer.Visible = visible;
                if (refresh)
                    ClearServiceLayerCache(sLayer, true);
            }
        }

        // Internal Reconnect() causes the service layer to re-expand with the new checked state.
        public static void ClearServiceLayerCache(ServiceLayer serviceLayer, bool bClearCache)
        {
            // Reconnect happens on every call. The cache is cleared only for tiled map and image
            // services, and only when bClearCache is true.
            serviceLayer.InternalReconnect();

            // Only for ESRI REST and ArcGIS server, Clear cache
            if (serviceLayer.ServiceConnectionProperties.ServiceType == ServiceType.MapServer ||
                serviceLayer.ServiceConnectionProperties.ServiceType == ServiceType.ImageServer)
            {
                // it will reload image if necessary
                if (bClearCache)
                    serviceLayer.ClearCache();
            }
        }

        public static void ClearAllServiceLayerCache()
        {
            AppCore currentCore = AppCore.Current;
            using (ProgressHelper p = new ProgressHelper(ExplorerCore.Properties.Resources.ClearCache, ExplorerCore.Properties.Resources.ClearCacheMsg, ""))
            {
                foreach (MapItem mapItem in currentCore.Map.Descendants)
                {
                    // Each layer is handled in its own try, so one failing service does not stop
                    // the others.
                    try
                    {
                        if (mapItem is ServiceLayer)
                        {
                            ((ESRI.ArcGISExplorer.Mapping.ServiceLayer)mapItem).ClearCache();
                            ((ESRI.ArcGISExplorer.Mapping.ServiceLayer)mapItem).InternalReconnect();
                        }
                    }
                    catch { }
                }
            }
        }

        public static MapItem GetServiceChildParent(MapItem item)
        {
            // Walks up through ServiceChildLayer parents. Returns null when the chain reaches
            // anything other than a ServiceLayer, including an item with no parent.
            if (item.Parent is ServiceLayer)
                return item.Parent as MapItem;
            else if (item.Parent is ServiceChildLayer)
                return GetServiceChildParent(item.Parent as MapItem);
            return null;
        }

        public static string GetAttributeValue(XmlNode xmlNode, string attrName, string defaultValue)
        {
            // A missing attribute gives defaultValue, while an empty attribute gives the empty
            // string.
            XmlNode attrNode = xmlNode.Attributes.GetNamedItem(attrName);
            if (attrNode != null)
                return attrNode.Value;

            return defaultValue;
        }

        public static bool GetAttributeValue(XmlNode xmlNode, string attrName, bool defaultValue)
        {
            bool result = defaultValue;
            XmlNode attrNode = xmlNode.Attributes.GetNamedItem(attrName);
            // A present attribute that is not true or false (in any case) yields false, not
            // defaultValue, because TryParse overwrites result when it fails.
            if (attrNode != null)
                bool.TryParse(attrNode.Value, out result);

            return result;
        }

        public static int GetAttributeValue(XmlNode xmlNode, string attrName, int defaultValue)
        {
            int value = defaultValue;
            XmlNode attrNode = xmlNode.Attributes.GetNamedItem(attrName);
            // A present attribute that does not parse yields 0, not defaultValue.
            if (attrNode != null)
                int.TryParse(attrNode.Value, out value);
            return value;
        }

        public static void CreateAttribute(XmlNode xmlNode, string attrName, string value)
        {
            XmlAttribute attr = xmlNode.OwnerDocument.CreateAttribute(attrName);
            attr.Value = value;
            // Append replaces an attribute of the same name, so calling this twice leaves the
            // later value.
            xmlNode.Attributes.Append(attr);
        }

        public static bool CompareFiles(string path1, string path2)
        {
            // Identical path strings count as equal without opening anything. Differently written
            // paths to one file are still opened and compared.
            if (path1 == path2)
                return true;
            
            // FileMode.Open throws if either file is missing. The length check comes first, so the
            // byte loop only runs on same-size files.
            using (FileStream fs1 = new FileStream(path1, FileMode.Open, FileAccess.Read))
            using (FileStream fs2 = new FileStream(path2, FileMode.Open, FileAccess.Read))
            {
                if (fs1.Length != fs2.Length)
                    return false;

                while (fs1.Position < fs1.Length)
                {
                    if (fs1.ReadByte() != fs2.ReadByte())
                        return false;
                }
                return true;
            }
        }

        public static string[] GetFilesInDirectory(string path, string extension)
        {
            List<string> files = new List<string>();
            // The pattern *.ext with a three-letter extension also matches longer ones, such as
            // .html for .htm. The exact, case-sensitive comparison below keeps only files whose
            // extension equals extension.
            foreach (string file in Directory.GetFiles(path, "*" + extension))
            {
                if (Path.GetExtension(file) == extension)
                    files.Add(file);
            }

            return files.ToArray();
        }

        /// <summary>
        /// This method parses a delimited string into subitems
        /// </summary>
        /// <param name="line">The string to parse</param>
        /// <param name="delimiter">The delimiter to use. To delimit by tab, set this parameter to "\t"</param>
        /// <param name="qualifier">An indentifier that indicates that the delimiter is within the 
        /// subitems. For example, if the comma is the delimiter, but this character is within the items,
        /// as in the case of addresses, then the qualifier would be a quotation mark. To not use a qualifier,
        /// set this parameter to "".</param>
        /// <param name="consecutiveDelimiter">Determines if more than one consecutive delimiters are
        /// collapsed into one.</param>
        /// <returns>The parsed subitems</returns>
        public static List<string> ParseString(string line, string delimiter, string qualifier, bool consecutiveDelimiter)
        {
            List<string> ParsedString = new List<string>();
            string item = "";
            int len;
            int qualFirstOccur;
            bool delimIsWithinSubItem = false;
            bool usingQualifiers = false;

            if (!qualifier.Equals(""))
                usingQualifiers = true;

            // Each pass cuts one item off the front of line and searches again from index 0, so
            // delimOccur is always relative to what remains. Example with delimiter "," and
            // qualifier "\"": x,"a,b",y gives x, a,b and y.
            int delimOccur = line.IndexOf(delimiter, 0);

            //If no delimiters found, the whole line is the only item.
            if (delimOccur == -1)
            {
                // This single item is returned untrimmed and keeps any qualifiers.
                ParsedString.Add(line);
                return ParsedString;
            }

            do
            {
                len = line.Length;
                // An opening qualifier before the next delimiter means that delimiter may sit
                // inside a quoted part. The block below then moves delimOccur to the first
                // delimiter after the closing qualifier. This only applies when the qualifier is
                // non-empty and differs from the delimiter.
                qualFirstOccur = line.IndexOf(qualifier, 0);

                //the qualifier could be anywhere within the logline
                if ((delimOccur > qualFirstOccur) && (qualFirstOccur != -1) && (delimiter.CompareTo(qualifier) != 0) && (qualifier.CompareTo("") != 0))
                {
                    bool foundOccurAfter = false;
                    int firstQualifierIndex;
                    int secondQualifierIndex = 0;

                    firstQualifierIndex = qualFirstOccur;

                    qualFirstOccur = line.IndexOf(qualifier, ++qualFirstOccur);
                    // With no closing qualifier the loop ends here, so the rest of the line,
                    // delimiters included, becomes the last item.
                    if (qualFirstOccur == -1)
                        //qualifiers missing
                        break;

                    secondQualifierIndex = qualFirstOccur;

                    foundOccurAfter = true;

                    // Steps delimOccur forward one delimiter at a time until it lies past the
                    // closing qualifier.
                    do
                    {
                        if (delimOccur > qualFirstOccur)
                            break;

                        //if delim is not the first item in item
                        //then assign the item everything occurring 
                        //prior to the delimeter
                        //because it is either a subitem that happens to have
                        //qualifiers in the subitem, or
                        //it is a row with no qualifiers

                        int prev = delimOccur;
                        int index = line.IndexOf(delimiter, ++prev);

                        delimIsWithinSubItem = true;

                        if (index == -1) //end of line.  we've hit all qualifiers.
                        {
                            delimOccur = len;
                            break;
                        }

                        int start = delimOccur + 1;
                        int end = line.IndexOf(delimiter, start);

                        //this is a special case scenario
                        //where we get 
                        //"my comment here"","","","","","","","0"
                        // and we need every comma following the qualifier
                        //that is not the last delimiter to be included in the QUALiFIER
                        //based logic.
                        while (end - delimOccur == 1)
                        {
                            start = end + 1;
                            end = line.IndexOf(delimiter, start);
                            delimOccur++;
                        }

                        delimOccur = line.IndexOf(delimiter, ++delimOccur);

                    } while (qualFirstOccur > delimOccur);

                    if (foundOccurAfter == true)
                    {
                        //removes qualifiers
                        line = line.Remove(firstQualifierIndex, 1);
                        // Removing the opening qualifier shifts the closing one left by one, hence
                        // the pre-decrement. delimOccur moves back by two for the same reason.
                        // Example: "a,b",y becomes a,b,y and delimOccur goes from 5 to 3.
                        line = line.Remove(--secondQualifierIndex, 1);
                        len -= 2;
                        delimOccur -= 2;
                    }

                }

                // the feature has consecutive delimiters
                if ((consecutiveDelimiter == true) && (delimIsWithinSubItem == false))
                {
                    // When collapsing, a delimiter directly after the current one is deleted and
                    // the pass restarts without emitting an item. So a,,b yields a and b instead
                    // of a, an empty item and b.
                    int start = delimOccur + 1;
                    int end = line.IndexOf(delimiter, start);

                    if (end - delimOccur == 1)
                    {
                        line = line.Remove(end, 1);
                        len--;
                        continue;
                    }
                }

                //add the item to the collection
                item = line.Substring(0, delimOccur);
                // Items are trimmed, so leading and trailing spaces never survive, even inside
                // qualified items.
                item = item.Trim();

                if (usingQualifiers == true)
                {
                    //removing the qualifiers, if the whole subitem is 
                    //enclosed within qualifiers only
                    int length = item.Length;
                    int firstOccurance = item.IndexOf(qualifier, 0);
                    int lastOccurance = item.LastIndexOf(qualifier);

                    if ((firstOccurance == 0) && (lastOccurance == length)) // this item starts and ends with a qualifier
                    {
                        item = item.Remove(--lastOccurance, 1); // remove last qual first
                        item = item.Remove(firstOccurance, 1); // remove first qual
                    }
                }

                ParsedString.Add(item);

                delimOccur++;

                if (delimOccur > len)
                {
                    //we've hit the end of the line.... should never get here.
                    break;
                }

                // The emitted item and its delimiter are cut off, so the next search starts at 0
                // again.
                line = line.Substring(delimOccur, len - delimOccur);
                delimOccur = line.IndexOf(delimiter, 0);

            } while (delimOccur != -1);

            //remove qualifiers from isolated items, if items is not delim
            if ((delimiter.CompareTo(qualifier) != 0) && (qualifier.CompareTo("") != 0))
            {
                // Only the first pair of qualifiers in the final item is removed, and a lone
                // qualifier is kept.
                int qualFirtsOccur = line.IndexOf(qualifier, 0);
                if (qualFirtsOccur != -1)
                {
                    int qualSecOccur = line.IndexOf(qualifier, ++qualFirtsOccur);

                    if (qualSecOccur != -1)
                    {
                        line = line.Remove(--qualFirtsOccur, 1);
                        line = line.Remove(--qualSecOccur, 1);
                    }

                }
            }

            //add last item to the collection
            line = line.Trim();

            ParsedString.Add(line);
            return ParsedString;
        }

        #region Selected Item Utility
        /// <summary>
        /// Returns true if the selection contains only items of the specified type
        /// </summary>
        /// <param name="type">The type to test</param>
        /// <returns>True if every selected item is of the type</returns>
        public static bool SelectedItemsAreOfType(Type type)
        {
            return SelectedItemsAreOfType(new Type[] { type });
        }

        /// <summary>
        /// Returns true if the selection contains only items of the specified types
        /// </summary>
        /// <param name="types">The types to test</param>
        /// <returns>True if every selected item is of one of the types</returns>
        public static bool SelectedItemsAreOfType(Type[] types)
        {
            SelectedItemsCollection selectedItems = AppCore.Current.SelectedItems;
            // An empty selection is reported as false, not as vacuously true.
            if (selectedItems.Count == 0)
                return false;

            foreach (MapItem item in selectedItems)
            {
                bool one = false;
                foreach (Type type in types)
                {
                    if (type.IsInstanceOfType(item))
                    {
                        one = true;
                        break;
                    }
                }
                if (!one)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true if all the selected items have point symbols
        /// Determined by looking at the geometry type for feature layers, GeoRSS, and Notes
        /// </summary>
        /// <value>True if all the selected items have point symbols</value>
        public static bool SelectedItemsHavePointSymbols
        {
            get
            {
                // An empty selection yields true. Items other than feature layers, GeoRSS layers
                // and notes with valid geometry keep GeometryType.Unknown, so they make the result
                // false.
                foreach (MapItem item in AppCore.Current.SelectedItems)
                {
                    GeometryType geomType = GeometryType.None;
                    bool hasSymbol = false;
                    Symbol symbol = null;

                    if (item is FeatureLayer)
                    {
                        FeatureLayer layer = item as FeatureLayer;
                        hasSymbol = true;
                        symbol = layer.Renderer.GetSymbol();
                        geomType = layer.GeometryType;
                    }

                    if (item is GeoRssLayer)
                    {
                        geomType = ((GeoRssLayer)item).GeometryType;
                    }

                    if (item is Note && Note.HasValidGeometry((Note)item))
                        geomType = ((Note)item).Graphic.Geometry.GeometryType;

                    // && binds tighter than ||: a feature layer without a symbol fails, and so
                    // does any geometry that is not a point or multipoint.
                    if (hasSymbol && symbol == null || geomType != GeometryType.Multipoint && geomType != GeometryType.Point)
                        return false;
                }
                return true;
            }
        }
        #endregion Selected Item Utility

        public static bool HasInvalidLayers(Basemap basemap)
        {
            if (basemap == null)
                return false;

            // Only disconnected layers whose status reports an error count, and a null basemap
            // counts as having none.
            foreach (Layer layer in basemap.Map.GetDisconnectedLayers())
            {
                if (layer.ConnectionStatus.HasError)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Validates the specified filename and returns a unique version of it
        /// by appending an integer at the end of a base pathname,
        /// before its file extension if it has one.
        ///
        /// Example:
        ///     C:\temp\touchyfeely.txt 
        ///     becomes 
        ///     C:\temp\touchyfeely1.txt
        /// </summary>
        /// <param name="fileName">The file name, replaced by the unique file name</param>
        public static void GetUniqueFileName(ref string fileName)
        {
            int i = 0;
            if (File.Exists(fileName))
            {
                string baseName = "";
                FileInfo fileInfo = new FileInfo(fileName);
                if (!string.IsNullOrEmpty(fileInfo.Extension))
                    baseName = fileInfo.FullName.Substring(0, fileInfo.FullName.LastIndexOf("."));
                else
                    baseName = fileInfo.FullName;

                // Numbering restarts at 1 on each call and rises until a free name is found. A
                // name that does not exist yet is returned unchanged.
                while (File.Exists(fileName))
                {
                    i++;
                    fileName = baseName + i + fileInfo.Extension;
                }
            }
        }

        public static string GetUniqueTempFoldername()
        {
            string foldername;
            do
            {
                // GetTempPath ends with a separator, so the GUID names a new folder inside the
                // temp folder. That folder is created before returning.
                foldername = Path.GetTempPath() + Guid.NewGuid().ToString();
            }
            while (Directory.Exists(foldername));
            Directory.CreateDirectory(foldername);
            return foldername;
        }

        public static void ApplySymbolToSelectedItems(Symbol symbol)
        {
            using (AppCore.Current.StartEditOperation())
            using (MapView.ActiveView.MapDisplay.SuspendDisplay())
            {
                foreach (MapItem mapItem in AppCore.Current.SelectedItems)
                {
                    FeatureLayer layer = mapItem as FeatureLayer;
                    // Feature and GeoRSS layers change only when the symbol type fits their
                    // geometry type.
                    if (layer != null &&
                        Symbol.GeometryTypeToSymbolType(layer.GeometryType) == symbol.SymbolType)
                    {
                        // A generic renderer is replaced by a SimpleRenderer; any other renderer
                        // keeps its setup and only has its symbol set.
                        if (layer.Renderer.IsGenericFeatureRenderer)
                            layer.Renderer = new SimpleRenderer(symbol);
                        else
                            layer.Renderer.SetSymbol(symbol);
                    }
                    Note note = mapItem as Note;
                    if (note != null && note.Graphic != null)
                    {
                        // A note takes the symbol if it fits the note's geometry, or if it matches
                        // the type of the note's current symbol.
                        if ((note.Graphic.Geometry != null && Symbol.GeometryTypeToSymbolType(note.Graphic.Geometry.GeometryType) == symbol.SymbolType) ||
                            note.Graphic.Symbol.SymbolType == symbol.SymbolType)
                            note.Graphic.Symbol = symbol;
                    }
                    GeoRssLayer geoRssLayer = mapItem as GeoRssLayer;
                    if (geoRssLayer != null &&
                        Symbol.GeometryTypeToSymbolType(geoRssLayer.GeometryType) == symbol.SymbolType)
                    {
                        geoRssLayer.Renderer.SetSymbol(symbol);
                    }
                }
            }
        }

        public static void SetDisplayMode(DisplayMode displayMode)
        {
            using (ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.SuspendInteraction())
            {
                try
                {
                    // Control and document are set together so both report the same mode. The
                    // space navigator is started only on entering 3D and stopped only on entering
                    // 2D, and only when enabled on the view.
                    MapView.ActiveView.MapControl.DisplayMode = displayMode;
                    AppCore.Current.Document.Properties.DisplayMode = displayMode;
                    if (displayMode == DisplayMode.Display3D && MapView.ActiveView.SpaceNavigator)
                        ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.StartSpaceNavigator();
                    else if (displayMode == DisplayMode.Display2D && MapView.ActiveView.SpaceNavigator)
                        ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.StopSpaceNavigator();
                }
                catch
                {
                }
            }
        }

        public static bool IsPkInfo(string fileOrURL)
        {
            // Any well-formed URI string, relative or absolute, passes before the extension is
            // looked at. The extension test ignores case.
            if (Uri.IsWellFormedUriString(fileOrURL, UriKind.RelativeOrAbsolute))
                return true;
            else if (string.Compare(".pkinfo", Path.GetExtension(fileOrURL), true) == 0)
                return true;

            return false;
        }

        public static bool IsLYR(string fileOrURL)
        {
            // Same rule as IsPkInfo, with .lyr.
            if (Uri.IsWellFormedUriString(fileOrURL, UriKind.RelativeOrAbsolute))
                return true;
            else if (string.Compare(".lyr", Path.GetExtension(fileOrURL), true) == 0)
                return true;

            return false;
        }

        public static bool UrlEqual(string url1, string url2)
        {
            // Empty, null or non-absolute strings never compare equal, even to themselves.
            // Otherwise Uri equality is used, so host case does not matter.
            if (string.IsNullOrEmpty(url1) || string.IsNullOrEmpty(url2))
                return false;

            if (!Uri.IsWellFormedUriString(url1, UriKind.Absolute)
                || !Uri.IsWellFormedUriString(url2, UriKind.Absolute))
                return false;

            return new Uri(url1) == new Uri(url2);
        }

        public static void OpenUrl(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
            }
        }

        public static bool TryConvertStringToInt(string text, out int integer)
        {
            bool ret = true;
            integer = 0;
            try
            {
                // Only FormatException gives false. Null converts to 0 and returns true, and a
                // number outside the Int32 range throws OverflowException. Parsing follows the UI
                // culture, not the formatting culture.
                integer = Convert.ToInt32(text, CultureInfo.CurrentUICulture);
            }
            catch (FormatException)
            {
                ret = false;
            }
            return ret;
        }

        public static bool TryConvertStringToDouble(string text, out double dbl)
        {
            bool ret = true;
            dbl = 0;
            try
            {
                // Same rules as TryConvertStringToInt. With a de-DE UI culture, "1,5" reads as
                // 1.5.
                dbl = Convert.ToDouble(text, CultureInfo.CurrentUICulture);
            }
            catch (FormatException)
            {
                ret = false;
            }
            return ret;
        }


        #region Slider Value to Translucency Display Value
        /// <summary>
        /// Slider positions 0 to 50 cover 0 to 1, and each step above 50 adds 0.2, so 51 gives 1.2
        /// and 100 gives 11. Results are rounded to one place: 25 and 26 both give 0.5.
        /// </summary>
        public static double FromSliderValue(int sliderPos)
        {
            double value = 1;
            if (sliderPos > 50)
            {
                value = ((double)(sliderPos - 45)) / 5;
            }
            else
            {
                value = ((double)sliderPos) / 50;
            }

            return RoundToOnePlace(value);
        }

        public static double RoundToOnePlace(double arg)
        {
            // Adding 0.5 before the truncating cast rounds half up for non-negative values: 0.46
            // gives 0.5 and 0.44 gives 0.4.
            long value = (long)((arg * 10) + 0.5);
            return value / 10.0;
        }

        public static int ToSliderValue(double value)
        {
            // Inverse of FromSliderValue: 3.0 gives 60 and 0.5 gives 25. The cast truncates, so a
            // value between slider steps falls to the step below.
            double sliderPos = value > 1 ? 45 + (value * 5) : 50 * value;
            return (int)sliderPos;
        }
        #endregion Slider Value to Translucency Display Value

        #region Coordinate Entry Utility
        public static Rectangle GetPopupWorkArea()
        {
            ESRI.ArcGIS.Desktop.Framework.Window window = ESRI.ArcGIS.Desktop.Framework.Application.Window;
            Rectangle displayRect = MapView.ActiveView.MapControl.RectangleToScreen(MapView.ActiveView.MapControl.Bounds);

            // A negative inflate trims STANDARD_X_GAP pixels off both the top and the bottom of
            // the map area. The horizontal span comes from the application window, so popups may
            // extend beyond the map control.
            displayRect.Inflate(0, -STANDARD_X_GAP);
            return new Rectangle(window.Location.X, displayRect.Top, window.Width, displayRect.Height);
        }

        /// <summary>
        /// Places a box of desiredSize beside targetLocation, on the side with more room, with
        /// STANDARD_X_GAP pixels between them. The box is shrunk to what fits, centered vertically
        /// on the point, then clamped to the working area.
        /// </summary>
        public static Rectangle FitRectangle(Rectangle workingArea, System.Drawing.Point targetLocation, Size desiredSize)
        {
            bool pointIsLeft = targetLocation.X < (workingArea.Left + workingArea.Right) / 2;

            // Example: with a working area 0 to 1000 wide and the point at X 200, the box may
            // start at 225 and use up to 775 pixels.
            if (pointIsLeft)
                workingArea = new Rectangle(
                        targetLocation.X + STANDARD_X_GAP,
                        workingArea.Top,
                        workingArea.Right - targetLocation.X - STANDARD_X_GAP,
                        workingArea.Height);
            else
                workingArea = new Rectangle(
                        workingArea.Left,
                        workingArea.Top,
                        targetLocation.X - workingArea.Left - STANDARD_X_GAP,
                        workingArea.Height);

            Size availableSize = new Size(Math.Min(desiredSize.Width, workingArea.Width), Math.Min(desiredSize.Height, workingArea.Height));

            int x = pointIsLeft
                   ? targetLocation.X + STANDARD_X_GAP
                   : targetLocation.X - STANDARD_X_GAP - availableSize.Width;
            // Example: a 300-high box for a point at Y 100 would start at -50. With the area
            // starting at 0, it is moved down to 0.
            int y = targetLocation.Y - availableSize.Height / 2;

            if (y < workingArea.Top)
                y = workingArea.Top;
            if (y + availableSize.Height > workingArea.Bottom)
                y = workingArea.Bottom - availableSize.Height;
            return new Rectangle(x, y, availableSize.Width, availableSize.Height);
        }

        internal static void SizeAndAlignControls(params Control[] controls)
        {
            if (controls.Length == 0)
                return;

            try
            {
                int width = 0;
                int firstW = controls[0].Width;
                int smallestX = int.MaxValue;

                bool diffSizes = false;

                foreach (Control control in controls)
                {
                    width = Math.Max(width, control.Width);
                    if (firstW != control.Width)
                        diffSizes = true;
                    smallestX = Math.Min(smallestX, control.Location.X);
                }

                // Equal widths leave every control where it is, even at different X positions.
                if (!diffSizes)
                    return;

                // we have a mix of sizes
                foreach (Control control in controls)
                {
                    // Example: widths 80 and 100 at X 10 and 20 become two 100-wide controls at X
                    // 10.
                    System.Drawing.Point location = control.Location;
                    location.X = smallestX;
                    control.Width = width;
                    control.Location = location;
                }
            }
            catch
            { }
        }


        #region Resource Finding Cruft

        /// <summary>
        /// Utility method: find the referenced application assembly. Look in the assembly manifest (dependentAssemblies) for the Explorer component
        /// referenced by this entry point.
        /// </summary>
        internal static AssemblyName GetReferencedApplicationAssembly(Assembly assembly)
        {
            // Matches by simple name against this assembly, so the returned name carries the
            // version and key the caller was built against. Returns null when there is no such
            // reference.
            foreach (AssemblyName an in assembly.GetReferencedAssemblies())
                if (an.Name.Equals(Assembly.GetExecutingAssembly().GetName().Name))
                    return an; // e.g. "ArcGISExplorer,Version=1.1.0.1836, Culture=neutral, PublicKeyToken="
            return null;
        }
        #endregion

        public static void FlashGraphic(Graphic graphic)
        {
            // hilite it
            graphic.Highlight = true;

            // and reset the highlite on a timer tick
            Timer t = new ExplorerTimer() { Interval = 500 };
            // The graphic rides on the timer's Tag so the shared handler knows what to
            // unhighlight. The first tick, after 500 ms, disables the timer, so the flash happens
            // once.
            t.Tag = graphic;
            t.Tick += UnhighlightGraphic;
            t.Start();
        }

        private static void UnhighlightGraphic(object sender, EventArgs e)
        {
            ExplorerTimer timer = sender as ExplorerTimer;
            timer.Enabled = false;
            ((Graphic)timer.Tag).Highlight = false;
        }

        #region Delete Directory
        public static bool TryDeleteDirectory(string pathToDir)
        {
            bool ret = true;
            try
            {
                // Deletion is recursive. false covers both a missing folder and a failed delete.
                if (Directory.Exists(pathToDir))
                    Directory.Delete(pathToDir, true);
                else
                    ret = false;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        #endregion
        #endregion

        public static string TransformXMLtoHTML(XmlDocument xmlToDisplay, string stylesheet)
        {
            try
            {
                // The resolver sends the user's default credentials when the stylesheet pulls in
                // other resources.
                XmlResolver resolver = new XmlUrlResolver();
                ((XmlUrlResolver)resolver).Credentials = CredentialCache.DefaultCredentials;

                XslCompiledTransform xslt = new XslCompiledTransform();
                TextReader txtReader = new StringReader(stylesheet);
                XmlReader xmlReader = XmlReader.Create(txtReader);
                // These settings enable the document() function and embedded script blocks in the
                // stylesheet.
                XsltSettings xsltSettings = new XsltSettings(true, true);
                xslt.Load(xmlReader, xsltSettings, resolver);

                TextWriter txtWriter = new StringWriter();
                xslt.Transform(xmlToDisplay, null, txtWriter);
                return ((StringWriter)txtWriter).ToString();
            }
            catch
            {
                // On any failure the raw XML is shown after a bold error message rather than
                // throwing.
                return "<b>" + ExplorerCore.Properties.Resources.ErrorConvertingXML2HTML + "</b><br><br>" + xmlToDisplay.InnerXml.ToString();
            }
        }

        /// <summary>
        /// Determines if the ConnectionException is due to a CoordinateSystemException in the
        /// exception chain
        /// </summary>
        /// <param name="ex">The ConnectionException</param>
        /// <returns>True if is occurred because of a CoordinateSystemException, false otherwise.</returns>
        internal static bool IsCoordinateSystemException(ConnectionException ex)
        {
            bool result = false;
            Exception innerException = ex.InnerException;
            // Only the innermost exception of the chain is tested; a match further out does not
            // count.
            while (innerException.InnerException != null)
                innerException = innerException.InnerException;

            if (innerException is CoordinateSystemException)
                result = true;

            return result;
        }

        /// <summary>
        /// Determines if the ConnectionException is due to an InvalidDataException in the
        /// execption chain
        /// </summary>
        /// <param name="ex">The ConnectionException</param>
        /// <returns>True if is occurred because of an InvalidDataException, false otherwise.</returns>
        internal static bool IsInvalidDataException(ConnectionException ex)
        {
            bool result = false;
            Exception innerException = ex.InnerException;
            // Only the innermost exception of the chain is tested, as in
            // IsCoordinateSystemException.
            while (innerException.InnerException != null)
                innerException = innerException.InnerException;

            if (innerException is ESRI.ArcGISExplorer.InvalidDataException)
                result = true;

            return result;
        }

        /// <summary>
        /// Convert an excel file
        ///     -If the excel file is empty, create a table with header row: x, y, z
        ///     -If not empty, create a table with the same header
        /// </summary>
        /// <param name="connection">Excel connection </param>
        /// <param name="filename">File name</param>
        public static void ExcelImportHelper(string connection, string filename, string ext)
        {
            // The converted text goes to a file of the same name in the temp folder, deleted after
            // the import. Nothing happens when conversion fails.
            string tempFile = Path.GetTempPath() + Path.GetFileName(filename);

            string sName = "";
            //convert Excel xltx to text file
            if (ImportTextGPSHelper.ConvertExcelToTextFile(connection, tempFile, out sName))
            {
                string importfileName = "";
                // Example: C:\data\points.xlsx with sheet name Sheet1 imports into
                // C:\data\points_Sheet1.etx. Without a sheet name it imports into
                // C:\data\points.etx.
                if (string.IsNullOrEmpty(sName))
                    importfileName = filename.Replace(ext, ".etx");
                else
                {
                    string filenameOnly = Path.GetFileNameWithoutExtension(filename);
                    sName = ReplaceInvalidFileNameChars(sName);
                    filenameOnly = filenameOnly + "_" + sName;
                    importfileName = Path.GetDirectoryName(filename) + "\\" + filenameOnly + ".etx";
                }

                // start import
                ImportTextGPSHelper.ImportTextFile(tempFile, importfileName);
                File.Delete(tempFile);
            }
        }

        public static bool CanNavigate(string text)
        {
            Uri uriResult = null;

            string lower10 = "";
            if (text.Length > 0)
                lower10 = text.Substring(0, text.Length < 10 ? text.Length : 10).ToLower();

            bool isURL = lower10.StartsWith("www.") || (Uri.TryCreate(text, UriKind.Absolute, out uriResult)
                                                        &&
                                                        (lower10.StartsWith("http:") ||
                                                        lower10.StartsWith("https:") ||
                                                        lower10.StartsWith("file:") ||
                                                        File.Exists(text))
                                                        );

            return isURL;
        }

        public static bool IsURL(string text)
        {
            Uri uriResult = null;

            string lower10 = "";
            if (text.Length > 0)
                lower10 = text.Substring(0, text.Length < 10 ? text.Length : 10).ToLower();

            // Same as CanNavigate without the file cases; empty text gives false.
            bool isURL = lower10.StartsWith("www.") || (Uri.TryCreate(text, UriKind.Absolute, out uriResult)
                                                        &&
                                                        (lower10.StartsWith("http:") ||
                                                        lower10.StartsWith("https:")
                                                        )
                                                        );

            return isURL;
        }
        #region Export World
        //ungly hack to disable the 'export the world' if the filename contains unicode, defect: FWK00090183
        public static void CheckFileNameForUnicode(ref string fileName, bool extendedASCII)
        {
            // The whole name is replaced, not just the offending characters.
            if (IsFileNameUnicode(fileName, extendedASCII))
                fileName = "arcgis_explorer";
        }

        public static bool IsFileNameUnicode(string fileName, bool extendedASCII)
        {
            string extendedChars = "ÇüéâäàåçêëèïîìÄÅÉôöòûùÿÖÜáíóúñÑªº";
            // Any character above 127 counts unless extendedASCII is set and the character is in
            // extendedChars. Example with extendedASCII: café gives false and Straße gives true.
            for (int i = 0; i < fileName.Length; i++)
            {
                char c = fileName[i];

                if (Convert.ToInt32(c) > 127)
                {
                    if (extendedASCII)
                    {
                        if (extendedChars.IndexOf(fileName[i]) == -1)
                            return true;
                    }
                    else
                        return true;
                }
            }

            return false;
        }
        #endregion Export World

        #region NetworkLink MRU
        public static void UpdateMruList(string newValue, NetworkLinkFileType type)
        {
            // The new value goes first, earlier copies of it are dropped, and the list is cut to
            // ten. Example: b, a, c updated with a becomes a, b, c. The comparison is
            // case-sensitive.
            IEnumerable<string> updatedMruList = (new[] { newValue }).Concat(ReadMruList(type).Where(l => l != newValue)).Take(10);

            WriteMruList(updatedMruList, type);
        }

        public static IEnumerable<string> ReadMruList(NetworkLinkFileType type)
        {
            IList<string> mruList = new List<string>();

            ESRI.ArcGIS.Desktop.Framework.SettingsList list = null;
            if (type == NetworkLinkFileType.KML)
                list = E3Environment.Settings.EditList("KMLNetworkLinkList");
            else if (type == NetworkLinkFileType.ImageOverlay)
                list = E3Environment.Settings.EditList("ImageOverlayNetworkLinkList");
            else if (type == NetworkLinkFileType.Audio)
                list = E3Environment.Settings.EditList("AudioNetworkLinkList");


            foreach (ESRI.ArcGIS.Desktop.Framework.Settings node in list)
            {
                string text = "";
                node.ReadValue("text", ref text);
                mruList.Add(text);
            }

            return mruList;
        }
 
        #endregion NetworkLink MRU

        #region Locale helper
        //  Get currently installed Locale
        public static string GetLocaleInstalled()
        {
            // ProductLanguage under the product's CoreRuntime key is read from the current user
            // first, then from the local machine. With neither, 1033 is used.
            string r = Path.Combine(ESRI.ArcGISExplorer.Internal.Environment.ProductVersionKey, @"CoreRuntime");
            object pl = null;
            int id = 1033;

            // Check Current User
            RegistryKey reg_key = Registry.CurrentUser.CreateSubKey(r);
            // CreateSubKey creates the per-user key when it is absent, so the copy below has
            // somewhere to go.
            if (reg_key != null)
                pl = reg_key.GetValue("ProductLanguage");

            if (pl != null)
            {
                id = Convert.ToInt32(pl);
                reg_key.Close();
            }
            // Check LocalMachine
            else
            {
                RegistryKey machine_key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(r);
                if (machine_key != null)
                {
                    pl = machine_key.GetValue("ProductLanguage");
                    machine_key.Close();
                }

                if (pl != null)
                    id = Convert.ToInt32(pl);

                // Add to Current User
                if (reg_key != null)
                {
                    // The machine value, or the 1033 default, is copied to the current user as a
                    // DWORD, so the next call finds it there.
                    reg_key.SetValue("ProductLanguage", id, RegistryValueKind.DWord);
                    reg_key.Close();
                }
            }

            return MatchLanguageID2Locale(id);
        }

        // http://msdn.microsoft.com/en-us/library/ms912047(WinEmb.10).aspx
        // http://en.wikipedia.org/wiki/Language_Code_Identifier
        public static string MatchLanguageID2Locale(int id)
        {
            switch (id)
            {
                case 1033:// en-US
                    return "en-US";
                case 1034: // es-ES
                    return "es-ES";
                case 2052: // zh-CN
                    return "zh-CN";
                case 1036: // fr-FR
                    return "fr-FR";
                case 1031: // de-DE
                    return "de-DE";
                case 1041:  // ja-JP
                    return "ja-JP";
                // Other identifiers go through CultureInfo, which throws for an identifier it does
                // not know.
                default:
                    // gets full name 1033: English (United States)
                    CultureInfo ci = new CultureInfo(id);
                    // gets Locale value 
                    return ci.Name;
            }
        }

        // http://msdn.microsoft.com/en-us/library/ms912047(WinEmb.10).aspx
        // http://en.wikipedia.org/wiki/Language_Code_Identifier
        public static int MatchLocale2LanguageID(string locale)
        {
            switch (locale)
            {
                case "en-US":
                    return 1033;
                case "es-ES":
                    return 1034;
                case "zh-CN":
                    return 2052;
                case "fr-FR":
                    return 1036;
                case "de-DE":
                    return 1031;
                case "ja-JP":
                    return 1041;
                default:
                    // Other names go through CultureInfo, which throws for a name it does not
                    // know. The six listed pairs match the first switch in both directions.
                    CultureInfo ci = new CultureInfo(locale);
                    return ci.LCID;
            }
        }
        #endregion Locale helper


        #region private area
        internal static void WriteMruList(IEnumerable<string> values, NetworkLinkFileType type)
        {
            ESRI.ArcGIS.Desktop.Framework.SettingsList list = null;
            if (type == NetworkLinkFileType.KML)
                list = E3Environment.Settings.EditList("KMLNetworkLinkList");
            else if (type == NetworkLinkFileType.ImageOverlay)
                list = E3Environment.Settings.EditList("ImageOverlayNetworkLinkList");
            else if (type == NetworkLinkFileType.Audio)
                list = E3Environment.Settings.EditList("AudioNetworkLinkList");


            // ReadMruList returns a filled List, so the lazy sequence built by UpdateMruList does
            // not depend on the settings list cleared here. Entries are rewritten in enumeration
            // order, each appended at the end.
            list.Clear();
            foreach (string value in values)
            {
                ESRI.ArcGIS.Desktop.Framework.Settings node = list.Insert(list.Count);
                node.WriteValue("text", value);
            }
        }

        /// <summary>
        /// Builds the world file name next to the image, plus the .aux.xml name. A null or empty
        /// fileName leaves both refs unchanged.
        /// </summary>
        internal static void LookupWorldfile(string fileName, ref string worldFile, ref string auxFile)
        {
            if (string.IsNullOrEmpty(fileName))
                return;

            // construct the world file name.  strip the 2nd and 3rd characters from the image file extension, and append a "w".   4/4/07:  Not anymore, some worldfile names are .tfw
            // tiff would be .tfw
            // can't have a length of 2
            // .aux.xml is the only extension could have a length of 11
            // .tiff is the only extension could have a length of 5

            string ext = Path.GetExtension(fileName);
            // Example: photo.tiff gives photo.tfw and photo.jpg gives photo.jgw. The middle letter
            // of a three-letter extension is dropped and w is appended below.
            if (ext.Length == 5)
                ext = ext.Remove(2, 2);      // .tiff -> .tfw
            else if (ext.Length < 3 || ext.Length > 5)     // can't have a length of 2
                ext += "w";
            else
                ext = ext.Remove(2, 1);

            ext += "w";

            // worldFile keeps the image's folder and base name. auxFile is the full image name
            // plus .aux.xml, so photo.jpg gives photo.jpg.aux.xml.
            worldFile = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + ext;

            // construct the world file aux file name
            auxFile = fileName + ".aux.xml";
        }

        /// <summary>
        /// Fits the bitmap into the current display, maps its corners to WGS 1984 and writes a
        /// world file. On success imageExtent and both pixel sizes are set. A missing display
        /// returns false and leaves error unchanged. A corner off the map or a write failure
        /// returns false with a resource message in error.
        /// </summary>
        internal static bool FitRasterToDisplay(bool isRefitting, int widthBitmap, int heightBitmap, ref double pixelSizeX, ref double pixelSizeY, string worldFile, ref Envelope imageExtent, ref string error)
        {
            MapDisplay display = MapView.ActiveView.MapDisplay;

            if (display == null)
                return false;

            display.Tilt(90.0);

            // draw a rect in the middle based on the dims of the photo
            ESRI.ArcGISExplorer.Geometry.Point mapPointTopLeft;
            ESRI.ArcGISExplorer.Geometry.Point mapPointBottomRight;

            System.Drawing.Point displayPointTopLeft = new System.Drawing.Point();
            System.Drawing.Point displayPointBottomRight = new System.Drawing.Point();

            // draw a rectangle with the same aspect ratio as the photo, and fit it to the display coordinates. Take the largest area possible:  display rect if necessary.

            if (widthBitmap > display.Size.Width || heightBitmap > display.Size.Height)      // shouldn't happen, but....
            {
                // A bitmap larger than the display in either direction is scaled down with its
                // aspect ratio kept, and centered on the other axis.
                float ratioBitmap = (float)widthBitmap / (float)heightBitmap;
                float ratioDisplay = (float)display.Size.Width / (float)display.Size.Height;

                Size sizeAspectFitDisplayRect = Size.Empty;
                float ratio;

                // Example: a 2000x1000 bitmap on a 1000x800 display has ratios 2 and 1.25. It gets
                // scale 0.5 and height 500, spanning (0,150) to (1000,650).
                if (ratioBitmap > ratioDisplay)   // width constrained
                {
                    ratio = (float)display.Size.Width / (float)widthBitmap;

                    float heightScaled = ratio * heightBitmap;
                    int top = (int)(display.Size.Height - heightScaled) / 2;
                    sizeAspectFitDisplayRect = new Size(new System.Drawing.Point(0, top));
                    sizeAspectFitDisplayRect.Width = display.Size.Width;
                    sizeAspectFitDisplayRect.Height = (int)heightScaled;

                    displayPointTopLeft.X = 0;
                    displayPointTopLeft.Y = top;

                    displayPointBottomRight.X = sizeAspectFitDisplayRect.Width;
                    displayPointBottomRight.Y = top + (int)heightScaled;
                }
                else if (ratioBitmap < ratioDisplay)   // height constrained
                {
                    // Example: a 1000x2000 bitmap on a 1000x800 display gets scale 0.4 and width
                    // 400, spanning (300,0) to (700,800).
                    ratio = (float)display.Size.Height / (float)heightBitmap;
                    float widthScaled = ratio * widthBitmap;
                    int left = (int)((display.Size.Width - widthScaled) / 2);
                    sizeAspectFitDisplayRect = new Size(new System.Drawing.Point(left, 0));
                    sizeAspectFitDisplayRect.Width = (int)widthScaled;
                    sizeAspectFitDisplayRect.Height = display.Size.Height;

                    displayPointTopLeft.X = left;
                    displayPointTopLeft.Y = 0;

                    displayPointBottomRight.X = left + sizeAspectFitDisplayRect.Width;
                    displayPointBottomRight.Y = sizeAspectFitDisplayRect.Height;
                }

                // if it wasn't width or height constrained, then we're in
                if (sizeAspectFitDisplayRect.IsEmpty)
                {
                    displayPointTopLeft.X = 0;
                    displayPointTopLeft.Y = 0;

                    displayPointBottomRight.X = widthBitmap;
                    displayPointBottomRight.Y = heightBitmap;
                }
            }
            else
            {
                // create a rectangle the same dims as the photo
                displayPointTopLeft.X = (display.Size.Width - widthBitmap) / 2;
                // A bitmap that fits keeps one display pixel per image pixel and is centered.
                // Example: 400x300 on a 1000x800 display spans (300,250) to (700,550).
                displayPointTopLeft.Y = (display.Size.Height - heightBitmap) / 2;

                displayPointBottomRight.X = displayPointTopLeft.X + widthBitmap;
                displayPointBottomRight.Y = displayPointTopLeft.Y + heightBitmap;
            }

            mapPointTopLeft = display.ConvertToMapPoint(displayPointTopLeft);
            mapPointBottomRight = display.ConvertToMapPoint(displayPointBottomRight);

            if (mapPointTopLeft == null || mapPointBottomRight == null)
            {
                error = ExplorerCore.Properties.Resources.GeoreferenceZoomInCloser;
                return false;
            }

            // Projecting to WGS 1984 puts the extent and the world file in longitude and latitude,
            // whatever the map's coordinate system.
            mapPointTopLeft = GeometryOperations.Project(mapPointTopLeft, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as ESRI.ArcGISExplorer.Geometry.Point;
            mapPointBottomRight = GeometryOperations.Project(mapPointBottomRight, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as ESRI.ArcGISExplorer.Geometry.Point;

            if (mapPointTopLeft.IsEmpty || mapPointBottomRight.IsEmpty)
            {
                error = ExplorerCore.Properties.Resources.GeoreferenceZoomInCloser;
                return false;
            }

            // Envelope takes xmin, ymin, xmax, ymax. So the bottom-right Y is the minimum and the
            // top-left Y the maximum.
            imageExtent = new Envelope(mapPointTopLeft.X, mapPointBottomRight.Y, mapPointBottomRight.X, mapPointTopLeft.Y);

            // Example: an extent 0.4 degrees wide over 400 pixels gives a pixel size of 0.001.
            pixelSizeX = imageExtent.Width / widthBitmap;
            pixelSizeY = imageExtent.Height / heightBitmap;

            // write the world file

            StringBuilder worldFileContents = new StringBuilder();

            // Pixel size in the x direction
            worldFileContents.AppendLine(pixelSizeX.ToString(CultureInfo.InvariantCulture));

            // Rotation about the y axis
            worldFileContents.AppendLine("0.000000000000");

            // Rotation about the x axis
            worldFileContents.AppendLine("0.000000000000");

            // Negative pixel size in the y direction
            worldFileContents.AppendLine("-" + pixelSizeY.ToString(CultureInfo.InvariantCulture));

            // x coordinate of the upper left pixel
            worldFileContents.AppendLine(mapPointTopLeft.X.ToString(CultureInfo.InvariantCulture));

            // y coordinate of the upper left pixel
            worldFileContents.AppendLine(mapPointTopLeft.Y.ToString(CultureInfo.InvariantCulture));

            // write out the text file to the world file to local disk

            try
            {
                // StreamWriter replaces an existing world file of that name. Any failure while
                // writing is reported as GeoreferenceWriteError.
                using (StreamWriter outFile = new StreamWriter(worldFile))
                {
                    outFile.Write(worldFileContents.ToString());
                }
            }
            catch
            {
                error = ExplorerCore.Properties.Resources.GeoreferenceWriteError;
                return false;
            }

            return true;

        }

        internal static void CreateXMLRow(XmlDocument xmlToDisplay, Row row, Collection<string> fieldsToDisplay)
        {
            // Expects a document with a FieldsDoc/Fields element. Each requested column adds a
            // Field with FieldName, FieldValue and FieldType children.
            XmlNode FieldsNode = xmlToDisplay.SelectSingleNode("FieldsDoc/Fields");

            try
            {
                // Any exception ends the loop without a message, and fields already appended stay
                // in the document.
                for (int i = 0; i < fieldsToDisplay.Count; i++)
                {
                    string fieldName = fieldsToDisplay[i];

                    int index = row.Table.Columns.FindColumn(fieldName);
                    Column column = row.Table.Columns[index];

                    XmlNode FieldNode = xmlToDisplay.CreateElement("Field");

                    XmlNode FieldNameNode = xmlToDisplay.CreateElement("FieldName");
                    FieldNameNode.InnerXml = column.AliasName;

                    // by default, value not calculated yet. 
                    // if it is, then get the value into a string, 
                    // and this might throws an exception if it cannot cast, in this case, you cannot call row.Values.GetCodedName(col.Name)
                    // if not, getting the coded name might also throw an exception.
                    // therefore, we need to do three try/catches here.
                    XmlNode FieldValueNode = xmlToDisplay.CreateElement("FieldValue");
                    // A null value gives an empty FieldValue, and a non-empty coded name wins over
                    // the raw value.
                    if (row.Values[column.Name] == null)
                        FieldValueNode.InnerXml = "";
                    else
                    {
                        try //try calculating the coded name first, works for coded value domains and for raster values
                        {
                            if (row.Values.GetCodedName(column.Name) != "")
                                FieldValueNode.InnerXml = row.Values.GetCodedName(column.Name).Trim();
                            else //try getting the coded value.. works for description filters
                                FieldValueNode.InnerXml = row.Values[column.Name].ToString().Trim();
                        }
                        catch
                        {
                            string value = row.Values[column.Name].ToString();
                            try
                            {
                                // InnerText escapes markup in the value; InnerXml is the last
                                // resort.
                                FieldValueNode.InnerText = value.Trim();
                            }
                            catch
                            {
                                FieldValueNode.InnerXml = value.Trim();
                            }
                        }
                    }

                    XmlNode FieldTypeNode = xmlToDisplay.CreateElement("FieldType");
                    FieldTypeNode.InnerXml = column.Type.ToString();

                    FieldNode.AppendChild(FieldNameNode);
                    FieldNode.AppendChild(FieldValueNode);
                    FieldNode.AppendChild(FieldTypeNode);

                    FieldsNode.AppendChild(FieldNode);
                    if (column.Type == ColumnType.Raster && row.Values[column.Name] != null)
                    {
                        // Raster values are saved as PNG under rasterImages in the temp folder,
                        // named table_objectid_rastervalue.png. The file path then replaces the
                        // text value.
                        Raster raster = row.Values[column.Name] as Raster;

                        using (Bitmap bitmap = raster.GetBitmap())
                        {
                            string rasterImagesFolder = Path.GetTempPath();
                            rasterImagesFolder += "rasterImages\\";

                            if (!Directory.Exists(rasterImagesFolder))
                            {
                                System.IO.Directory.CreateDirectory(rasterImagesFolder);
                            }

                            string rContent = Path.Combine(rasterImagesFolder, row.Table.Name + "_" + row.ObjectID.ToString() + "_rastervalue.png");

                            bitmap.Save(rContent, System.Drawing.Imaging.ImageFormat.Png);

                            FieldValueNode.InnerXml = rContent;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        internal static int GetNameFieldIndex(Row row)
        {
            int i = 0;
            try
            {
                // Returns the index of the first column whose name contains the localized Name or
                // titleMatch text, ignoring case. Returns -1 when none matches or reading the
                // columns fails.
                foreach (Column col in row.Table.Columns)
                {
                    if (col.Name.ToLower().Contains(ExplorerCore.Properties.Resources.Name.ToLower())
                        || col.Name.ToLower().Contains(ExplorerCore.Properties.Resources.titleMatch.ToLower()))
                        return i;

                    i++;
                }
            }
            catch
            {
            }

            return -1;
        }

        internal static Image ReadImageIntoMemory(string file)
        {
            if (!File.Exists(file))
                return null;

            byte[] imageBytes = File.ReadAllBytes(file);

            if (imageBytes == null)
                return null;

            // Loading from a copy in memory leaves the file unlocked. The stream stays open
            // because GDI+ needs it for the image's lifetime, and disposing the image is up to the
            // caller.
            MemoryStream ms = new MemoryStream(imageBytes);
            Image image = Image.FromStream(ms);

            return image;
        }

        internal static Font CreateFont(FontFamily familyName, float size, FontStyle style)
        {
            Font result = null;
            try
            {
                // The Font constructor throws ArgumentException, for example for a style the
                // family lacks. The default text note font is then used with the same size and
                // style.
                result = new Font(familyName, size, style);
            }
            catch (ArgumentException)
            {
                string defaultFontName = ((TextNoteFontComboBox)E3Environment.TextNoteFontComboBox).SelectDefaultItem();
                result = new Font(defaultFontName, size, style);
            }

            return result;
        }

        internal static void TextNoteHelper(TextNote textNote)
        {
            Bitmap textImage;
            Util.TextImageHelper(textNote.DisplayText, textNote.Font, textNote.OutlineSize, textNote.Transparency, textNote.OutlineColor, textNote.FontColor, textNote.BackgroundColor, textNote.StringAlignment, out textImage);
            if (textNote.Graphic.Symbol != null)
                textNote.Graphic.Symbol = null;
            textNote.Graphic.Symbol = Symbol.CreateMarker(textImage, "Text");

            if (MapView.ActiveView.MapControl.DisplayMode == DisplayMode.Display3D)
            {
                // In 3D the marker size is scaled by 72/56, so a size of 28 becomes 36.
                double size = textNote.Graphic.Symbol.Size / 56.0;
                size = size * 72.0;
                textNote.Graphic.Symbol.Size = size;
            }

            textNote.Graphic.LabelVisibility = LabelVisibility.Hidden;

            // for a wicked low mem object like an image on disk, the GC won't figure this out until it's really feeling the pinch.
            // be a winner and make the callers of CreateTextImage call Dispose() on the image when they're done using it

            textImage.Dispose();
            textImage = null;
        }

        internal static void SaveFontSettings(string fontname, int fontstyle, int fontSize, int fontColor, int backgroundColor, int outlineColor, int outlineSize, int transparency)
        {
            E3Environment.Settings.WriteValue("TextNoteFontName", fontname);
            E3Environment.Settings.WriteValue("TextNoteFontStyle", fontstyle);
            E3Environment.Settings.WriteValue("TextNoteFontSize", fontSize);
            E3Environment.Settings.WriteValue("TextNoteFontColor", fontColor);
            E3Environment.Settings.WriteValue("TextNoteBackGroundColor", backgroundColor);
            E3Environment.Settings.WriteValue("TextNoteOutLineColor", outlineColor);
            E3Environment.Settings.WriteValue("TextNoteOutlineSize", outlineSize);
            E3Environment.Settings.WriteValue("TextNoteTransparency", transparency);
        }

        internal static void TextImageHelper(string displayText, Font font, int outlineSize, int transparency, Color outlineColor, Color fontColor, Color backgroundColor, StringAlignment stringAlignment, out Bitmap bitmap)
        {
            // suspend the display; the text note needs to be small in order to draw as a point symbol, and we don't
            // want the globe to meet the map 
            using (MapView.ActiveView.MapDisplay.SuspendDisplay())
            {
                // Every render also stores its font settings as the defaults for new text notes.
                // The size is truncated, so 10.5 is saved as 10, and colors are stored as ARGB
                // integers.
                bitmap = BitmapHelper.CreateTextImage(displayText, font, outlineSize, transparency, outlineColor, fontColor, backgroundColor, stringAlignment);

                //write out the font settings (shared between text message box, and text default values for text notes.
                SaveFontSettings(font.FontFamily.Name, (int)font.Style, (int)font.Size, fontColor.ToArgb(), backgroundColor.ToArgb(), outlineColor.ToArgb(), outlineSize, transparency);
            }
        }

        /// <summary>
        /// Creates a PowerPoint presentation from the specified file.  
        /// </summary>
        /// <param name="fileName">Stores the current presentation.</param>
        internal static string CreatePowerPointPresentation(string fileName, int slidesCount)
        {
            // PowerPoint starts visible and is not closed here, so the saved deck stays open for
            // the user. After startup a failure returns the exception message instead of throwing,
            // and success returns an empty string.
            Microsoft.Office.Interop.PowerPoint.Application PptApp = new Microsoft.Office.Interop.PowerPoint.ApplicationClass();
            PptApp.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

            Microsoft.Office.Interop.PowerPoint.Presentations PptPress = PptApp.Presentations;

            string strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            strPath = strPath.Substring(6);

            try
            {
                // Opening untitled makes a new deck from the template, so SaveAs writes a new file
                // and the template stays unchanged.
                Microsoft.Office.Interop.PowerPoint.Presentation PptPres = PptPress.Open(E3Environment.InstallDirectory + "\\Styles\\Template.pot", Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue);
                Microsoft.Office.Interop.PowerPoint.Slides slides = PptPres.Slides;
                // Adds one blank slide per image: slide i uses Brief2PPT{i}.jpg in the temp
                // folder, which must already exist. 720 by 540 points is 10 by 7.5 inches.
                for (int i = 1; i <= slidesCount; i++)
                {
                    Microsoft.Office.Interop.PowerPoint._Slide slide = slides.Add(i, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank);
                    // inserts the whole image wide across the slide.  these images are read from the temp folder
                    // PowerPoint pictures are sized in DPI (pixels per inch) and we have determined that you can fit
                    // a 720x540 picture on one slide.
                    slide.Shapes.AddPicture(System.IO.Path.GetTempPath() + "\\Brief2PPT" + i + ".jpg", Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, 0.0F, 0.0F, 720F, 540F);
                }

                //saves and cleans up
                PptPres.SaveAs(fileName, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsPresentation, Microsoft.Office.Core.MsoTriState.msoTrue);
            }
            catch (Exception ex)
            {
                //error
                return ex.Message;
            }

            return "";
        }
        #endregion private area
    }
}
