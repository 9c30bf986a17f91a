using ESRI.ArcGIS.Client.AdvancedSymbology;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// Arguments for the <see cref="E:ESRI.ArcGIS.Client.MessageGroupLayer.MessageProcessorInitialized" /> event.
  /// </summary>
  public class MessageGroupLayerInitializedEventArgs : EventArgs
  {
    /// <summary>
    /// Gets the exception that occurred during initialization if there is an initialization failure.
    /// </summary>
    public Exception InitializationFailure { get; internal set; }
  }

  /// <summary>
  /// A MessageGroupLayer allows you to place graphics directly into a layer based on spatial information found within a SIMBLE or APP6B MIL-STD-2525 symbol message file.
  /// </summary>
  /// <remarks>
  /// See the <see cref="T:ESRI.ArcGIS.Client.AdvancedSymbology.MessageProcessor" /> class for more information about how to use the symbology support included in this software development kit.
  /// </remarks>
  public class MessageGroupLayer : GroupLayerBase
  {
    /// <summary>
    /// Begins layer initialization process. 
    /// </summary>
    /// <remarks>
    /// If a MessageGroupLayer has its <see cref="P:ESRI.ArcGIS.Client.Layer.IsInitialized" /> property set to <c>false</c>, 
    /// call <see cref="M:ESRI.ArcGIS.Client.MessageGroupLayer.Initialize" /> to kick off initialization process.
    /// <c>MessageProcessorInitialized</c> event will be fired after the initialization has completed, 
    /// and MessageGroupLayer will be ready for drawing.
    /// </remarks>
    public override void Initialize()
    {
      // Nothing is initialized at design time.
      if (DesignerProperties.GetIsInDesignMode(this.Map))
        return;

      // check if Symbol Dictionary needed for this message group layer can be created
      string error;
      // A failure here is recorded but does not stop base initialization, so the layer still
      // reports it through InitializationFailure.
      if (!SymbolDictionaryImpl.CheckCreatable(_symbolDictionaryType, out error))
      {
        InitializationFailure = new Exception(error);
      }

      base.Initialize();
    }

    /// <summary>
    /// Occurs when a MessageProcessor is initialized.
    /// </summary>
    public event EventHandler<MessageGroupLayerInitializedEventArgs> MessageProcessorInitialized;

    /// <summary>
    /// Gets the <see cref="T:ESRI.ArcGIS.Client.AdvancedSymbology.MessageProcessor" /> created for this layer.
    /// </summary>
    public MessageProcessor MessageProcessor
    {
      get
      {
        return _messageProcessor;
      }
    }

    /// <summary>
    /// Runs from several triggers and creates the processor at most once, only when the map, its
    /// spatial reference and a live native layer all exist.
    /// </summary>
    private void CreateMessageProcessor()
    {
      // don't do anything if there is already a message processor
      if (_messageProcessor != null)
        return;

      // don't do anything if the layer hasn't been added to the map
      if (this.Map == null)
        return;

      // don't do anything if the map isn't ready
      else if (this.Map.SpatialReference == null)
        return;

      if (DesignerProperties.GetIsInDesignMode(this.Map))
        return;

      // The native layer and its pointer must exist before a MessageProcessor can be built on top
      // of this layer.
      var nativeLayer = NativeMap.GetNativeLayer(this);

      if (nativeLayer == null || nativeLayer.NativeLayerPointer == IntPtr.Zero)
        return;

      try
      {
        // Any constructor failure is reported through MessageProcessorInitialized instead of being
        // thrown, and _messageProcessor stays null so a later trigger can retry.
        _messageProcessor = new MessageProcessor(SymbolDictionaryType, this, SymbolDictionaryPath);
        RaiseMessageProcessorInitialized();
      }
      catch (Exception e)
      {
        this.RaiseMessageProcessorInitialized(e);
      }
    }

    /// <summary>
    /// A null exception means success; the same event reports both outcomes.
    /// </summary>
    private void RaiseMessageProcessorInitialized(Exception e = null)
    {
      if (MessageProcessorInitialized != null)
      {
        // Raised synchronously on the thread that triggered creation.
        MessageProcessorInitialized(this, new MessageGroupLayerInitializedEventArgs
        {
          InitializationFailure = e,
        });
      }
    }

    /// <summary>
    /// Handles changes to property values.
    /// </summary>
    /// <param name="e">Event arguments for the property changed event.</param>
    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
      // creation of _messageProcessor requires NativeLayer being present,
      // and gets created in response to NativeLayerProperty being set
      if (e.Property == DrawingSurface.NativeLayerProperty)
      {
        // Tried before the base handler so the processor exists as soon as the native layer is
        // attached.
        CreateMessageProcessor();
      }

      base.OnPropertyChanged(e);
    }

    /// <summary>
    /// Response to changes to the <c>Map</c> property.
    /// </summary>
    protected override void OnMapChanged(Map oldValue, Map newValue)
    {
      // unhook previous map instance
      if (oldValue != null)
        oldValue.PropertyChanged -= new PropertyChangedEventHandler(HandleMapPropertyChanged);

      // hook new map instance
      if (newValue != null)
        newValue.PropertyChanged += new PropertyChangedEventHandler(HandleMapPropertyChanged);

      // Handlers are moved before the base call so that SpatialReference changes on the new map
      // reach this layer.
      base.OnMapChanged(oldValue, newValue);
    }

    private void HandleMapPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // creation of _messageProcessor requires having Map.SpatialReference available
      if (e.PropertyName == "SpatialReference")
      {
        // Covers the case where the native layer was attached before the map had a spatial
        // reference.
        CreateMessageProcessor();
      }
    }

    /// <summary>
    /// This layer renders directly to the native display, so no manual drawing is required.
    /// </summary>
    internal override void Draw(Geometry.Envelope extent, Geometry.Envelope mapExtent, double resolution, Geometry.MapPoint canvasOrigin, TimeExtent timeExtent, bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous)
    {
      // do nothing
    }

    /// <summary>
    /// Gets the symbol dictionary type that will be loaded.  This can have a value or Simble or APP6B.
    /// </summary>
    public SymbolDictionaryType SymbolDictionaryType
    {
      get
      {
        // After creation the processor's type is the one that counts.
        if (_messageProcessor != null)
          return _messageProcessor.SymbolDictionaryType;
        return _symbolDictionaryType;
      }
      set
      {
        // Both dictionary settings are fixed once the processor exists because it was built from
        // them.
        if (_messageProcessor != null)
          throw new InvalidOperationException("SymbolDictionaryType cannot be changed after the MessageProcessor has been created.");
        _symbolDictionaryType = value;
      }
    }

    /// <summary>
    /// Gets the path of the symbol dictionary.  If one hasn't been set or the symbol dictionary is not found, null or a file could not be created an internal default file will be used.
    /// </summary>
    public string SymbolDictionaryPath
    {
      get
      {
        // Blank or whitespace-only paths are reported as null, which selects the built-in default
        // dictionary.
        if (string.IsNullOrWhiteSpace(_symbolDictionaryPath))
          return null;
        return _symbolDictionaryPath;
      }
      set
      {
        if (_messageProcessor != null)
          throw new InvalidOperationException("SymbolDictionaryPath cannot be changed after the MessageProcessor has been created.");
        _symbolDictionaryPath = value;
      }
    }

    private SymbolDictionaryType _symbolDictionaryType;
    private string _symbolDictionaryPath = null;
    private MessageProcessor _messageProcessor = null;
  }
}
