using System;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>Event arguments for the <see cref="Layer.ViewStateChanged"/></summary>
    public sealed class LayerViewStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Internal, so only code in this assembly can create these arguments. Listeners receive
        /// them through the event but cannot construct them.
        /// </summary>
        internal LayerViewStateChangedEventArgs(Layer layer, LayerViewState viewState)
        {
        }
    }
}
