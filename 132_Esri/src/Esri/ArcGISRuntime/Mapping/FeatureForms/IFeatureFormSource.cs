/*
 * Anything that can supply a feature form definition, which may be null.
 */
namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    public interface IFeatureFormSource
    {
        FeatureFormDefinition? FeatureFormDefinition { get; }
    }
}
