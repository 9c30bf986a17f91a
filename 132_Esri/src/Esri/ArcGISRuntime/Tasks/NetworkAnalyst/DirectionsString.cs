namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// Class representing information for a directions instruction.
    /// </summary>
    public sealed class DirectionsString
    {
        internal DirectionsString(DirectionsStringType type, string value)
        {
            Type = type;
            Value = value;
        }

        /// <summary>
        /// Codes not found in the lookup table end up as the enum's default value rather than
        /// throwing.
        /// </summary>
        internal DirectionsString(string type, string value)
            : this(type.ToDirectionsStringType(), value) { }

        /// <summary>
        /// Numerical value representing the type of the instruction.
        /// </summary>
        public DirectionsStringType Type { get; private set; }

        /// <summary>
        /// Actual instructions to execute.
        /// </summary>
        public string Value { get; private set; }

        /// <see cref="object.ToString"/>
        public override string ToString()
        {
            // Returns Value unchanged, so a null Value gives a null string here.
            return Value;
        }
    }
}
