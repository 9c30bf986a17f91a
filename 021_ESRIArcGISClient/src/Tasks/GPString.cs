namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A string parameter.
    /// </summary>
    public class GPString : GPParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GPString"/> class.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="value">Value of the parameter.</param>
        public GPString(string name, string value) : base(name)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the string value.
        /// </summary>
        public string Value { get; set; }

        internal override string ToJson()
        {
            return Value;
        }
    }
}
