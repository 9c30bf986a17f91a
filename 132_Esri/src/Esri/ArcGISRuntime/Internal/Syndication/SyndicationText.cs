/*
 * Holds entry text such as a title or summary.
 */
namespace Esri.ArcGISRuntime.Internal.Syndication
{
    internal class SyndicationText : ISyndicationText
    {

        #region Properties

        public string Text { get; set; }

        #endregion
    }
}
