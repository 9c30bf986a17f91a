namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// The value types of a network attribute parameter as the native route solver writes them (lower-case names). Written from its callers.
    /// </summary>
    internal enum AttributeValueType
    {
        null_value,
        int32,
        float32,
        float64,
        boolean
    }
}
