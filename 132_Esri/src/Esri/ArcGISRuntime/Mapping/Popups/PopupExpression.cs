using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// An Arcade expression that is evaluated when a popup is shown.
    /// </summary>
    public sealed partial class PopupExpression : ICoreInstanceOwner
    {
        /// <summary>
        /// Every property reads and writes straight through to this core object, so no state is
        /// kept twice.
        /// </summary>
        private readonly CorePopupExpression _coreReference;

        #region Properties

        /// <summary>
        /// Gets or sets the  Arcade expression.
        /// </summary>
        public string Expression
        {
            get { return _coreReference.Expression; }
            set { _coreReference.Expression = value; }
        }

        /// <summary>
        /// Gets or sets a name that uniquely identifies the Arcade expression. This can be a simple character string.
        /// </summary>
        public string Name
        {
            get { return _coreReference.Name; }
            set { _coreReference.Name = value; }
        }

        /// <summary>
        /// The result value's type of the Arcade expression. The default is <see cref="PopupExpressionReturnType.Text"/>.
        /// </summary>
        public PopupExpressionReturnType ReturnType
        {
            // Plain enum casts in both directions. They rely on the public and core enums sharing
            // the same numeric values.
            get { return (PopupExpressionReturnType)_coreReference.ReturnType; }
            set { _coreReference.ReturnType = (CorePopupExpressionReturnType)value; }
        }

        /// <summary>
        /// A human-readable string that uniquely identifies the Arcade expression. This value must be localized.
        /// </summary>
        public string Title
        {
            get { return _coreReference.Title; }
            set { _coreReference.Title = value; }
        }

        #endregion Properties

        #region Internal constructor

        internal CorePopupExpression CorePopupExpression => _coreReference;

        /// <summary>
        /// Registers this wrapper as the owner of the core object. Later lookups for the same core
        /// object then return this instance.
        /// </summary>
        private PopupExpression(CorePopupExpression corePopupExpression)
        {
            _coreReference = corePopupExpression;

            // This must run before the constructor returns, or CreateInstanceOwner could build a
            // second wrapper for the same core object.
            _coreReference.SetInstanceOwner(this);
        }

        [return: NotNullIfNotNull(nameof(corePopupExpression))]
        internal static PopupExpression? CreateFromCore(CorePopupExpression? corePopupExpression)
        {
            // Reuses the owner already registered on the core object, and only calls the factory
            // when none exists. Null input gives null.
            return corePopupExpression?.CreateInstanceOwner(static c => new PopupExpression(c));
        }

        #endregion Internal constructor
    }
}
