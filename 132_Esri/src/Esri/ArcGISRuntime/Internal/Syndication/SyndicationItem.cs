/*
 * Holds the fields read from one feed entry; lists start empty and other fields stay at their
 * defaults when absent.
 */
using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Internal.Syndication
{
    internal class SyndicationItem
    {
        #region Constructor

        public SyndicationItem()
        {
            // Both lists are created here so the parser can add to them without checking for null.
            ElementExtensions = new List<ISyndicationNode>();
            Links = new List<SyndicationLink>();
        }

        #endregion

        #region Properties

        public IList<ISyndicationNode> ElementExtensions { get; set; }

        public string Id { get; set; }

        public IList<SyndicationLink> Links { get; set; }

        /// <summary>
        /// Stays at the DateTimeOffset default when the entry has no date element.
        /// </summary>
        public DateTimeOffset PublishedDate { get; set; }

        public ISyndicationText Summary { get; set; }

        public ISyndicationText Title { get; set; }

        #endregion
    }
}
