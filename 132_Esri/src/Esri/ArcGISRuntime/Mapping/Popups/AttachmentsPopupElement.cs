using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Displays a summary of attachments, with each attachment shown as a thumbnail or as a list item, depending on
    /// the display type. If no attachments are available, the heading expression will show "no attachments" text.
    /// </summary>
    /// <since>100.3.0</since>
    public sealed class AttachmentsPopupElement : PopupElement
    {
        #region Private Members

        /// <summary>
        /// This holds the cached wrapper list. It is cleared after each fetch so the next read
        /// rebuilds it from the core's updated attachments.
        /// </summary>
        private IReadOnlyList<PopupAttachment>? _lazyAttachments;

        #endregion

        #region Internal Methods
        /// <summary>
        /// The cast is valid because the only constructors pass a CoreAttachmentsPopupElement to
        /// the base class.
        /// </summary>
        internal CoreAttachmentsPopupElement CoreAttachmentsPopupElement => (CoreAttachmentsPopupElement)CorePopupElement;

        /// <summary>
        /// The null-in, null-out contract lets callers skip null checks when their input is known
        /// to be non-null.
        /// </summary>
        [return: NotNullIfNotNull("corePopupElement")]
        internal static AttachmentsPopupElement? CreateFromCore(CoreAttachmentsPopupElement? corePopupElement)
        {
            if (corePopupElement == null)
                return null;
            return new AttachmentsPopupElement(corePopupElement);
        }
        private AttachmentsPopupElement(CoreAttachmentsPopupElement corePopupElement) : base(corePopupElement)
        {
        }
        #endregion

        #region Public API
        #region Public Constructors

        /// <summary>
        /// Constructs an attachments element.
        /// </summary>
        /// <param name="displayType"><see cref="PopupAttachmentsDisplayType"/> indicating how attachments are displayed
        /// (as a preview or a list).</param>
        /// <since>100.3.0</since>
        public AttachmentsPopupElement(PopupAttachmentsDisplayType displayType)
            : this(new CoreAttachmentsPopupElement((CorePopupAttachmentsDisplayType)displayType))
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets descriptive text that appears below the title.
        /// </summary>
        /// <since>100.3.0</since>
        public string Description
        {
            get { return CoreAttachmentsPopupElement.Description; }
            // A null title or description is stored as an empty string, so the getters never
            // return null.
            set { CoreAttachmentsPopupElement.Description = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets or sets a value indicating how the attachments are displayed.
        /// </summary>
        /// <since>100.3.0</since>
        public PopupAttachmentsDisplayType DisplayType
        {
            get { return (PopupAttachmentsDisplayType)CoreAttachmentsPopupElement.DisplayType; }
            set { CoreAttachmentsPopupElement.DisplayType = (CorePopupAttachmentsDisplayType)value; }
        }

        /// <summary>
        /// Gets or sets the heading for the attachments element.
        /// </summary>
        /// <since>100.3.0</since>
        public string Title
        {
            get { return CoreAttachmentsPopupElement.Title; }
            set { CoreAttachmentsPopupElement.Title = value ?? string.Empty; }
        }

        #endregion

        #region Public Read-only Properties

        /// <summary>
        /// Gets an array of attachments.
        /// </summary>
        /// <remarks><para>This property will be empty until <see cref="GetAttachmentsAsync"/> is called
        /// for the first time on a new object. Until then, calling this property will return an empty array.</para></remarks>
        /// <since>100.3.0</since>
        public IReadOnlyList<PopupAttachment> Attachments => RuntimeLazy.GetNonNull(ref _lazyAttachments, _thisLock, CoreAttachmentsPopupElement, cr => cr.Attachments.AsReadOnlyList(e => PopupAttachment.CreateFromCore(e.GetValueAsPopupAttachment())));

        #endregion
        #region Public Methods

        /// <summary>
        /// Updates the attachments property, depending on the online/offline state of the popup elements' parent
        /// object. <see cref="Attachments"/> will be empty until this method is called for the first time.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        /// <since>100.3.0</since>
        public async Task GetAttachmentsAsync(CancellationToken cancellationToken = default)
        {
            // Cancellation stops only the await. The core fetch may still finish and update its
            // list afterwards.
            await CoreAttachmentsPopupElement.FetchAttachmentsAsync().AsTask(cancellationToken).ConfigureAwait(false);
            // The cache is dropped under the same lock the lazy getter uses, so a concurrent read
            // either sees the old list or rebuilds from the fetched data. If the fetch throws, the
            // cache is left untouched.
            lock (_thisLock)
                _lazyAttachments = null;
        }

        #endregion

        #endregion
    }
}
