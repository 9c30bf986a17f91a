/*
 * Describes syndication content that carries a single settable text string.
 */
namespace Esri.ArcGISRuntime.Internal.Syndication
{
    internal interface ISyndicationText
    {
        string Text { get; set; }
    }
}
