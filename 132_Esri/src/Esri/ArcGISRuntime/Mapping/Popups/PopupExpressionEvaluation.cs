using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Stores the result of evaluating an Arcade expression in a popup.
    /// </summary>
    public sealed partial class PopupExpressionEvaluation
    {
        private readonly CorePopupExpressionEvaluation _core;

        #region Properties

        /// <summary>
        /// The <see cref="PopupExpression"/> that is evaluated.
        /// </summary>
        public PopupExpression PopupExpression => RuntimeLazy.GetNonNullUnlocked(ref _lazyPopupExpression, _core, c => PopupExpression.CreateFromCore(c.PopupExpression));

        /// <summary>
        /// The expression evaluation result.
        /// </summary>
        public object? Result
        {
            // Each read fetches the result from the core again. It is not cached, unlike
            // PopupExpression and Error.
            get
            {
                // The core value is disposed once it has been converted, so the returned object
                // must not depend on it.
                using var result = _core.Result;
                return result is null ? null : result.GetValueAsObject(false);
            }
        }

        /// <summary>
        /// The expression evaluation error if there is one.
        /// </summary>
        public Exception? Error => RuntimeLazy.Get(ref _lazyError, ref _lazyErrorInitializated, _thisLock, _core, c => ArcGISException.CreateFromCore(c.Error));

        #endregion Properties

        #region Internal constructor

        private PopupExpressionEvaluation(CorePopupExpressionEvaluation core)
        {
            _core = core;
        }

        [return: NotNullIfNotNull(nameof(core))]
        internal static PopupExpressionEvaluation? CreateFromCore(CorePopupExpressionEvaluation? core)
        {
            if (core is null)
            {
                return null;
            }

            // A new wrapper is made on every call, because this type does not register itself as
            // the core object's owner.
            return new PopupExpressionEvaluation(core);
        }

        #endregion Internal constructor
    }
}
