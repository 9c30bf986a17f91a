using System.Linq;
using System.Xml.Linq;

namespace ESRI.Reviewer.Engine
{
    public static class XElementExtension
    {
        /// <summary>
        /// Gets the value of the child element with the given name, matching the name
        /// case-insensitively when no exact match exists.
        /// Names, alias names and catalog paths are reduced to their last segment, and
        /// spatial references are summarized from their WKT.
        /// </summary>
        /// <param name="oElement"></param>
        /// <param name="eProperty"></param>
        /// <returns></returns>
        public static string Value(this XElement oElement, string eProperty)
        {
            // An exact name match wins; the case-insensitive scan runs only when it fails, and the
            // first of several matches is used.
            XElement propertyElement = oElement.Element(eProperty);
            if (propertyElement == null)
            {
                var matchingElements = oElement.Elements()
                    .Where(e => e.Name.LocalName.ToLowerInvariant() == eProperty.ToLowerInvariant());
                propertyElement = matchingElements.Count() == 0 ? null : matchingElements.First();
            }

            if (propertyElement == null)
                return null;

            string propertyValue = (string)propertyElement;

            if (eProperty.ToUpper().Equals("NAME") || eProperty.ToUpper().Equals("ALIASNAME") || eProperty.ToUpper().Equals("CATALOGPATH"))
            {
                // Keeps only the text after the last dot, so "owner.Parcels" becomes "parcels"; a
                // value without a dot is kept whole.
                string shortName = propertyValue.Substring(propertyValue.LastIndexOf('.') + 1).ToLower();
                // Restores the "Shape." prefix that the dot split removes, so "SHAPE.LEN" comes
                // back as "Shape.len" rather than "len".
                if (propertyValue.ToUpper().Contains("SHAPE." + shortName.ToUpper()))
                {
                    shortName = "Shape." + shortName;
                }
                return shortName;
            }

            if (eProperty.ToUpper().Equals("SPATIALREFERENCE"))
            {
                // A missing WKT child reads as empty; the result is empty when none of the three
                // keywords appear.
                string wkt = (string)propertyElement.Element("WKT") ?? "";
                string summary = "";
                if (wkt.Contains("PROJCS"))
                {
                    // The offset of 8 skips the keyword plus the opening bracket and quote, e.g.
                    // PROJCS[" leaves the name's first character.
                    int start = wkt.IndexOf("PROJCS") + 8;
                    int end = wkt.IndexOf('"', start);
                    summary += wkt.Substring(start, end - start);
                    summary += "::";
                }
                if (wkt.Contains("GEOGCS"))
                {
                    int start = wkt.IndexOf("GEOGCS") + 8;
                    int end = wkt.IndexOf('"', start);
                    summary += wkt.Substring(start, end - start);
                    summary += "::";
                }
                if (wkt.Contains("PROJECTION"))
                {
                    // PROJECTION is ten characters, so 12 likewise skips the bracket and quote.
                    int start = wkt.IndexOf("PROJECTION") + 12;
                    int end = wkt.IndexOf('"', start);
                    summary += wkt.Substring(start, end - start);
                }
                return summary;
            }

            // Every other property is lowercased so comparisons ignore case.
            return propertyValue.ToLower();
        }
    }
}
