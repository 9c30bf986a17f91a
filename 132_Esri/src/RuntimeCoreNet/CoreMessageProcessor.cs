/*
 * Wraps a native message processor object from RuntimeCoreNETDesktop.dll in a disposable managed
 * class. The constructor creates the native object and stores its handle in _handle. Every
 * instance method then passes that handle to a matching StdCall export and hands the export's
 * success flag to Interop.HandleException. Byte results come back as NativeByteBuffer values
 * copied into managed arrays, and graphic state comes back as raw pointers that are wrapped into
 * managed geometry, attribute and symbol objects. The native side calls AddGraphicsLayerDelegate,
 * which forwards to the callback given at construction.
 */
namespace RuntimeCoreNet
{
  using System;
  using System.Runtime.InteropServices;

  //---------------------------------------------------------------------------------------
  //
  //  CoreMessageProcessor
  //
  //---------------------------------------------------------------------------------------

  internal class CoreMessageProcessor : IDisposable
  {
    /// <summary>
    /// Every import below resolves against this one library name, so all of these exports must come
    /// from the same native module.
    /// </summary>
    private const string Dll = "RuntimeCoreNETDesktop.dll";
    /// <summary>
    /// Each import reports its success as a one-byte bool (UnmanagedType.I1), which the wrapper
    /// methods forward to Interop.HandleException. The actual results travel through out
    /// parameters.
    /// </summary>
    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_Create(
      int type,
      IntPtr groupLayer,
      AddGraphicsLayerDelegate addGraphicsLayerCallback,
      double globalScaleFactor,
      [MarshalAs(UnmanagedType.LPWStr), In] string symbolsPath,
      out IntPtr ppNewObj);

    /// <summary>
    /// The message array is marshalled both In and Out, so any bytes the native side writes into it
    /// are copied back into the caller's array.
    /// </summary>
    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_ProcessMessage(
        IntPtr hMessageProcessor,
        [MarshalAs(UnmanagedType.LPArray), In, Out] byte[] message,
        int lenMessage,
        [MarshalAs(UnmanagedType.U1)] out bool retval);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_MessageFromMessageId(
        IntPtr hMessageProcessor,
        [MarshalAs(UnmanagedType.LPWStr), In] string messageId,
        out NativeByteBuffer message);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_GraphicFromMessageId(
        IntPtr hMessageProcessor,
        [MarshalAs(UnmanagedType.LPWStr), In] string messageId,
        out IntPtr graphic);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_GetDefaultSpatialReference(
        IntPtr hMessageProcessor,
        out IntPtr spatialReference);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_SetDefaultSpatialReference(
        IntPtr hMessageProcessor,
        IntPtr spatialReference);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_GetMessageIsSelected(
        IntPtr hMessageProcessor,
        [MarshalAs(UnmanagedType.LPWStr), In] string messageId,
        [MarshalAs(UnmanagedType.U1)] out bool value);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_SetMessageIsSelected(
        IntPtr hMessageProcessor,
        [MarshalAs(UnmanagedType.LPWStr), In] string messageId,
        [MarshalAs(UnmanagedType.U1), In] bool value);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_RemoveMessage(
        IntPtr hMessageProcessor,
        [MarshalAs(UnmanagedType.LPWStr), In] string messageId);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_GetMessageTypes(
        IntPtr hMessageProcessor,
        out NativeByteBuffer types);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_Release(IntPtr hObj);

    /// <summary>
    /// Returns raw pointers plus type tags for the geometry and the symbol, and GetGraphicState
    /// uses those tags to pick the managed wrapper type.
    /// </summary>
    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool MessageProcessor_GetGraphicState(
        IntPtr hMessageProcessor,
        [MarshalAs(UnmanagedType.LPWStr), In] string messageId,
        out IntPtr geometryPtr,
        out CoreGeometryType geometryType,
        out IntPtr attributesPtr,
        out IntPtr symbolPtr,
        out CoreSymbolType symbolType,
        [MarshalAs(UnmanagedType.I1)] out bool selected);

    /// <summary>
    /// Holds the native object handle created in the constructor; it is IntPtr.Zero after Dispose.
    /// </summary>
    private IntPtr _handle; 

    public CoreMessageProcessor(CoreSymbolDictionaryType type, ICoreLayer groupLayer, AddGraphicsLayerCallback addGraphicsLayerCallback, double globalScaleFactor, string symbolsPath)
    {
      m_addGraphicsLayerCallback = addGraphicsLayerCallback;
      // The delegate is stored in a field so it stays reachable as long as this object does. The
      // native side holds only a function pointer to it, and a collected delegate would leave that
      // pointer dangling. It must be assigned before MessageProcessor_Create, which receives it.
      m_addGraphicsLayerDelegate = new AddGraphicsLayerDelegate(AddGraphicsLayerDelegate);

      // groupLayer must be non-null, because its layer pointer is read here. The type value is
      // passed as its integer enum value.
      Interop.HandleException(MessageProcessor_Create((int)type, groupLayer.get_layer_ptr(), m_addGraphicsLayerDelegate, globalScaleFactor, symbolsPath, out _handle));
    }

    AddGraphicsLayerCallback m_addGraphicsLayerCallback;
    AddGraphicsLayerDelegate m_addGraphicsLayerDelegate;
    /// <summary>
    /// Decodes the buffer sent by the native side in this order: a UTF-8 id, a UTF-8 name, then a
    /// 32-bit visibility. It passes the three values to the stored callback, and the read order
    /// must match the native writer or the fields will be misread.
    /// </summary>
    internal void AddGraphicsLayerDelegate(NativeByteBuffer buff)
    {
      System.IO.BinaryReader reader = buff.GetReader();
      string id = reader.ReadUTF8String();
      string name = reader.ReadUTF8String();
      int visibility = reader.ReadInt32();
      m_addGraphicsLayerCallback.Invoke(id, name, visibility);
    }

    internal IntPtr Handle
    {
      get
      {
        return _handle;
      }
    }

    ~CoreMessageProcessor()
    {
      Dispose();
    }

    // You need to call this to clean up the object

    public void Dispose()
    {
      // Releases the native object and zeroes the handle. The finalizer also calls this, so an
      // object that was never disposed explicitly is released when the finalizer runs.
      Interop.HandleException(MessageProcessor_Release(_handle));
      _handle = IntPtr.Zero;
    }

    public bool ProcessMessage(byte[] message
)
    {
      bool retval;
      // The length sent is the length of the whole array. A null message throws before the native
      // call is made, because message.Length is read first.
      Interop.HandleException(MessageProcessor_ProcessMessage(_handle, message, message.Length, out retval));
      return retval;
    }

    public void MessageFromMessageId(string messageId, out byte[] message
)
    {
      NativeByteBuffer messageCached = new NativeByteBuffer();
      Interop.HandleException(MessageProcessor_MessageFromMessageId(_handle, messageId, out messageCached));
      // The NativeByteBuffer created above is replaced by the out value, and GetBytes turns the
      // native buffer into a managed byte array.
      message = messageCached.GetBytes();
    }

    public void GraphicFromMessageId(string messageId, out IntPtr graphic)
    {
      // The graphic pointer is handed back raw, without a managed wrapper.
      Interop.HandleException(MessageProcessor_GraphicFromMessageId(_handle, messageId, out graphic));
    }

    public void GetDefaultSpatialReference(out IntPtr spatialReference)
    {
      Interop.HandleException(MessageProcessor_GetDefaultSpatialReference(_handle, out spatialReference));
    }

    public void SetDefaultSpatialReference(IntPtr spatialReference)
    {
      Interop.HandleException(MessageProcessor_SetDefaultSpatialReference(_handle, spatialReference));
    }

    public bool GetMessageIsSelected(string messageId)
    {
      bool value;
      Interop.HandleException(MessageProcessor_GetMessageIsSelected(_handle, messageId, out value));
      return value;
    }

    public void SetMessageIsSelected(string messageId, bool value)
    {
      Interop.HandleException(MessageProcessor_SetMessageIsSelected(_handle, messageId, value));
    }

    public void RemoveMessage(string messageId)
    {
      Interop.HandleException(MessageProcessor_RemoveMessage(_handle, messageId));
    }

    public void GetMessageTypes(out byte[] types
)
    {
      NativeByteBuffer typesCached = new NativeByteBuffer();
      Interop.HandleException(MessageProcessor_GetMessageTypes(_handle, out typesCached));
      types = typesCached.GetBytes();
    }

    /// <summary>
    /// Static counterpart to Dispose for handles that no instance holds. It does not touch any
    /// instance's _handle.
    /// </summary>
    public static void Release(IntPtr hObj)
    {
      Interop.HandleException(MessageProcessor_Release(hObj));
    }

    public void GetGraphicState(string messageId, out ICoreGeometry geometry, out CoreAttributes attributes, out ICoreSymbol symbol, out bool selected)
    {
      IntPtr geometryPtr, attributesPtr, symbolPtr;
      CoreGeometryType geometryType;
      CoreSymbolType symbolType;
      Interop.HandleException(MessageProcessor_GetGraphicState(_handle, messageId, out geometryPtr, out geometryType, out attributesPtr, out symbolPtr, out symbolType, out selected));
      // Each raw pointer is wrapped using the type tag returned with it, so geometryType and
      // symbolType decide which concrete wrapper the helpers build. The selected flag is written
      // directly by the native call.
      symbol = CoreSymbolHelper.CreateSymbol(symbolPtr, symbolType);
      attributes = new CoreAttributes(attributesPtr);
      geometry = CoreGeometryHelper.create_geometry(geometryPtr, geometryType);
    }
  }
}
