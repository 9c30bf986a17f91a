/*
 * Wraps a core text element as a read-only form element whose Format and Text are read from the
 * core object on each access. The constructor registers the instance as the core's text-changed
 * callback, so every core text change raises a property-changed notification for Text instead of
 * storing the new value.
 */
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// Represents a static text element displayed in a form.
/// </summary>
public sealed class TextFormElement : FormElement, ICoreCallback_TextFormElement_TextChanged
{
    private RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement CoreTextFormElement => (RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement)this.CoreReference;

    /// <summary>
    /// Gets the text format.
    /// </summary>
    public FormTextFormat Format => (FormTextFormat)this.CoreTextFormElement.Format;

    /// <summary>
    /// Gets the text content of the element.
    /// </summary>
    public string Text => this.CoreTextFormElement.Text;

    [return: NotNullIfNotNull(nameof(coreElement))]
    internal static TextFormElement? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement? coreElement, SynchronizationContext context)
    {
        // A null coreElement yields null through the null-conditional call before any wrapper is
        // constructed.
        return coreElement?.CreateInstanceOwner(c => new TextFormElement((RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement)c, context));
    }

    private TextFormElement(RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement coreElement, SynchronizationContext context) : base(coreElement, context)
    {
        coreElement.SetTextChangedCallback(this);
    }

    /// <summary>
    /// Text always reads the current core value, so only the change notification is needed here and
    /// the text argument is ignored.
    /// </summary>
    void ICoreCallback_TextFormElement_TextChanged.TextChanged(string text)
    {
        RaisePropertyChanged(nameof(Text));
    }
}
