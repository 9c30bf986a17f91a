/*
 * ItemInfoValue carries the metadata of one catalog item as a COM-visible struct, and SearchResult
 * groups an array of these with a token and two counts. Deserialize reads an XML document rooted
 * at ESRI_ItemInformation into the fields. Serialize writes them back out under the same element
 * names. Reset marks coordinates and scales as NaN and size as 0, and Serialize leaves out any
 * such unset number, so Reset should run before the fields are filled. Deserialize only overwrites
 * numbers when their elements exist.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ItemIndex
{
    /// <summary>
    /// Plain container of settable properties; nothing here fills or reads them, and Items may be
    /// null until assigned.
    /// </summary>
    public class SearchResult
    {
        public string Token { get; set; }
        public int TotalCount { get; set; }
        public int NextStart { get; set; }
        public ItemInfoValue[] Items { get; set; }
    }

    /// <summary>
    /// Sequential layout fixes the unmanaged field order to the declaration order below, so
    /// reordering, adding or removing fields changes the layout that COM and interop callers see.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto), Serializable]
    [ComVisible(true)]
    public struct ItemInfoValue
    {
        /// <summary>
        /// Each string field is marshalled as a BSTR; the doubles and the long below have no
        /// attribute and marshal as plain 8-byte values.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string catalogPath;
        [MarshalAs(UnmanagedType.BStr)]
        public string name;
        [MarshalAs(UnmanagedType.BStr)]
        public string typeID;
        [MarshalAs(UnmanagedType.BStr)]
        public string type;
        [MarshalAs(UnmanagedType.BStr)]
        public string typeKeywords;
        [MarshalAs(UnmanagedType.BStr)]
        public string typeFilters;
        [MarshalAs(UnmanagedType.BStr)]
        public string typeInfo;
        [MarshalAs(UnmanagedType.BStr)]
        public string title;
        [MarshalAs(UnmanagedType.BStr)]
        public string description;
        [MarshalAs(UnmanagedType.BStr)]
        public string tags;
        [MarshalAs(UnmanagedType.BStr)]
        public string snippet;
        [MarshalAs(UnmanagedType.BStr)]
        public string url;
        [MarshalAs(UnmanagedType.BStr)]
        public string lastModifiedTime;
        [MarshalAs(UnmanagedType.BStr)]
        public string creationTime;
        public double xMin;
        public double yMin;
        public double xMax;
        public double yMax;
        public double minScale;
        public double maxScale;
        [MarshalAs(UnmanagedType.BStr)]
        public string thumbnailPath;
        [MarshalAs(UnmanagedType.BStr)]
        public string spatialReference;
        [MarshalAs(UnmanagedType.BStr)]
        public string accessConstraints;
        [MarshalAs(UnmanagedType.BStr)]
        public string credits;
        [MarshalAs(UnmanagedType.BStr)]
        public string culture;
        [MarshalAs(UnmanagedType.BStr)]
        public string isContainer;
        [MarshalAs(UnmanagedType.BStr)]
        public string guid;
        [MarshalAs(UnmanagedType.BStr)]
        public string propertyNames;
        [MarshalAs(UnmanagedType.BStr)]
        public string propertyValues;
        [MarshalAs(UnmanagedType.BStr)]
        public string workspaceFactoryID;
        [MarshalAs(UnmanagedType.BStr)]
        public string physicalPath;
        [MarshalAs(UnmanagedType.BStr)]
        public string browseDialogOnly;
        public long size;
        [MarshalAs(UnmanagedType.BStr)]
        public string portalUrl;

        /// <summary>
        /// Resets all the values to the initial values.
        /// </summary>
        public void Reset()
        {
            // A default struct has null strings and 0.0 numbers, and Serialize would then write an
            // extent of four zeros. After Reset the extent is NaN, so no extent element appears.
            catalogPath = string.Empty;
            physicalPath = string.Empty;
            name = string.Empty;
            typeID = string.Empty;
            type = string.Empty;
            typeKeywords = string.Empty;
            typeFilters = string.Empty;
            typeInfo = string.Empty;
            title = string.Empty;
            description = string.Empty;
            tags = string.Empty;
            snippet = string.Empty;
            url = string.Empty;
            lastModifiedTime = string.Empty;
            creationTime = string.Empty;
            // NaN is the "not set" marker that Serialize tests for the extent and scale elements;
            // zero is a real value and would be written.
            xMin = Double.NaN;
            yMin = Double.NaN;
            xMax = Double.NaN;
            yMax = Double.NaN;
            minScale = Double.NaN;
            maxScale = Double.NaN;
            // A size of 0 is the marker that makes Serialize omit the size element.
            size = 0;
            portalUrl = string.Empty;
            thumbnailPath = string.Empty;
            spatialReference = string.Empty;
            accessConstraints = string.Empty;
            credits = string.Empty;
            culture = string.Empty;
            isContainer = string.Empty;
            guid = string.Empty;
            propertyNames = string.Empty;
            propertyValues = string.Empty;
            workspaceFactoryID = string.Empty;
            browseDialogOnly = string.Empty;
        }

        /// <summary>
        /// This method deserializes the metadata content which is in ESRI format.
        /// </summary>
        public void Deserialize(string xml)
        {
            // A null or empty string returns at once and leaves every field as it was.
            if (string.IsNullOrEmpty(xml))
                return;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The catch swallows every exception. A malformed string makes LoadXml throw before
            // any field is assigned, so the struct is left unchanged.
            try
            {
                doc.LoadXml(xml);

                // Only a document whose root element is ESRI_ItemInformation is read; any other
                // root leaves all fields untouched.
                System.Xml.XmlNode nodeESRI = doc.SelectSingleNode("/ESRI_ItemInformation");
                if (nodeESRI == null)
                    return;
                System.Xml.XmlNode child = null;
                // A missing element sets its field to null rather than to the empty string Reset
                // uses. Serialize later writes such a null as an empty element.
                child = nodeESRI.SelectSingleNode("catalogPath");
                this.catalogPath = child?.InnerText;
                child = nodeESRI.SelectSingleNode("physicalPath");
                this.physicalPath = child?.InnerText;
                child = nodeESRI.SelectSingleNode("name");
                this.name = child?.InnerText;
                child = nodeESRI.SelectSingleNode("guid");
                this.guid = child?.InnerText;
                child = nodeESRI.SelectSingleNode("typeID");
                this.typeID = child?.InnerText;
                child = nodeESRI.SelectSingleNode("type");
                this.type = child?.InnerText;

                // Keywords are the texts of typeKeywords/typekeyword children joined with ", ".
                // For example, children Data and Map give "Data, Map", the form Serialize splits
                // again.
                this.typeKeywords = "";
                if (nodeESRI.SelectSingleNode("typeKeywords") != null)
                {
                    // The child name is the lowercase "typekeyword" that Serialize writes; XPath
                    // matching is case-sensitive, so the two must stay identical.
                    foreach (System.Xml.XmlNode node in nodeESRI.SelectNodes("typeKeywords/typekeyword"))
                    {
                        if (!string.IsNullOrEmpty(typeKeywords))
                            typeKeywords += ", ";
                        typeKeywords += node.InnerText;
                    }
                }

                // Filters follow the same join as keywords, read from typeFilters/typeFilter
                // children.
                this.typeFilters = "";
                if (nodeESRI.SelectSingleNode("typeFilters") != null)
                    foreach (System.Xml.XmlNode node in nodeESRI.SelectNodes("typeFilters/typeFilter"))
                    {
                        if (!string.IsNullOrEmpty(typeFilters))
                            typeFilters += ", ";
                        typeFilters += node.InnerText;
                    }
                // typeInfo and culture are not read from the XML and are always cleared here, even
                // though Serialize writes both.
                this.typeInfo = "";
                this.culture = "";
                child = nodeESRI.SelectSingleNode("title");
                this.title = child?.InnerText;
                child = nodeESRI.SelectSingleNode("description");
                this.description = child?.InnerText;
                child = nodeESRI.SelectSingleNode("tags");
                this.tags = child?.InnerText;
                child = nodeESRI.SelectSingleNode("snippet");
                this.snippet = child?.InnerText;
                child = nodeESRI.SelectSingleNode("url");
                this.url = child?.InnerText;
                // The element names are datalastModifiedTime and dataCreationTime, not the field
                // names; Serialize uses the same spellings.
                child = nodeESRI.SelectSingleNode("datalastModifiedTime");
                this.lastModifiedTime = child?.InnerText;
                child = nodeESRI.SelectSingleNode("dataCreationTime");
                this.creationTime = child?.InnerText;

                try
                {
                    // Coordinates are parsed with the invariant culture, so "12.5" reads the same
                    // under any thread culture. When extent exists but a coordinate is missing or
                    // unparsable, TryParse stores 0 in that field. Without an extent element the
                    // four fields keep their previous values.
                    if (nodeESRI.SelectSingleNode("extent") != null)
                    {
                        Double.TryParse(nodeESRI.SelectSingleNode("extent/xmin")?.InnerText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out this.xMin);
                        Double.TryParse(nodeESRI.SelectSingleNode("extent/ymin")?.InnerText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out this.yMin);
                        Double.TryParse(nodeESRI.SelectSingleNode("extent/xmax")?.InnerText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out this.xMax);
                        Double.TryParse(nodeESRI.SelectSingleNode("extent/ymax")?.InnerText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out this.yMax);
                    }

                    // Each scale is parsed only if its own element exists; a present but
                    // unparsable value becomes 0.
                    if (nodeESRI.SelectSingleNode("minScale") != null)
                        Double.TryParse(nodeESRI.SelectSingleNode("minScale").InnerText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out this.minScale);
                    if (nodeESRI.SelectSingleNode("maxScale") != null)
                        Double.TryParse(nodeESRI.SelectSingleNode("maxScale").InnerText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out this.maxScale);
                }
                catch
                {

                }
                // Several elements map to differently named fields: thumbnail to thumbnailPath,
                // licenseInfo to accessConstraints, accessInformation to credits, and workspaceID
                // to workspaceFactoryID.
                child = nodeESRI.SelectSingleNode("thumbnail");
                this.thumbnailPath = child?.InnerText;
                child = nodeESRI.SelectSingleNode("spatialReference");
                this.spatialReference = child?.InnerText;
                child = nodeESRI.SelectSingleNode("licenseInfo");
                this.accessConstraints = child?.InnerText;
                child = nodeESRI.SelectSingleNode("accessInformation");
                this.credits = child?.InnerText;
                child = nodeESRI.SelectSingleNode("isContainer");
                this.isContainer = child?.InnerText;
                child = nodeESRI.SelectSingleNode("browseDialogOnly");
                this.browseDialogOnly = child?.InnerText;
                child = nodeESRI.SelectSingleNode("workspaceID");
                this.workspaceFactoryID = child?.InnerText;
                child = nodeESRI.SelectSingleNode("propNames");
                this.propertyNames = child?.InnerText;
                child = nodeESRI.SelectSingleNode("propValues");
                this.propertyValues = child?.InnerText;
                child = nodeESRI.SelectSingleNode("portalUrl");
                this.portalUrl = child?.InnerText;
                // size is parsed with the current culture. A missing or invalid value yields 0,
                // which Serialize then treats as unset.
                Int64.TryParse(nodeESRI.SelectSingleNode("size")?.InnerText, out this.size);
            }
            catch
            {
            }
        }

        /// <summary>
        /// This method serializes the values to the ESRI ItemInformation format.
        /// </summary>
        public string Serialize()
        {
            // These elements are always written in this order, whatever their content. A null
            // field produces an empty element, and the optional elements below are appended after
            // them.
            System.Xml.Linq.XElement root = new System.Xml.Linq.XElement("ESRI_ItemInformation",
                new System.Xml.Linq.XElement("catalogPath", this.catalogPath),
                new System.Xml.Linq.XElement("physicalPath", this.physicalPath),
                new System.Xml.Linq.XElement("name", this.name),
                new System.Xml.Linq.XElement("typeID", this.typeID),
                new System.Xml.Linq.XElement("type", this.type),
                new System.Xml.Linq.XElement("typeInfo", this.typeInfo),
                new System.Xml.Linq.XElement("title", this.title),
                new System.Xml.Linq.XElement("description", this.description),
                new System.Xml.Linq.XElement("tags", this.tags),
                new System.Xml.Linq.XElement("snippet", this.snippet),
                new System.Xml.Linq.XElement("url", this.url),
                new System.Xml.Linq.XElement("datalastModifiedTime", this.lastModifiedTime),
                new System.Xml.Linq.XElement("dataCreationTime", this.creationTime),
                new System.Xml.Linq.XElement("thumbnail", this.thumbnailPath),
                new System.Xml.Linq.XElement("spatialReference", this.spatialReference),
                new System.Xml.Linq.XElement("licenseInfo", this.accessConstraints),
                new System.Xml.Linq.XElement("accessInformation", this.credits),
                new System.Xml.Linq.XElement("culture", this.culture),
                new System.Xml.Linq.XElement("isContainer", this.isContainer),
                new System.Xml.Linq.XElement("guid", this.guid),
                new System.Xml.Linq.XElement("propNames", this.propertyNames),
                new System.Xml.Linq.XElement("propValues", this.propertyValues),
                new System.Xml.Linq.XElement("workspaceID", this.workspaceFactoryID),
                new System.Xml.Linq.XElement("browseDialogOnly", this.browseDialogOnly),
                new System.Xml.Linq.XElement("portalUrl", this.portalUrl)
                );

            // Keywords are written only when non-empty, by splitting on commas and trimming. For
            // example, "Data, Map" becomes two typekeyword children, Data and Map, the inverse of
            // the join in Deserialize.
            if (!string.IsNullOrEmpty(typeKeywords))
            {
                System.Xml.Linq.XElement sub = new System.Xml.Linq.XElement("typeKeywords");
                string[] arr = typeKeywords.Split(',');

                if (arr.Length > 0)
                    foreach (string s in arr)
                    {
                        System.Xml.Linq.XElement item = new System.Xml.Linq.XElement("typekeyword", s.Trim());
                        sub.Add(item);
                    }
                else
                {
                    System.Xml.Linq.XElement item = new System.Xml.Linq.XElement("typekeyword", typeKeywords);
                    sub.Add(item);
                }
                root.Add(sub);
            }

            // Filters are written the same way as typeFilter children of typeFilters, and only
            // when the string is non-empty.
            if (!string.IsNullOrEmpty(typeFilters))
            {
                System.Xml.Linq.XElement sub = new System.Xml.Linq.XElement("typeFilters");
                string[] arr = typeFilters.Split(',');

                if (arr.Length > 0)
                    foreach (string s in arr)
                    {
                        System.Xml.Linq.XElement item = new System.Xml.Linq.XElement("typeFilter", s.Trim());
                        sub.Add(item);
                    }
                else
                {
                    System.Xml.Linq.XElement item = new System.Xml.Linq.XElement("typeFilter", typeFilters);
                    sub.Add(item);
                }
                root.Add(sub);
            }

            // The extent is written only when all four coordinates are numbers; one NaN drops the
            // whole element. XElement formats doubles culture-independently, which matches the
            // invariant parsing in Deserialize.
            if (!(Double.IsNaN(xMin) || Double.IsNaN(yMin) || Double.IsNaN(xMax) || Double.IsNaN(yMax)))
            {
                System.Xml.Linq.XElement extent = new System.Xml.Linq.XElement("extent",
                    new System.Xml.Linq.XElement("xmin", xMin),
                    new System.Xml.Linq.XElement("ymin", yMin),
                    new System.Xml.Linq.XElement("xmax", xMax),
                    new System.Xml.Linq.XElement("ymax", yMax));
                root.Add(extent);
            }
            // The two scales are written only as a pair; if either is NaN, neither element
            // appears.
            if (!(Double.IsNaN(minScale) || Double.IsNaN(maxScale)))
            {
                System.Xml.Linq.XElement xminScale = new System.Xml.Linq.XElement("minScale", minScale);
                System.Xml.Linq.XElement xmaxScale = new System.Xml.Linq.XElement("maxScale", maxScale);
                root.Add(xminScale);
                root.Add(xmaxScale);
            }

            // A size of 0, which Reset sets and failed parsing produces, omits the element.
            if (this.size != 0)
            {
                System.Xml.Linq.XElement xsize = new System.Xml.Linq.XElement("size", this.size);
                root.Add(xsize);
            }
            // XElement.ToString returns indented XML without an XML declaration; Deserialize
            // accepts this because LoadXml does not require one.
            return root.ToString();
        }
    }
}
