using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// An element showing static text in a popup view.
    /// </summary>
    public sealed class TextPopupElement : PopupElement
    {
        /// <summary> A reference to the 'CoreTextPopupElement'</summary>
        internal CoreTextPopupElement CoreTextPopupElement => (CoreTextPopupElement)CorePopupElement;

        /// <summary>
        /// Private so that instances come only from the public text constructor or from
        /// CreateFromCore.
        /// </summary>
        private TextPopupElement(CoreTextPopupElement corePopupElement) : base(corePopupElement)
        { }

        /// <summary>
        /// Tells nullable analysis that a non-null native element always yields a non-null wrapper.
        /// </summary>
        [return: NotNullIfNotNull("corePopupElement")]
        internal static TextPopupElement? CreateFromCore(CoreTextPopupElement? corePopupElement) => corePopupElement == null ? null : new(corePopupElement);

        /// <summary>
        /// Creates an instance of a <see cref="TextPopupElement"/> with
        /// the specified text.
        /// </summary>
        /// <param name="text"> The text to be displayed. </param>
        public TextPopupElement(string text) : this(new CoreTextPopupElement(text ?? string.Empty))
        {
        }

        /// <summary>
        /// Gets or sets the text to be displayed in the popup.
        /// </summary>
        public string Text
        {
            get => CoreTextPopupElement.Text;
            // Null is stored as an empty string, matching the constructor, which also replaces
            // null text with "".
            set => CoreTextPopupElement.Text = value ?? string.Empty;
        }
    }
}
