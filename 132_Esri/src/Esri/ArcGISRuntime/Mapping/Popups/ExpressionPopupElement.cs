using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Displays an Arcade expression's rendered output.
    /// </summary>
    /// <since>100.15.0</since>
    public sealed class ExpressionPopupElement : PopupElement
    {
        #region Private Members

        /// <summary>
        /// The separate initialized flag lets a cached null mean "no expression", which is
        /// different from "not read yet".
        /// </summary>
        private PopupExpression? _lazyPopupExpression;
        private bool _lazyPopupExpressionInitialized;

        #endregion
        #region Internal Methods
        /// <summary>
        /// The cast holds because every constructor passes a CoreExpressionPopupElement to the base
        /// class.
        /// </summary>
        internal CoreExpressionPopupElement CoreExpressionPopupElement => (CoreExpressionPopupElement)CorePopupElement;

        [return: NotNullIfNotNull("corePopupElement")]
        internal static ExpressionPopupElement? CreateFromCore(CoreExpressionPopupElement? corePopupElement)
        {
            if (corePopupElement == null)
                return null;
            return new ExpressionPopupElement(corePopupElement);
        }
        private ExpressionPopupElement(CoreExpressionPopupElement corePopupElement) : base(corePopupElement)
        {
        }
        #endregion

        #region Public API
        #region Public Constructors

        /// <summary>
        /// Constructs an expression popup element using the specified Arcade expression.
        /// </summary>
        /// <param name="popupExpression">An Arcade <see cref="PopupExpression"/> that defines how to calculate a new
        /// value or represent an existing value (e.g. construct a string concatenated from field values).</param>
        /// <since>100.15.0</since>
        public ExpressionPopupElement(PopupExpression? popupExpression) 
            : this(new CoreExpressionPopupElement(popupExpression?.CorePopupExpression)) 
        {
            // The caller's own instance is cached so that the getter returns the same object
            // rather than a fresh wrapper. This includes a null expression.
            _lazyPopupExpression = popupExpression;
            _lazyPopupExpressionInitialized = true;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets an Arcade expression that defines how to calculate a new value or represent an existing value (e.g. construct a string concatenated from field values).
        /// </summary>
        /// <since>100.15.0</since>
        public PopupExpression? PopupExpression
        {
            // On first read the wrapper is built from the core expression and cached together with
            // the initialized flag.
            get { return RuntimeLazy.Get(ref _lazyPopupExpression, ref _lazyPopupExpressionInitialized, _thisLock, CoreExpressionPopupElement, c => Popups.PopupExpression.CreateFromCore(c.PopupExpression)); }
            set 
            {
                // The core object and the cache are updated together under the lock, so a
                // concurrent getter cannot cache a stale wrapper between the two writes.
                lock (_thisLock) 
                {
                    CoreExpressionPopupElement.PopupExpression = value?.CorePopupExpression;
                    _lazyPopupExpression = value;
                    _lazyPopupExpressionInitialized = true;
                }
            }
        }

        #endregion

        #endregion
    }
}
