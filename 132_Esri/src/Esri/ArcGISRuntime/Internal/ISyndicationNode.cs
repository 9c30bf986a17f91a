/*
 * Exposes a syndication node as settable namespace, name and value strings.
 */
namespace Esri.ArcGISRuntime.Internal
{
    internal interface ISyndicationNode
    {
        string NodeNamespace { get; set; }

        string NodeName { get; set; }

        string NodeValue { get; set; }
    }
}
