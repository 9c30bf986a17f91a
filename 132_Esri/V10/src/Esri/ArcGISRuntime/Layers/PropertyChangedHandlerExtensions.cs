using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Lets a property-changed handler listen to one dependency property of a layer (ShowLegend,
    /// MinScale, Opacity, Renderer...): the handler is called with the property's name whenever
    /// its value changes, and can be taken off again with the same name and handler.
    /// </summary>
    /// <remarks>Written from its caller (the web map view model, which mirrors layer changes into the web map).</remarks>
    internal static class PropertyChangedHandlerExtensions
    {
        private static readonly ConditionalWeakTable<DependencyObject, Dictionary<Tuple<string, PropertyChangedEventHandler>, EventHandler>> s_handlers =
            new ConditionalWeakTable<DependencyObject, Dictionary<Tuple<string, PropertyChangedEventHandler>, EventHandler>>();

        internal static void AddPropertyChangedHandler(this DependencyObject target, string propertyName, PropertyChangedEventHandler handler)
        {
            var descriptor = DependencyPropertyDescriptor.FromName(propertyName, target.GetType(), target.GetType());
            if (descriptor == null || handler == null)
                return;
            var handlers = s_handlers.GetOrCreateValue(target);
            var key = Tuple.Create(propertyName, handler);
            lock (handlers)
            {
                if (handlers.ContainsKey(key))
                    return;
                EventHandler valueChanged = (s, e) => handler(s, new PropertyChangedEventArgs(propertyName));
                handlers[key] = valueChanged;
                descriptor.AddValueChanged(target, valueChanged);
            }
        }

        internal static void RemovePropertyChangedHandler(this DependencyObject target, string propertyName, PropertyChangedEventHandler handler)
        {
            var descriptor = DependencyPropertyDescriptor.FromName(propertyName, target.GetType(), target.GetType());
            Dictionary<Tuple<string, PropertyChangedEventHandler>, EventHandler> handlers;
            if (descriptor == null || handler == null || !s_handlers.TryGetValue(target, out handlers))
                return;
            var key = Tuple.Create(propertyName, handler);
            lock (handlers)
            {
                EventHandler valueChanged;
                if (handlers.TryGetValue(key, out valueChanged))
                {
                    descriptor.RemoveValueChanged(target, valueChanged);
                    handlers.Remove(key);
                }
            }
        }
    }
}
