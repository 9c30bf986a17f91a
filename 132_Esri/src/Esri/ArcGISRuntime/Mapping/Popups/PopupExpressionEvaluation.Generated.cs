using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Stores the result of evaluating an Arcade expression in a popup.
    /// </summary>
    public sealed partial class PopupExpressionEvaluation
    {
        private PopupExpression? _lazyPopupExpression;
        private Exception? _lazyError;
        /// <summary>
        /// Lets a null Error result be cached after the first read, instead of being fetched from
        /// the core each time.
        /// </summary>
        private bool _lazyErrorInitializated;

        private readonly object _thisLock = new();
    }
}
