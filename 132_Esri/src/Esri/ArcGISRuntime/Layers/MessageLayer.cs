using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.AdvancedSymbology;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// A MessageLayer accepts messages and converts them to graphic objects based on a SymbolDictionary.
  /// </summary>
  public class MessageLayer : GroupLayer
  {
    private AddGraphicsLayerCallback m_addGraphicsLayerDelegate;
    private CoreMessageProcessor m_messageProcessor;

    internal override bool CanBeHostedInMultipleMaps { get { return false; } }

    /// <summary>
    /// Creates a new MessageLayer based on Mil2525c.
    /// </summary>
    public MessageLayer() : this(SymbolDictionaryType.Mil2525c)
    {
    }

    /// <summary>
    /// Creates a message based on the specified symbol dictionary type at a global scale factor of 1.0.
    /// </summary>
    /// <param name="symbolDictionaryType"></param>
    public MessageLayer(SymbolDictionaryType symbolDictionaryType) : this(symbolDictionaryType, 1)
    {
    }

    /// <summary>
    /// Creates a message based on Mil2525c at the specified Global Scale factor.
    /// </summary>
    /// <param name="globalScaleFactor"></param>
    public MessageLayer(double globalScaleFactor) : this(SymbolDictionaryType.Mil2525c, globalScaleFactor)
    {
    }

    /// <summary>
    /// Creates a message based on the specified symbol dictionary type at the specified global scale factor.
    /// </summary>
    /// <param name="symbolDictionaryType"></param>
    /// <param name="globalScaleFactor"></param>
    public MessageLayer(SymbolDictionaryType symbolDictionaryType, double globalScaleFactor)
    {
      ArcGISRuntimeEnvironment.Initialize();

      SymbolDictionaryType = symbolDictionaryType;
      GlobalScaleFactor = globalScaleFactor;
    }

    /// <summary>
    /// Callback to internal code that needs to create a new GraphicsLayer inside this MessageLayer every time a new layer is needed (we don't have a strict 1:1 mapping from message layer to graphics layer).
    /// </summary>
    /// <param name="layerName"></param>
    /// <param name="rendererJson">Keeping as a JSON string for performance reasons. C++ could have built string from AttributeMap so this costs very little</param>
    /// <param name="insertAt">Insert the new layer here. For example, if value is 1 then insert the layer at 2nd place in group.</param>
    private void OnAddGraphicsLayer(string layerName, string rendererJson, int insertAt)
    {
      // Child layers must be inserted on the UI thread. The core calls this callback, possibly
      // from another thread.
      if (Dispatcher.CheckAccess())
      {
        OnAddGraphicsLayer(insertAt, layerName);
      }
      else
      {
        var tcs = new TaskCompletionSource<bool>();
        Dispatcher.RunAsyncAction(() =>
        {
          OnAddGraphicsLayer(insertAt, layerName);
          tcs.TrySetResult(true);
        });
        // Blocks the calling thread until the UI thread has inserted the layer, so the core can
        // use the layer as soon as the callback returns. If the UI thread is itself waiting on
        // this thread, the call deadlocks.
        tcs.Task.Wait();
      }
    }

    private void OnAddGraphicsLayer(int insertAt, string name)
    {
      NewSubLayer(insertAt, new MessageGraphicsLayer(name));
    }

    private void NewSubLayer(int insertAt, MessageGraphicsLayer mgl)
    {
      // insertAt is a zero-based position in ChildLayers; a value outside 0..Count throws
      // ArgumentOutOfRangeException.
      ChildLayers.Insert(insertAt, mgl);
    }

    internal override void OnCoreLayerRemoved(CoreLayerWrapper coreLayer)
    {
      // After removal the processor is released, and the message methods below throw
      // NullReferenceException until a new core layer is created.
      if (m_messageProcessor != null)
        m_messageProcessor.Dispose();
      m_messageProcessor = null;
    }

    internal override async Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
    {
      // The message processor is bound to a single core layer, so a second map is rejected.
      if (HasAnyCoreLayers)
        throw new Exception("A MessageLayer can only be added to a single Map.");

      // The base group core layer must exist first, because the processor is built on its Layer.
      var coreLayerWrapper = await base.CreateCoreLayerAsync(spatialReference, is3d);
      // The delegate is held in a field so it stays alive while the core processor may still call
      // it; a temporary delegate could be garbage-collected.
      m_addGraphicsLayerDelegate = OnAddGraphicsLayer;
      var path = SymbolDictionary.GetSymbolDictionaryFolderPath(SymbolDictionaryType);
      // The managed enum is cast to the core enum by its numeric value, so both enums must keep
      // matching values.
      m_messageProcessor = new CoreMessageProcessor((CoreSymbolDictionaryType) SymbolDictionaryType, coreLayerWrapper.Layer,
        m_addGraphicsLayerDelegate, GlobalScaleFactor,
        path);

      return coreLayerWrapper;
    }

    /// <summary>
    /// Specifies which symbol dictionary to use to generate symbols, etc.
    /// </summary>
    public SymbolDictionaryType SymbolDictionaryType
    {
      get { return (SymbolDictionaryType)GetValue(SymbolDictionaryTypeProperty); }
      set { SetValue(SymbolDictionaryTypeProperty, value); }
    }

    /// <summary>
    /// DependencyProperty for the SymbolDictionaryType property.
    /// </summary>
    public static readonly DependencyProperty SymbolDictionaryTypeProperty =
      DependencyProperty.Register("SymbolDictionaryType", typeof(SymbolDictionaryType),
      typeof(MessageLayer), new PropertyMetadata(SymbolDictionaryType.Mil2525c, OnSymbolDictionaryTypePropertyChanged));

    private static void OnSymbolDictionaryTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var messageLayer = d as MessageLayer;
      // The dictionary type is read only when the processor is created, so a change after
      // initialization would have no effect and is rejected.
      if (messageLayer.Status == LayerStatus.Initialized)
      {
        throw new InvalidOperationException("SymbolDictionaryType cannot be changed after the MessageLayer has been initialized.");
      }
    }

    /// <summary>
    /// Expressed as a ratio relative to the Symbol Dictionary Symbol. 
    /// For example, in Mil2525c, symbols are defined in a 100x100 unit. A value of 200 will be dispalyed at Twice their base size (or roughly 200x200 units). 
    /// The default value is 100 (which results in a scale factor of 1).
    /// A smaller value (relatively) shrinks symbols while a larger value expands them.
    /// </summary>
    public double GlobalScaleFactor
    {
      get { return (double)GetValue(GlobalScaleFactorProperty); }
      set { SetValue(GlobalScaleFactorProperty, value); }
    }

    /// <summary>
    /// DependencyProperty for the <see cref="GlobalScaleFactor"/> property.
    /// </summary>
    public static readonly DependencyProperty GlobalScaleFactorProperty =
      DependencyProperty.Register("GlobalScaleFactor", typeof(double),
      typeof(MessageLayer), new PropertyMetadata(0.0, OnGlobalScaleFactorPropertyChanged));
    
    private static void OnGlobalScaleFactorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var messageLayer = d as MessageLayer;
      // The scale factor is passed to the processor only when it is created, so it is fixed after
      // initialization.
      if (messageLayer.Status == LayerStatus.Initialized)
      {
        throw new InvalidOperationException("GlobalScaleFactor cannot be changed after the MessageLayer has been initialized.");
      }
    }

    /// <summary>
    /// Processes the message for display on the MessageLayer.
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool ProcessMessage(Esri.ArcGISRuntime.AdvancedSymbology.Message message)
    {
      // Messages go to the core in the count, key, value byte layout written by Message.ToBytes.
      var bytes = message.ToBytes();
      return m_messageProcessor.ProcessMessage(bytes);
    }

    /// <summary>
    /// Returns a graphic based on a previously processed message (ProcessMessage).
    /// </summary>
    public Graphic GetGraphic(string messageId)
    {
      bool isSelected;
      ICoreGeometry geometry;
      CoreAttributes attributes;
      ICoreSymbol symbol;
      m_messageProcessor.GetGraphicState(messageId, out geometry, out attributes, out symbol, out isSelected);
      var s = Symbology.Symbol.CreateFromCoreSymbol(symbol);
      // The geometry is created with no spatial reference, unlike the graphics of
      // MessageGraphicsLayer.
      var g = Geometry.Geometry.CreateFromCoreGeometry(geometry, null);
      return new Graphic(g, attributes, s) { IsSelected = isSelected };
    }

    /// <summary>
    /// Gets a previously processed/displayed message based on the messageId. 
    /// </summary>
    /// <param name="messageId"></param>
    /// <returns></returns>
    public Esri.ArcGISRuntime.AdvancedSymbology.Message GetMessage(string messageId)
    {
      byte[] bytes;
      m_messageProcessor.MessageFromMessageId(messageId, out bytes);

      // Mil2525c and App6B messages are read back as MilitaryMessage, and every other dictionary
      // type as a plain Message.
      switch (SymbolDictionaryType)
      {
        case SymbolDictionaryType.Mil2525c:
        case SymbolDictionaryType.App6B:
          return Esri.ArcGISRuntime.AdvancedSymbology.Message.FromBytes(bytes, new Esri.ArcGISRuntime.AdvancedSymbology.MilitaryMessage());
        default:
          return Esri.ArcGISRuntime.AdvancedSymbology.Message.FromBytes(bytes, new Esri.ArcGISRuntime.AdvancedSymbology.Message());
      }
    }

    /// <summary>
    /// Returns true if specified message is selected.
    /// </summary>
    public bool GetMessageIsSelected(string messageId)
    {
      var isSelected = m_messageProcessor.GetMessageIsSelected(messageId);
      return isSelected;
    }

    private string[] m_messageTypes;
    /// <summary>
    /// Returns a list of all message types supported by this MessageLayer.
    /// </summary>
    public IList<string> MessageTypes
    {
      get
      {
        // The types are fetched from the core once and cached; callers all share the same array.
        if (m_messageTypes == null)
        {
          byte[] bytes;
          m_messageProcessor.GetMessageTypes(out bytes);
          m_messageTypes = BinaryReaderExtensions.Read<IEnumerable<string>>(bytes, ReadTypes).ToArray();
        }
        return m_messageTypes;
      }
    }

    private IEnumerable<string> ReadTypes(BinaryReader r)
    {
      // Unlike a message count, this count is unsigned.
      var count = r.ReadUInt32();
      while (count-- > 0)
      {
        // Lazy iteration; ToArray above forces it while the reader is still open.
        yield return r.ReadUTF8String();
      }
    }
  }
}
