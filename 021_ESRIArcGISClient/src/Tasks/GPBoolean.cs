namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A boolean parameter.
    /// </summary>
    public class GPBoolean : GPParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GPBoolean"/> class.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="value">Value of the parameter.</param>
        public GPBoolean(string name, bool value)
            : base(name)
        {
            Value = value;
        }

        /// <summary>
        /// Gets or sets the boolean value.
        /// </summary>
        public bool Value { get; set; }

        /// <summary>
        /// Writes a JSON boolean literal, which must be lowercase; bool.ToString() would give
        /// "True" or "False".
        /// </summary>
        internal override string ToJson()
        {
            // The bare literal is sent as the parameter value, with no quotes or wrapping object.
            return Value ? "true" : "false";
        }
    }
}
