using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>
    /// A runtime feature form attachment.
    /// </summary>
    /// <remarks>
    /// <para>A runtime <see cref="FormAttachment"/> provides access to the new or existing attachment created in the <see cref="AttachmentsFormElement"/> possible for a <see cref="FeatureForm"/>.</para>
    /// <para>Accessed through <see cref="AttachmentsFormElement.Attachments"/>.</para>
    /// </remarks>
    /// <since>200.3.0</since>
    public sealed class FormAttachment : INotifyPropertyChanged, ICoreInstanceOwner, ILoadable
    {
        /// <summary>
        /// Drives LoadAsync, RetryLoadAsync and CancelLoad, and is the source of LoadStatus and
        /// LoadError.
        /// </summary>
        private readonly LoadableObjectHandler<CoreFormAttachment> _loadHandler;
        /// <summary>
        /// Only OnPropertyChanged uses this context. The Loaded and LoadStatusChanged events are
        /// forwarded directly from the load handler's notifications.
        /// </summary>
        private readonly SynchronizationContext _context;

        internal CoreFormAttachment CoreAttachment { get; }

        private FormAttachment(CoreFormAttachment coreAttachment, SynchronizationContext context)
        {
            CoreAttachment = coreAttachment;
            // Registers this wrapper as the owner of the core attachment, which is constructed
            // only through CreateFromCore.
            coreAttachment.SetInstanceOwner(this);

            _loadHandler = new LoadableObjectHandler<CoreFormAttachment>(coreAttachment, this);
            // Load events are subscribed only when not yet loaded. A wrapper created for an
            // attachment that is already loaded never raises Loaded or LoadStatusChanged.
            if ((LoadStatus)coreAttachment.LoadStatus != LoadStatus.Loaded)
            {
                _loadHandler.LoadEnded += OnLoaded;
                _loadHandler.LoadStatusChanged += OnLoadStatusChanged;
            }

            _context = context;
        }

        private void OnLoadStatusChanged(object? sender, LoadStatusEventArgs e)
        {
            // Forwarded with this attachment as sender, followed by PropertyChanged so bindings on
            // LoadStatus update.
            LoadStatusChanged?.Invoke(this, e);
            OnPropertyChanged(nameof(LoadStatus));
        }

        private void OnLoaded(object? sender, EventArgs e)
        {
            // IsLocal is announced only after a successful load. A failed load leaves IsLocal
            // unannounced but still raises Loaded.
            if (LoadStatus == LoadStatus.Loaded)
                OnPropertyChanged(nameof(IsLocal));

            Loaded?.Invoke(this, e);
        }

        private readonly object _thisLock = new object();
        /// <summary>
        /// Built on first read of Attachment under _thisLock and kept for the life of this wrapper.
        /// </summary>
        private Attachment? _lazyAttachment;

        /// <summary>
        /// Null in gives null out. A non-null core attachment always yields a wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreAttachment))]
        internal static FormAttachment? CreateFromCore(CoreFormAttachment? coreAttachment, SynchronizationContext context) =>
            coreAttachment?.CreateInstanceOwner(c => new FormAttachment(c, context));

        /// <summary>
        /// Gets the underlying <see cref="Attachment"/>.
        /// </summary>
        /// <value>An <see cref="Attachment"/> object.</value>
        /// <since>200.3.0</since>
        public Esri.ArcGISRuntime.Data.Attachment Attachment => RuntimeLazy.GetNonNull(ref _lazyAttachment, _thisLock, CoreAttachment, x => Esri.ArcGISRuntime.Data.Attachment.CreateFromCore(x.Attachment));

        /// <summary>
        /// Gets the content type for the attachment.
        /// </summary>
        /// <value>The attachment content type.</value>
        /// <remarks>Typically a mime type which indicates the type of file.</remarks>
        /// <since>200.3.0</since>
        public string ContentType => CoreAttachment.ContentType;

        /// <summary>
        /// Gets the file path for the attachment.
        /// </summary>
        /// <value>The file path.</value>
        /// <remarks>When <c>null</c>, attachment content is only accessible through <see cref="Attachment"/>.
        /// If format is <see cref="FormAttachmentType.Captured"/>, access the captured attachment file path through <see cref="Esri.ArcGISRuntime.Data.ArchivableAttachment.DataPath"/>.
        /// </remarks>
        /// <since>200.3.0</since>
        public string? FilePath => CoreAttachment.FilePath;

        /// <summary>
        /// Gets a flag indicating whether the attachment is local.
        /// </summary>
        /// <value><c>true</c> if local; otherwise, <c>false</c>.</value>
        /// <remarks>For a local <see cref="FeatureForm"/>, attachments are only ever local. Local attachments support <see cref="FormAttachmentType.Captured"/>.
        /// For live <see cref="FeatureForm"/> attachments, the attachment is attached to a local <see cref="Esri.ArcGISRuntime.Data.ArcGISFeature"/> to queue the download
        /// of the attachment from the feature service the feature was provided by when a feature's data was queried through a connected <see cref="IdentityManager"/> connection.</remarks>
        public bool IsLocal => CoreAttachment.IsLocal;

        /// <summary>
        /// Gets or sets an attachment's user friendly name.
        /// </summary>
        /// <value>The attachment's user friendly name.</value>
        /// <remarks>Can be edited by the user to personalize each attachment. File type extensions are authored by the <see cref="AttachmentsFormElement.AttachmentInput"/>.</remarks>
        /// <since>200.3.0</since>
        public string Name
        {
            get => CoreAttachment.Name;
            set
            {
                // The core is written first, so handlers reading Name see the new value. The
                // notification fires even when the name is unchanged.
                CoreAttachment.Name = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the attachment's size, in bytes.
        /// </summary>
        /// <value>The attachment's byte size.</value>
        /// <remarks>For <see cref="FormAttachmentType.QueryFeature"/> attachments accessible in <see cref="AttachmentsFormElement.Attachments"/>,
        /// the attachment is local when <see cref="IsLocal"/> is <c>true</c>, and the value is equal to <see cref="Attachment"/>.<see cref="Esri.ArcGISRuntime.Data.Attachment.Size"/> including after <see cref="LoadAsync"/>.
        /// When <c>IsLocal</c> is <c>false</c>, the value may be <c>0</c> until <see cref="LoadAsync"/> has completed.</remarks>
        /// <since>200.3.0</since>
        public long Size => CoreAttachment.Size;

        /// <summary>
        /// Gets the attachment format.
        /// </summary>
        /// <value>The attachment format.</value>
        /// <remarks>A <see cref="FormAttachment"/> with Captured format is created by calling <see cref="AttachmentsFormElement.AddAttachmentAsync(string)"/> or <see cref="AttachmentsFormElement.AddAttachmentAsync(System.IO.Stream, string, string)"/>.
        /// Captured attachments must be added before calling <see cref="FormAttachment.LoadStatus"/>. Once a form attachment has been added with captured format, its attachment binary content and format type can no longer be changed.</remarks>
        /// <seealso cref="FormAttachment"/>
        /// <since>200.3.0</since>
        public FormAttachmentType Type => (FormAttachmentType)CoreAttachment.Type;

        /// <summary>
        /// Cancels loading the attachment.
        /// </summary>
        /// <since>200.3.0</since>
        public void CancelLoad() => _loadHandler.CancelLoad();

        /// <summary>
        /// Begins loading the attachment asynchronously.
        /// </summary>
        /// <returns>A task that represents the load operation.</returns>
        /// <since>200.3.0</since>
        public Task LoadAsync() => _loadHandler.LoadAsync();

        /// <summary>
        /// Retries a failed load attachment operation asynchronously.
        /// </summary>
        /// <remarks><para>Attempts to reload a failed load operation, and returns a task that represents the load
        /// attempt. Normally called after handling an error in the <see cref="Loaded"/> event handler.</para></remarks>
        /// <returns>A task that represents the retry load attachment operation.</returns>
        /// <since>200.3.0</since>
        public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();

        /// <summary>
        /// Gets the load error.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the attachment fails to load, use this property to obtain information about the error. You may use the
        /// <see cref="Loaded"/> or <see cref="LoadStatusChanged"/> event handlers to do this.
        /// </para>
        /// </remarks>
        /// <value>The load error if <see cref="LoadStatus"/> is <see cref="LoadStatus.FailedToLoad"/>, otherwise
        /// <c>null</c>.</value>
        /// <since>200.3.0</since>
        public Exception? LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Gets the current status of the attachment.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Normally, <see cref="LoadStatus"/> is accessed in an event handler or when awaiting
        /// <see cref="LoadAsync"/>.
        /// </para>
        /// </remarks>
        /// <value>A <see cref="LoadStatus"/> value indicating the current status of the attachment.</value>
        /// <since>200.3.0</since>
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        /// <summary>
        /// Occurs when a loadable object loads, or fails to load.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This event will be raised asynchronously. Use <see cref="LoadStatus">LoadStatus</see> and
        /// <see cref="LoadError">LoadError</see> to determine the result of the load operation.
        /// </para>
        /// </remarks>
        /// <since>200.3.0</since>
        public event EventHandler<System.EventArgs>? Loaded;

        /// <summary>
        /// Occurs when the <see cref="LoadStatus">load status</see> changes.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Use this event handler to respond to changes in the load operation's status. The event argument will contain
        /// information about the new load status. To access the new load status directly, use the
        /// <see cref="LoadStatus">LoadStatus</see> property.
        /// </para>
        /// </remarks>
        /// <since>200.3.0</since>
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// Returns a new image containing the full attachment's image.
        /// </summary>
        /// <returns>A <see cref="RuntimeImage"/> on success; <c>null</c> when the attachment is not an image.</returns>
        /// <since>200.3.0</since>
        public async Task<RuntimeImage?> CreateFullImageAsync() => RuntimeImage.CreateFromCore(await CoreAttachment.CreateFullImageAsync().AsTask().ConfigureAwait(false), 96f);

        /// <summary>
        /// Returns a bitmap image representing the thumbnail of the attachment.
        /// </summary>
        /// <param name="width">The width of the requested thumbnail image, in pixels.</param>
        /// <param name="height">The height of the requested thumbnail image, in pixels.</param>
        /// <returns>A <see cref="RuntimeImage"/> on success; <c>null</c> when the attachment is not an image.</returns>
        /// <since>200.3.0</since>
        public async Task<RuntimeImage?> CreateThumbnailAsync(int width, int height) => RuntimeImage.CreateFromCore(await CoreAttachment.CreateThumbnailAsync(width, height).AsTask().ConfigureAwait(false), 96f);

        /// <summary>
        /// A plain public event. It is raised only through OnPropertyChanged, so it uses the
        /// captured context.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies "Name" when called from the Name setter. Other callers pass
        /// the property name explicitly.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null) => EventHelper.InvokeSyncContext(PropertyChanged, _context, this, propertyName);
    }
}
