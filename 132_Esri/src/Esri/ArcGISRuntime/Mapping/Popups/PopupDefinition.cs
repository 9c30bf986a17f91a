using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Reduction;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Create and configure the Popup to display feature information.
    /// </summary>
    /// <remarks>
    /// <para>A <see cref="PopupDefinition"/> represents a "virtual" object independent from any Popup view. It contains logic to generate a collection of Popup Element objects and hence is fully interactive.</para>
    /// <para>Alternatively, you can use <see cref="T:Toolkit.UI.Controls.PopupView" /> view to view the content of the PopupDefinition graphically. You can also customize the PopupView appearance and registering custom  <see cref="T:Toolkit.UI.Controls.PopupView.ElementTemplateSelector" />
    /// to read more about UI customization options, see <see cref="T:Toolkit.UI.Controls.PopupView.ElementTemplateSelector" />.</para>
    /// </remarks>
    public sealed partial class PopupDefinition
    {
        #region Internal type registrations
        /// <summary>
        /// Handlers added by RegisterCoreTypeWrapper, tried in the order they were registered. The
        /// list has no lock, so registration is expected to finish before FromPopupSource runs on
        /// other threads.
        /// </summary>
        private static List<Func<IPopupSource, CoreElement?>> s_CoreElementFromPopupSourceRegistrations = new(1);

        /// <summary>
        /// Returns an element for CorePopupDefinition.FromPopupSource if the popupSource type is not one of the standard types.
        /// </summary>
        private static CoreElement? CoreElementFromExternalPopupSource(IPopupSource popupSource)
        {
            // Stays null if nothing is registered or every handler declines, so the caller can
            // throw its unsupported-type error.
            CoreElement? result = null;
            foreach (Func<IPopupSource, CoreElement?> coreElementFromPopupSourceFunc in s_CoreElementFromPopupSourceRegistrations)
            {
                // The first handler that returns non-null wins, and later handlers are never
                // called for this source.
                result = coreElementFromPopupSourceFunc(popupSource);
                if (result is not null)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Registers a function that returns an element for popup source types that are not one of the standard types.
        /// </summary>
        internal static void RegisterCoreTypeWrapper(Func<IPopupSource, CoreElement?> coreElementFromPopupSourceFunc)
        {
            // Appends even if the same delegate was added before. A duplicate only adds a wasted
            // call, because the first match stops the loop.
            s_CoreElementFromPopupSourceRegistrations.Add(coreElementFromPopupSourceFunc);
        }

        #endregion Internal type registrations
    }
}
