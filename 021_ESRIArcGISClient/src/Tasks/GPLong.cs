namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A integer numeric parameter.
    /// </summary>
    public class GPLong : GPParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GPLong"/> class.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="value">Value of the parameter.</param>
        public GPLong(string name, int value) : base(name)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the long value.
        /// </summary>
        public int Value { get; set; }
        
        /// <summary>
        /// Writes the value as a bare JSON number. An int is formatted with no group separators or
        /// decimals.
        /// </summary>
        internal override string ToJson()
        {
            return string.Format("{0}", Value);
        }
    }
}
