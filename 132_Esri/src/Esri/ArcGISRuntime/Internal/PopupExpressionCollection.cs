/*
 * Keeps a list of popup expressions in step with a native core vector, wrapping each core element
 * as a PopupExpression on read and unwrapping its core object on write.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping.Popups;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class PopupExpressionCollection : RuntimeObservableCollection<PopupExpression>
{
    internal PopupExpressionCollection(CoreVector expressions) : base(expressions, null, false)
    {
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private protected override CoreElement CreateElementFromInstance(PopupExpression element) => CoreElement.FromPopupExpression(element.CorePopupExpression);

    /// <summary>
    /// The synchronization context argument is not used; the conversion runs directly in the call.
    /// </summary>
    private protected override PopupExpression CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context) => PopupExpression.CreateFromCore(coreElement.GetValueAsPopupExpression());
}
