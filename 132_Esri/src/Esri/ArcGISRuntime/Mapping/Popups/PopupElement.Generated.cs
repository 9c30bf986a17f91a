/*
 * Wraps a native popup element and turns each native element kind into its matching public
 * subclass. CreateFromCore is the one place that maps native types to wrappers, and FromJson uses
 * it so that parsed JSON comes back as the right subclass. ToJson sends serialization back through
 * the same wrapped native object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Generates the pieces of content shown in a popup.
    /// </summary>
    public abstract partial class PopupElement
    {
        /// <summary>
        /// The wrapped native element. It is set once in the constructor, and ToJson delegates to
        /// it.
        /// </summary>
        internal CorePopupElement CorePopupElement { get; }

        /// <summary>
        /// Declared private protected, so only derived classes in this assembly can use this lock.
        /// </summary>
        private protected readonly object _thisLock = new();

        /// <summary>
        /// Being private protected means only derived classes in this assembly can build an
        /// instance, each passing its own native element.
        /// </summary>
        private protected PopupElement(CorePopupElement corePopupElement)
        {
            CorePopupElement = corePopupElement;
        }

        [return: NotNullIfNotNull(nameof(corePopupElement))] 
        internal static PopupElement? CreateFromCore(CorePopupElement? corePopupElement)
        {
            // Chooses the wrapper by the native runtime type. For example, a CoreTextPopupElement
            // yields a TextPopupElement. A null input gives null, and any native type not listed
            // throws ArgumentOutOfRangeException instead of falling back to a base wrapper.
            return corePopupElement switch
            {
                CoreAttachmentsPopupElement corePopupElementCorrectType => AttachmentsPopupElement.CreateFromCore(corePopupElementCorrectType),
                CoreExpressionPopupElement corePopupElementCorrectType => ExpressionPopupElement.CreateFromCore(corePopupElementCorrectType),
                CoreFieldsPopupElement corePopupElementCorrectType => FieldsPopupElement.CreateFromCore(corePopupElementCorrectType),
                CoreMediaPopupElement corePopupElementCorrectType => MediaPopupElement.CreateFromCore(corePopupElementCorrectType),
                CoreRelationshipPopupElement corePopupElementCorrectType => RelationshipPopupElement.CreateFromCore(corePopupElementCorrectType),
                CoreTextPopupElement corePopupElementCorrectType => TextPopupElement.CreateFromCore(corePopupElementCorrectType),
                CoreUtilityAssociationsPopupElement corePopupElementCorrectType => UtilityAssociationsPopupElement.CreateFromCore(corePopupElementCorrectType),
                CoreUnsupportedPopupElement corePopupElementCorrectType => UnsupportedPopupElement.CreateFromCore(corePopupElementCorrectType),
                null => null,
                _ => throw new ArgumentOutOfRangeException(nameof(corePopupElement), corePopupElement, "Unexpected CorePopupElement type."),
            };
        }

        /// <summary>
        /// Generates a new Popup element from JSON.
        /// </summary>
        /// <param name="json">The JSON string</param>
        /// <returns>The created element</returns>
        public static PopupElement FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
        {
            // A null json throws ArgumentNullException before the native parser runs.
            return CreateFromCore(CorePopupElement.FromJSON((json ?? throw new ArgumentNullException(nameof(json)))))!;
        }

        /// <summary>
        /// Generates a JSON string representing the element.
        /// </summary>
        /// <returns>Gets a string property containing JSON of this object.</returns>
        public string ToJson()
        {
            return CorePopupElement.ToJSON();
        }
    }
}
