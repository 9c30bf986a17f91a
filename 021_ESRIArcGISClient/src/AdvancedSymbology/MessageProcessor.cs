using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Turns symbol messages into graphics of a message group layer through the native message
    /// processor: each message is sent as key/value pairs; the processor creates the sublayers it
    /// needs through a callback.
    /// </summary>
    public class MessageProcessor
    {
        private readonly IntPtr processor;
        private readonly MessageGroupLayer layer;
        // Kept referenced for as long as the native processor may call it.
        private readonly NativeMessageProcessorMethods.AddGraphicsLayerDelegate addGraphicsLayer;

        internal MessageProcessor(SymbolDictionaryType symbolDictionaryType, MessageGroupLayer layer, string symbolDictionaryPath)
        {
            ArcGISRuntime.Initialize();
            SymbolDictionaryType = symbolDictionaryType;
            SymbolDictionaryPath = symbolDictionaryPath;
            this.layer = layer;
            SubLayers = new List<MessageSubLayer>();
            addGraphicsLayer = OnAddGraphicsLayer;
            var nativeLayer = NativeMap.GetNativeLayer(layer);
            Interop.HandleException(NativeMessageProcessorMethods.MessageProcessorCreate(symbolDictionaryType, nativeLayer.NativeLayerPointer, addGraphicsLayer, 1.0, out processor));
        }

        /// <summary>Gets the symbol dictionary the messages are drawn with.</summary>
        public SymbolDictionaryType SymbolDictionaryType { get; private set; }

        /// <summary>Gets the folder of the symbol dictionary.</summary>
        public string SymbolDictionaryPath { get; private set; }

        internal List<MessageSubLayer> SubLayers { get; private set; }

        private void OnAddGraphicsLayer(string name, int layerIndex, string rendererJson)
        {
            SubLayers.Add(new MessageSubLayer { Name = name });
        }

        /// <summary>
        /// Sends a message to the processor; true when it was processed.
        /// </summary>
        public bool ProcessMessage(Message message)
        {
            if (message == null) throw new ArgumentNullException("message");
            var bytes = message.ToBytes();
            bool result;
            Interop.HandleException(NativeMessageProcessorMethods.MessageProcessorProcessMessage(processor, bytes, bytes.Length, out result));
            return result;
        }
    }
}
