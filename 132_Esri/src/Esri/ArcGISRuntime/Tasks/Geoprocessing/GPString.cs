namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Defines a geoprocessing string parameter.
    /// </summary>
    public sealed class GPString : GPParameter
    {
        /// <summary>
        /// Constructs a <see cref="GPString"/> instance
        /// with name and value.
        /// </summary>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        public GPString(string name, string value)
            : base(name)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the parameter value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// The raw string is returned unquoted, so it is not a JSON string literal. A null Value
        /// gives null.
        /// </summary>
        internal override string ToJson()
        {
            return Value;
        }
    }
}
