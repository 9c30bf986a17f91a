namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// The exception that is thrown when a feature form field is required, but no value is defined.
    /// </summary>
    /// <exclude />
    public sealed class FeatureFormFieldIsRequiredException : ArcGISRuntimeException
    {
        /// <summary>
        /// Internal, so it is raised only from a core error inside this library and never
        /// constructed by callers.
        /// </summary>
        internal FeatureFormFieldIsRequiredException(RuntimeCoreNet.GeneratedWrappers.CoreError error)
            : base(error)
        {
        }
    }
}
