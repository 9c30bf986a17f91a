/*
 * Holds one link of a feed entry as an absolute URI.
 */
using System;

namespace Esri.ArcGISRuntime.Internal.Syndication
{
    internal class SyndicationLink
    {
        #region Properties

        public Uri Uri { get; set; }

        #endregion
    }
}
