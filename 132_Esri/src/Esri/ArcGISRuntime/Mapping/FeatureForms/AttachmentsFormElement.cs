using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Esri.ArcGISRuntime.Internal;

using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A form element that allows you to update the attachments of the given feature.
/// </summary>
public sealed class AttachmentsFormElement : FormElement, ICoreCallback_AttachmentsFormElement_IsEditableChanged
{
    private readonly CoreAttachmentsFormElement _coreAttachmentsFormElement;

    private AttachmentsFormElement(CoreAttachmentsFormElement coreAttachmentsFormElement, System.Threading.SynchronizationContext context)
        : base(coreAttachmentsFormElement, context)
    {
        _coreAttachmentsFormElement = coreAttachmentsFormElement;
        // Registering this instance as the core's callback target lets core-side editability
        // changes surface as PropertyChanged for IsEditable.
        _coreAttachmentsFormElement.SetIsEditableChangedCallback(this);
    }

    /// <summary>
    /// Returns null only when the core element is null; otherwise CreateInstanceOwner supplies the
    /// wrapper tied to that core object.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreAttachmentsFormElement")]
    internal static AttachmentsFormElement? CreateFromCore(CoreAttachmentsFormElement? coreAttachmentsFormElement,
        System.Threading.SynchronizationContext context)
        => coreAttachmentsFormElement?.CreateInstanceOwner(c => new AttachmentsFormElement(
            (CoreAttachmentsFormElement)c, context));

    /// <summary>
    /// Gets the attachments shown by this form element.
    /// </summary>
    public IReadOnlyList<FormAttachment> Attachments
    {
        get
        {
            // The wrapped list is built once and cached until ClearAttachments or the span
            // overload of AddAttachment resets it.
            return RuntimeLazy.GetNonNull(ref _lazyAttachments, _thisLock, _coreAttachmentsFormElement,
                x => x.Attachments.AsReadOnlyListFormAttachment(SyncContext)
            );
        }
    }
    private IReadOnlyList<FormAttachment>? _lazyAttachments;

    /// <summary>
    /// A value indicating whether attachments may be edited, added, or deleted.
    /// </summary>
    public bool IsEditable => _coreAttachmentsFormElement.IsEditable;

    /// <summary>
    /// Gets the tag to use when searching for and storing the attachments in the feature's table.
    /// </summary>
    /// <remarks>
    /// This value is useful for organizing attachments shown in more than one AttachmentsFormElement.
    /// </remarks>
    public string Keyword => _coreAttachmentsFormElement.Keyword;

    /// <summary>
    /// Creates a new attachment for the feature. The attachment is stored in the table when the user saves the form.
    /// </summary>
    /// <param name="name">The local name for the new attachment, e.g. "photo.jpg". This name must be unique among the
    /// attachments of this group.</param>
    /// <param name="contentType">The MIME type for the attachment, e.g. "image/jpeg".</param>
    /// <param name="data">The raw data of the attachment.</param>
    /// <returns>The newly created FormAttachment.</returns>
    public FormAttachment AddAttachment(string name, string contentType, ReadOnlySpan<byte> data)
    {
        var coreRet = _coreAttachmentsFormElement.AddAttachment(name, contentType, data);
        // Like the other mutators, this drops the cached list and raises PropertyChanged
        // for Attachments, so bound views refresh from this call.
        ClearAttachments();
        return FormAttachment.CreateFromCore(coreRet, SyncContext);
    }

    /// <summary>
    /// Creates a new attachment for the feature. The attachment is stored in the table when the user saves the form.
    /// </summary>
    /// <param name="name">The local name for the new attachment, e.g. "photo.jpg". This name must be unique among the
    /// attachments of this group.</param>
    /// <param name="contentType">The MIME type for the attachment, e.g. "image/jpeg".</param>
    /// <param name="data">The raw data of the attachment.</param>
    /// <returns>The newly created FormAttachment.</returns>
    public FormAttachment AddAttachment(string name, string contentType, byte[] data)
    {
        // The array is passed as a span, so the core receives the same bytes as through the span
        // overload.
        var coreRet = _coreAttachmentsFormElement.AddAttachment(name, contentType, (ReadOnlySpan<byte>)data);
        // The core collection has changed, so the cached wrapper list is dropped and listeners are
        // told to re-read Attachments.
        ClearAttachments();
        return FormAttachment.CreateFromCore(coreRet, SyncContext);
    }

    /// <summary>
    /// Deletes the given attachment from the feature. The FormAttachment is removed from the Attachments collection
    /// and not stored in the table when the form is saved.
    /// </summary>
    /// <param name="attachment">The FormAttachment to delete.</param>
    /// <exception cref="ArgumentException">When this element does not contain the given attachment.</exception>
    public void DeleteAttachment(FormAttachment attachment)
    {
        // A null argument fails here with ArgumentNullException before its CoreAttachment is read.
        if (attachment == null)
        {
            throw new ArgumentNullException(nameof(attachment));
        }
        _coreAttachmentsFormElement.DeleteAttachment(attachment.CoreAttachment);
        ClearAttachments();
    }

    /// <summary>
    /// Fetches the attachments of the feature from the table.
    /// </summary>
    /// <returns>A task which will complete when the operation has finished.</returns>
    public async Task FetchAttachmentsAsync()
    {
        // The cache is cleared only after the fetch completes; if the fetch throws, the old list
        // and its cache stay as they were.
        await _coreAttachmentsFormElement.FetchAttachmentsAsync().AsTask();
        ClearAttachments();
    }

    /// <summary>
    /// Clearing must come before raising the event, so handlers that read Attachments get a freshly
    /// built list.
    /// </summary>
    internal void ClearAttachments()
    {
        RuntimeLazy.Clear(out _lazyAttachments, out _, _thisLock);
        RaisePropertyChanged(nameof(Attachments));
    }

    /// <summary>
    /// Called by the core when editability changes; the new value is not stored, since IsEditable
    /// always reads the core directly.
    /// </summary>
    void ICoreCallback_AttachmentsFormElement_IsEditableChanged.IsEditableChanged(bool isEditable)
    {
        RaisePropertyChanged(nameof(IsEditable));
    }
}
