using System.Globalization;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A double numeric parameter.
    /// </summary>
    public class GPDouble : GPParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GPDouble"/> class.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="value">Value of the parameter.</param>
        public GPDouble(string name, double value) : base(name)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the double value.
        /// </summary>
        public double Value { get; set; }
        
        /// <summary>
        /// Writes the number as a bare JSON number.
        /// </summary>
        internal override string ToJson()
        {
            // Invariant culture keeps the decimal point, so 1.5 becomes "1.5" even where the
            // current culture would write "1,5".
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
