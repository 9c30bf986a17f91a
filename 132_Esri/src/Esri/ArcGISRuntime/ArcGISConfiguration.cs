/*
 * Concrete configuration type; the extension methods apply settings only to instances of it.
 */
namespace Esri.ArcGISRuntime
{
    internal sealed class ArcGISConfiguration : IArcGISConfiguration
    {
       public ArcGISConfiguration() { }
    }
}
