using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

using System.Diagnostics.CodeAnalysis;
using System;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Displays media content, such as charts and images. Supports the display of multiple media content in a carousel.
    /// </summary>
    /// <since>100.3.0</since>
    public sealed class MediaPopupElement : PopupElement
    {
        #region Private Members

        /// <summary>
        /// This is the cached wrapper over the core media array, created on first read of Media.
        /// </summary>
        private PopupMediaCollection? _lazyMedia;

        #endregion
        #region Internal Methods
        /// <summary>
        /// The cast holds because every constructor supplies a CoreMediaPopupElement.
        /// </summary>
        internal CoreMediaPopupElement CoreMediaPopupElement => (CoreMediaPopupElement)CorePopupElement;

        [return: NotNullIfNotNull("corePopupElement")]
        internal static MediaPopupElement? CreateFromCore(CoreMediaPopupElement? corePopupElement)
        {
            if (corePopupElement == null)
                return null;
            return new MediaPopupElement(corePopupElement);
        }
        private MediaPopupElement(CoreMediaPopupElement corePopupElement) : base(corePopupElement)
        {
        }
        #endregion

        #region Public API
        #region Public Constructors

        /// <summary>
        /// Constructs a media element.
        /// </summary>
        /// <remarks><para><see cref="Media"/> must not be null or empty to display the element.</para></remarks>
        /// <param name="media">Collection of <see cref="PopupMedia"/> objects that make up this media element.</param>
        /// <since>100.3.0</since>
        public MediaPopupElement(IEnumerable<PopupMedia> media) : this(new CoreMediaPopupElement(ArrayBuilder.Empty(CoreElementType.PopupMedia)))
        {
            // Null is rejected only after the empty core element has been created, because
            // constructor chaining forces that order. An empty sequence is accepted, but the
            // element then displays nothing.
            if (media == null)
                throw new ArgumentNullException(nameof(media));
            ((PopupMediaCollection)Media).AddRange(media);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets descriptive text that appears below the title.
        /// </summary>
        /// <since>100.3.0</since>
        public string Description
        {
            get { return CoreMediaPopupElement.Description; }
            // Null is stored as an empty string, so the getter never returns null.
            set { CoreMediaPopupElement.Description = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets the collection of <see cref="PopupMedia"/> objects that make up this media element.
        /// </summary>
        /// <since>100.3.0</since>
        public IList<PopupMedia> Media => RuntimeLazy.GetNonNull(ref _lazyMedia, _thisLock, CoreMediaPopupElement, c => new PopupMediaCollection(c.Media));

        /// <summary>
        /// Gets or sets the media element heading.
        /// </summary>
        /// <since>100.3.0</since>
        public string Title
        {
            get { return CoreMediaPopupElement.Title; }
            set { CoreMediaPopupElement.Title = value ?? string.Empty; }
        }

        #endregion

        #endregion
    }
}
