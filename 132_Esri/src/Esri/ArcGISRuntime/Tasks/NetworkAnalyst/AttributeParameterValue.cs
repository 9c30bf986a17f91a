namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
  /// <summary>
  /// Represents named attribute parameter value used in a network layer for routing.
  /// </summary>
  public sealed class AttributeParameterValue
  {
    /// <summary>
    /// Lets library code create an instance and fill the internally settable properties afterwards.
    /// </summary>
    internal AttributeParameterValue() { }

    /// <summary>
    /// Creates a new <see cref="AttributeParameterValue"/>
    /// </summary>
    public AttributeParameterValue(string attributeName, string parameterName, object value)
    {
      // The values are stored as given, with no check for null or empty names.
      AttributeName = attributeName;
      ParameterName = parameterName;
      Value = value;
    }

    /// <summary>
    /// Gets or sets the attribute name of the parameter.
    /// </summary>
    public string AttributeName { get; internal set; }

    /// <summary>
    /// Gets or sets the parameter name.
    /// </summary>
    public string ParameterName { get; internal set; }

    /// <summary>
    /// Gets or sets the value of the named parameter.
    /// </summary>
    public object Value { get; internal set; }
  }
}
