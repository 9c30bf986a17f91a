/*
 * Null-tolerant helpers for reading values from LINQ to XML trees: a small slash-separated path
 * walker, readers that parse element text or attributes with the invariant culture and fall back
 * to 0, false or null, and parsers for spatial reference codes, envelopes and points. Most readers
 * accept the null that XPathSelectElement returns when a step finds no match, so lookups and
 * conversions can be chained without checks.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// XML utility helper methods
    /// </summary>
    internal static class XmlExtension
    {
        /// <summary>
        /// Returns an XML element given xmlns namespace and xpath
        /// </summary>
        public static XElement XPathSelectElement(this XElement element, string path, XNamespace ns)
        {
            // Each segment descends one child level in the given namespace; there is no support
            // for descendant axes, wildcards or indexes.
            foreach (var xpathElement in path.Split('/'))
            {
                // Once a step finds nothing, the remaining steps are skipped and null is returned.
                if (element == null)
                {
                    break;
                }

                if (xpathElement.Contains("[@"))
                {
                    // For "Layer[@queryable='1']" this gives elementName "Layer", attName
                    // "queryable" and, after trimming quotes and the bracket, value "1"; the first
                    // such child whose unnamespaced attribute matches is kept.
                    var attributeAndValue = xpathElement.Split(new string[] { "[@" }, StringSplitOptions.None).ElementAt(1);
                    var elementName = xpathElement.Split(new string[] { "[@" }, StringSplitOptions.None).First();
                    var attName = attributeAndValue.Split('=').First();
                    var value = attributeAndValue.Split('=').ElementAt(1).Trim(new char[] { '\'', ']' });
                    element = element.Elements(XName.Get(elementName, ns.NamespaceName))
                        .FirstOrDefault(elt => elt.GetAttributeValue(XName.Get(attName)) == value);
                }
                else
                {
                    element = element.Element(XName.Get(xpathElement, ns.NamespaceName));
                }
            }

            return element;
        }

        /// <summary>
        /// Retrieves the specified attribute value from an XML element
        /// </summary>
        public static string GetAttributeValue(this XElement element, XName attName)
        {
            if (element == null)
            {
                return null;
            }

            var att = element.Attribute(attName);
            return att == null ? null : att.Value;
        }

        /// <summary>
        /// Parses the element to a string
        /// </summary>
        public static string GetValue(this XElement element)
        {
            var value = element == null ? null : element.Value;
            return value;
        }

        /// <summary>
        /// Parses the attribute to a double
        /// </summary>
        public static double GetDoubleAttributeValue(this XElement element, XName attName)
        {
            double value = 0;
            if (element != null)
            {
                // TryParse sets value to 0 when the attribute is missing or not numeric;
                // NumberStyles.Any also accepts signs, exponents, thousands separators and
                // currency symbols.
                double.TryParse(element.GetAttributeValue(attName), NumberStyles.Any, CultureInfo.InvariantCulture, out value);
            }

            return value;
        }

        /// <summary>
        /// Parses the element to a double
        /// </summary>
        public static double GetDoubleValue(this XElement element)
        {
            double value = 0;
            if (element != null)
            {
                double.TryParse(element.GetValue(), NumberStyles.Any, CultureInfo.InvariantCulture, out value);
            }

            return value;
        }

        /// <summary>
        /// Parses the element to an int
        /// </summary>
        public static int GetIntValue(this XElement element)
        {
            var value = 0;
            if (element != null)
            {
                // NumberStyles.None accepts digits only, so "-5", "+3" or " 7" all give 0.
                int.TryParse(element.GetValue(), NumberStyles.None, CultureInfo.InvariantCulture,
                    out value);
            }

            return value;
        }

        public static bool GetBoolValue(this XElement element)
        {
            string value = element.GetValue();
            // Only "true" in any letter case and "1" count as true; "yes", "0" or a missing
            // element give false.
            return !string.IsNullOrEmpty(value) && (value.Equals("true", StringComparison.OrdinalIgnoreCase) || value == "1");
        }

        /// <summary>
        /// Parses the element to an int
        /// </summary>
        public static int? GetNullableIntValue(this XElement element)
        {
            // Separates a missing element (null) from one that is present but unparseable (0).
            return element == null ? (int?) null : element.GetIntValue();
        }

        public static int GetSridValue(this XElement element, bool isLowerThan13)
        {
            var sridValue = element.GetValue();
            int retVal = 0;
            // "EPSG:4326" gives 4326 and "CRS:84 extra" gives 84, as text after the first space is
            // cut off; any other prefix gives 0.
            if (sridValue.StartsWith("EPSG:", StringComparison.OrdinalIgnoreCase))
            {
                sridValue = sridValue.Substring("EPSG:".Length);
                int idx = sridValue.IndexOf(" ", StringComparison.Ordinal);
                if (idx > 0)
                    sridValue = sridValue.Substring(0, idx);
                int.TryParse(sridValue, NumberStyles.None, CultureInfo.InvariantCulture, out retVal);
            }
            else if (sridValue.StartsWith("CRS:", StringComparison.OrdinalIgnoreCase))
            {
                sridValue = sridValue.Substring("CRS:".Length);
                int idx = sridValue.IndexOf(" ", StringComparison.Ordinal);
                if (idx > 0)
                    sridValue = sridValue.Substring(0, idx);
                int.TryParse(sridValue, NumberStyles.None, CultureInfo.InvariantCulture, out retVal);
            }

            return retVal;
        }

        public static Envelope GetEnvelope(this XElement element, int srid, bool useLatLon = false)
        {
            if (element == null)
            {
                return null;
            }

            // A missing bound becomes double.MinValue or double.MaxValue, leaving that side open;
            // a bound that is present but not numeric makes double.Parse throw a FormatException.
            var envelope = new Envelope(element.Attribute("minx") == null ? double.MinValue : double.Parse(element.Attribute("minx").Value, CultureInfo.InvariantCulture),
                  element.Attribute("miny") == null ? double.MinValue : double.Parse(element.Attribute("miny").Value, CultureInfo.InvariantCulture),
                  element.Attribute("maxx") == null ? double.MaxValue : double.Parse(element.Attribute("maxx").Value, CultureInfo.InvariantCulture),
                  element.Attribute("maxy") == null ? double.MaxValue : double.Parse(element.Attribute("maxy").Value, CultureInfo.InvariantCulture),
                  WmsLayer.CreateSpatialReference(srid));
            if (useLatLon)
            {
                // Swaps the axes: minx=-90 miny=-180 maxx=90 maxy=180 becomes XMin=-180, YMin=-90,
                // XMax=180, YMax=90.
                envelope = new Envelope(envelope.YMin, envelope.XMin, envelope.YMax, envelope.XMax, envelope.SpatialReference);
            }
            return envelope;
        }

        public static MapPoint GetMapPoint(this XElement element)
        {
            if (element == null) 
                return null;
            // Expects exactly two values split on single spaces: "10.5 20" gives (10.5, 20), while
            // a double space yields three parts and returns null.
            var components = element.GetValue().Split(' ');

            if (components.Count() != 2) 
                return null;
            else
            {
                return new MapPoint(double.Parse(components.First(), CultureInfo.InvariantCulture), double.Parse(components.Last(), CultureInfo.InvariantCulture));
            }
        }

        public static SpatialReference GetSpatialReference(this XElement element)
        {
            int wkid = 0;
            var txt = element.GetValue();

            if (txt != null)
            {
                // Takes the text after the last colon, so both "EPSG:3857" and
                // "urn:ogc:def:crs:EPSG::3857" give 3857.
                if (txt.Contains("EPSG:"))
                {
                    int.TryParse(txt.Split(':').Last(), NumberStyles.None, CultureInfo.InvariantCulture, out wkid);
                }
                else if (txt.EndsWith("CRS84"))
                {
                    wkid = 4326; // wgs84
                }
                else if (txt.EndsWith("CRS83"))
                {
                    wkid = 4269; // nad83
                }
                else if (txt.EndsWith("CRS27"))
                {
                    wkid = 4267; // nad1927
                }

                if (wkid == 900913)
                {
                    wkid = 3857; // web mercator; 900913 is the original Google one
                }

                // Text that is present but matches none of the forms throws; a null element or
                // text returns null.
                if (wkid == 0)
                {
                    throw new Exception("Unrecognized SR : " + txt);
                }
            }

            if (wkid > 0)
                return SpatialReference.Create(wkid);

            return null;
        }
    }
}
