/*
 * Wraps a core form element that has no more specific managed class so it can still be exposed as
 * a FormElement. Instances come only from CreateFromCore, because the constructor is private.
 */
#nullable enable

using System.Diagnostics.CodeAnalysis;
using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>A form element that is not yet supported.</summary>
    /// <exclude />
    internal sealed class UnsupportedFormElement : FormElement
    {
        #region Constructors

        [return: NotNullIfNotNull(nameof(formElement))]
        internal static UnsupportedFormElement? CreateFromCore(CoreFormElement? formElement, SynchronizationContext context)
        {
            // A null core element yields null without calling the factory, which is what the
            // NotNullIfNotNull attribute promises callers.
            return formElement?.CreateInstanceOwner(
                (c) =>
                {
                    return new UnsupportedFormElement(c, context);
                });
        }

        private UnsupportedFormElement(CoreFormElement formElement, SynchronizationContext context) : base(formElement, context) { }

        #endregion Constructors
    }
}
