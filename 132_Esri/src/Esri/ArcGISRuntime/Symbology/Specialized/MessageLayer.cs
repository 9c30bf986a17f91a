using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology.Specialized
{
	/// <summary>
	/// Dictionary-based message layer.
	/// </summary>
	public sealed class MessageLayer : GroupLayer
	{
		/// <summary>
		/// The message processor is bound to one core layer, so the layer cannot be shared between
		/// maps.
		/// </summary>
		internal override bool CanBeHostedInMultipleMaps
		{
			get { return false; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MessageLayer"/> class using <see cref="Specialized.SymbolDictionaryType.Mil2525c"/>.
		/// </summary>
		public MessageLayer() : this(SymbolDictionaryType.Mil2525c, 1d)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MessageLayer"/> class with a symbol dictionary type.
		/// </summary>
		/// <param name="symbolDictionaryType"></param>
		public MessageLayer(SymbolDictionaryType symbolDictionaryType) : this(symbolDictionaryType, 1d)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MessageLayer"/> class with a scale factor.
		/// </summary>
		/// <remarks><para>The scale factor is valid between zero and one.</para>
		/// <para>A value of zero indicates that all symbols are rendered at the same size. A value of one (the default)
		/// indicates that all symbols will use their natural size, where natural size is the size of the symbol at a
		/// scale of 1:36,111,892. Values between zero and one result in interpolation between these two extremes.</para>
		/// </remarks>
		/// <param name="globalScaleFactor"></param>
		public MessageLayer(double globalScaleFactor) : this(SymbolDictionaryType.Mil2525c, globalScaleFactor)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MessageLayer"/> class.
		/// </summary>
		/// <remarks><para>The scale factor is valid between zero and one.</para>
		/// <para>A value of zero indicates that all symbols are rendered at the same size. A value of one (the default)
		/// indicates that all symbols will use their natural size, where natural size is the size of the symbol at a
		/// scale of 1:36,111,892. Values between zero and one result in interpolation between these two extremes.</para>
		/// </remarks>
		public MessageLayer(SymbolDictionaryType symbolDictionaryType, double globalScaleFactor)
		{
			// The runtime must be initialised before dependency properties are set, because their
			// change handlers read layer status.
			ArcGISRuntimeEnvironment.Initialize();
			SymbolDictionaryType = symbolDictionaryType;
			GlobalScaleFactor = globalScaleFactor;
		}

		private AddGraphicsLayerCallback m_addGraphicsLayerDelegate;

		private void OnAddGraphicsLayer(string layerName, string rendererJson, int insertAt)
		{
			// Native code may call back on a worker thread; ChildLayers must be changed on the UI
			// dispatcher.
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
				}, false);
				// Blocks the calling native thread until the sub-layer is inserted, so the
				// processor can rely on it existing at insertAt once the callback returns. If the
				// UI thread is itself waiting on this thread, this deadlocks.
				tcs.Task.Wait();
			}
		}

		private void OnAddGraphicsLayer(int insertAt, string name)
		{
			NewSubLayer(insertAt, new MessageSubLayer(name));
		}

		private void NewSubLayer(int insertAt, MessageSubLayer mgl)
		{
			ChildLayers.Insert(insertAt, mgl);
		}

		private CoreMessageProcessor m_messageProcessor;

		/// <summary>
		/// Disposes the native processor with the core layer; until a new core layer is created,
		/// ProcessMessage throws.
		/// </summary>
		internal override void OnCoreLayerRemoved(CoreLayerWrapper coreLayer)
		{
			if (m_messageProcessor != null)
			{
				m_messageProcessor.Dispose();
			}
			m_messageProcessor = null;
		}

		internal override async Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
		{
			// A second core layer would need a second processor, which this layer does not
			// support.
			if (HasAnyCoreLayers)
			{
				throw new Exception(Resources.GetString("MessageLayer_CanOnlyBeAddedToSingleMap"));
			}

			var wrapper = await base.CreateCoreLayerAsync(spatialReference, is3d);

			// The delegate is kept in a field so it stays reachable for as long as native code
			// holds the callback.
			m_addGraphicsLayerDelegate = OnAddGraphicsLayer;
			var symbolDictionaryFilePath = SymbolDictionary.GetSymbolDictionaryFolderPath();
			// With no dictionary folder configured, the empty path is passed through unchanged
			// rather than combined with the type name.
			if (!string.IsNullOrEmpty(symbolDictionaryFilePath))
			{
				symbolDictionaryFilePath = Path.Combine(symbolDictionaryFilePath, SymbolDictionaryType.ToString());
			}
			// The enum is cast directly to the core type, so the two enums must keep matching
			// numeric values.
			m_messageProcessor = new CoreMessageProcessor((CoreSymbolDictionaryType) SymbolDictionaryType,
				wrapper.Layer,
				m_addGraphicsLayerDelegate, GlobalScaleFactor, symbolDictionaryFilePath);
			return wrapper;
		}

		/// <summary>
		/// A dependency property for the <see cref="SymbolDictionaryType"/> property
		/// </summary>
		/// <seealso cref="SymbolDictionaryType"/>
		public static readonly DependencyProperty SymbolDictionaryTypeProperty =
			DependencyProperty.Register("SymbolDictionaryType", typeof (SymbolDictionaryType), typeof (MessageLayer),
				new PropertyMetadata(SymbolDictionaryType.Mil2525c, OnSymbolDictionaryTypePropertyChanged));

		/// <summary>
		/// Gets or sets the SymbolDictionaryType to use while displaying graphics
		/// </summary>
		public SymbolDictionaryType SymbolDictionaryType
		{
			get { return (SymbolDictionaryType) GetValue(SymbolDictionaryTypeProperty); }
			set { SetValue(SymbolDictionaryTypeProperty, value); }
		}

		private static void OnSymbolDictionaryTypePropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var layer = d as MessageLayer;
			// Both settings are consumed when the processor is created, so once the layer is
			// initialised any change is rejected.
			if (layer.Status == LayerStatus.Initialized)
			{
				throw new InvalidOperationException(Resources.GetString("MessageLayer_PropertyCannotBeChanged"));
			}
		}

		/// <summary>
		/// A dependency property for the <see cref="GlobalScaleFactor"/> property
		/// </summary>
		/// <seealso cref="GlobalScaleFactor"/>
		public static readonly DependencyProperty GlobalScaleFactorProperty =
			DependencyProperty.Register("GlobalScaleFactor", typeof (double), typeof (MessageLayer),
				new PropertyMetadata(0d, OnGlobalScaleFactorPropertyChanged));

		/// <summary>
		/// Gets or sets the global scale factor for this layer. 
		/// </summary>
		public double GlobalScaleFactor
		{
			get { return (double) GetValue(GlobalScaleFactorProperty); }
			set { SetValue(GlobalScaleFactorProperty, value); }
		}

		private static void OnGlobalScaleFactorPropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var layer = d as MessageLayer;
			if (layer.Status == LayerStatus.Initialized)
			{
				throw new InvalidOperationException(Resources.GetString("MessageLayer_PropertyCannotBeChanged"));
			}
		}

		/// <summary>
		/// Process a specified message in the context of this layer, using its specified symbol dictionary and presentation renderer.
		/// </summary>
		/// <param name="message">The message to process</param>
		/// <remarks>
		/// <para>Process the specified message in the context of this layer, creating/modifying/deleting graphics
		/// and/or renderers.</para>
		/// <para>Messages have a "type" string that defines a set of rules that determines how the message is
		/// processed by a model in the context of a symbol dictionary. Passing messages with unrecognized types
		/// results in an error. Types may be configured/added/removed through the message type manager.</para>
		/// <para>Messages have a combination of base/custom/overridden properties that may be used by models to create
		/// graphics. There are a couple of special cases for the "type" and "id" props. The "id" property is used for
		/// to uniquely identify graphics, so we can support updating/deleting specific graphics. The property/value
		/// pair for the type indicates the type so the model knows how to create a graphic for that type.</para>
		/// </remarks>
		public bool ProcessMessage(Message message)
		{
			// Serialised before the processor check, so a message that cannot be serialised fails
			// first even on a layer that is not ready.
			var bytes = message.ToBytes();

			if (m_messageProcessor == null)
			{
				throw new InvalidOperationException(Resources.GetString("MessageLayer_UnableToProcessMessages"));
			}

			return m_messageProcessor.ProcessMessage(bytes);
		}

		/// <summary>
		/// Gets graphic state for the specified message id.
		/// </summary>
		/// <param name="messageId"></param>
		/// <returns></returns>
		public Graphic GetGraphic(string messageId)
		{
			ICoreGeometry geometry;
			CoreAttributes attributes;
			bool isSelected;
			ICoreSymbol symbol;
			// Geometry is built without a spatial reference, unlike graphics returned by sub-layer
			// hit tests.
			m_messageProcessor.GetGraphicState(messageId, out geometry, out attributes, out symbol, out isSelected);
			var graphicsSymbol = Symbol.CreateFromCoreSymbol(symbol);
			var graphicsGeometry = Geometry.Geometry.CreateFromCoreGeometry(geometry, null);

			return new Graphic(graphicsGeometry,
				attributes, graphicsSymbol)
			{
				IsSelected = isSelected
			};
		}

		/// <summary>
		/// Gets the message represented for a message id.
		/// </summary>
		/// <param name="messageId">The id associated with the message</param>
		/// <returns>Value of message generated while using the message layer's interface</returns>
		public Message GetMessage(string messageId)
		{
			byte[] messageBytes;
			m_messageProcessor.MessageFromMessageId(messageId, out messageBytes);

			// Military dictionary types get MilitaryMessage instances; every other type gets a
			// plain Message.
			switch (SymbolDictionaryType)
			{
				case SymbolDictionaryType.Mil2525c:
				case SymbolDictionaryType.App6B:
					return Message.FromBytes(messageBytes, new MilitaryMessage());
				default:
					return Message.FromBytes(messageBytes, new Message());
			}
		}

		/// <summary>
		/// Gets a value determining if a message is currently selected or not.
		/// </summary>
		/// <param name="messageId"></param>
		/// <returns></returns>
		public bool GetMessageIsSelected(string messageId)
		{
			var result = m_messageProcessor.GetMessageIsSelected(messageId);
			return result;
		}

		private string[] m_messageTypes;

		/// <summary>
		/// Gets a list of message types registered for the MessageLayer
		/// </summary>
		public IReadOnlyList<string> MessageTypes
		{
			get
			{
				// Cached after the first read, so types added later are not seen, and a read
				// before the processor exists throws NullReferenceException.
				if (m_messageTypes == null)
				{
					byte[] bytes;
					m_messageProcessor.GetMessageTypes(out bytes);
					m_messageTypes = bytes.Read(r => ReadTypes(r).ToArray());
				}

				return m_messageTypes;
			}
		}

		private IEnumerable<string> ReadTypes(BinaryReader r)
		{
			// The count is unsigned, unlike the Int32 count in Message serialisation; a zero count
			// yields an empty list.
			var numTypes = r.ReadUInt32();
			while (numTypes-- > 0)
			{
				var type = r.ReadUTF8String();
				yield return type;
			}
		}
	}
}
