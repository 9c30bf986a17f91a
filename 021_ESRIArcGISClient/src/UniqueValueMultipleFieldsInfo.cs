using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// One combination of values of a multi-field unique value renderer and its symbol.
    /// </summary>
    public class UniqueValueMultipleFieldsInfo : RendererInfo
    {
        public UniqueValueMultipleFieldsInfo()
        {
            Values = new List<object>();
        }

        /// <summary>
        /// Gets or sets the values, one per renderer field.
        /// </summary>
        public IList<object> Values { get; set; }

        internal string Key(string delimiter)
        {
            return string.Join(delimiter, Values.Select(v => string.Format(CultureInfo.InvariantCulture, "{0}", v)));
        }
    }
}
