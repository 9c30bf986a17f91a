namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// The exception that is thrown when a field's value does not match any value in the field's coded value domain.
    /// </summary>
    /// <exclude />
    public sealed class FeatureFormNotInCodedValueDomainException : ArcGISRuntimeException
    {
        /// <summary>
        /// Only code inside this library can create it, from a core error. Outside code can catch
        /// it but cannot construct it.
        /// </summary>
        internal FeatureFormNotInCodedValueDomainException(RuntimeCoreNet.GeneratedWrappers.CoreError error)
            : base(error)
        {
        }
    }
}
