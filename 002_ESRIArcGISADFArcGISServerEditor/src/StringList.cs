using System;
using System.Text;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// A simple extension to System.Collections.Generic.List&lt;string&gt; providing easier
    /// serialization of the list and an equals method which can be used in an editor task
    /// pre Set*Description method
    /// </summary>
    [Serializable]
    public class StringList : System.Collections.Generic.List<string>
    {
        /// <summary>
        /// Create an empty string list.
        /// </summary>
        public StringList()
            : base()
        {
        }

        /// <summary>
        /// Create a string list, parsed from a string seperated by ';'s.
        /// </summary>
        /// <param name="strings">The string to parse.</param>
        public StringList(string strings)
            : this()
        {
            // A null or empty string gives an empty list rather than a list holding one empty
            // entry.
            if (!string.IsNullOrEmpty(strings))
            {
                // '&' is treated as a second separator, so "a&b;c" parses to three items. ToString
                // writes only ';', so a round trip turns '&' into ';'.
                string _strings = strings.Replace('&', ';');
                // Empty segments are kept, so "a;;b" gives three items, the middle one empty.
                this.AddRange(_strings.Split(';'));
            }
        }

        /// <summary>
        /// Overload for the ToString() method allowing us to easily serialize.
        /// </summary>
        /// <returns>A ';' seperated string containing the string list.</returns>
        public override string ToString()
        {
            // An empty list serialises to "", which the parsing constructor reads back as an empty
            // list.
            if (this.Count == 0)
                return "";

            StringBuilder sb = new StringBuilder();
            for ( int i = 0; i < this.Count-1; i++)
            {
                sb.Append(this[i] + ';');
            }
            sb.Append(this[this.Count - 1]);
            return sb.ToString();
        }

        /// <summary>
        /// Overload for the Equals method allowing us to easily check that two Lists
        /// are equal.
        /// </summary>
        /// <returns>true iff obj is a string list equal to this.</returns>
        public override bool Equals(object obj)
        {
            // Equal only to another StringList with the same strings in the same order, compared
            // with ordinal case-sensitive comparison.
            if (obj == null)
                return false;

            StringList other;
            if ((other = obj as StringList) == null)
                return false;

            // GetHashCode is not overridden to match, so StringList is not suitable as a hash key.
            if (this.Count != other.Count)
                return false;
            
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i] != other[i])
                    return false;
            }

            return true;
        }
    }
}
