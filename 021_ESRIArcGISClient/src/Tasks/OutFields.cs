using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The names of the fields a query returns; "*" stands for all. Written as a comma-separated
    /// list.
    /// </summary>
    public class OutFields : List<string>
    {
        public OutFields() { }

        public OutFields(IEnumerable<string> fields) : base(fields) { }

        /// <summary>
        /// The names joined by commas.
        /// </summary>
        public override string ToString()
        {
            return string.Join(",", this);
        }
    }
}
