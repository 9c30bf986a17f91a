namespace ESRI.ArcGIS.SOESupport.SOI
{
  /// <summary>
  /// Enumeration to map a resource and its operation to a code.
  /// </summary>
  /// <notes>
  /// This implementation is similar in concept to an enum but is required 
  /// since an enum cannot be used with the dictionary used for the FilterMap.
  /// </notes>
  public class RestHandlerOpCode
  {
    /// <summary>
    /// The constructor is protected so subclasses can add codes, and each call makes a distinct key
    /// even with an existing InternalValue.
    /// </summary>
    protected RestHandlerOpCode(int internalValue)
    {
      InternalValue = internalValue;
    }

    public int InternalValue { get; protected set; }

    /// <summary>
    /// There is no Equals or GetHashCode override, so dictionary lookups match by reference and
    /// only these shared instances find their FilterMap entries.
    /// </summary>
    public static readonly RestHandlerOpCode DefaultNoOp = new RestHandlerOpCode(0);
    public static readonly RestHandlerOpCode Root = new RestHandlerOpCode(1);
    public static readonly RestHandlerOpCode RootFind = new RestHandlerOpCode(2);
    public static readonly RestHandlerOpCode RootIdentify = new RestHandlerOpCode(3);
    public static readonly RestHandlerOpCode RootExport = new RestHandlerOpCode(4);
    public static readonly RestHandlerOpCode RootGenerateKml = new RestHandlerOpCode(5);
    public static readonly RestHandlerOpCode RootLayers = new RestHandlerOpCode(6);
    public static readonly RestHandlerOpCode RootLegend = new RestHandlerOpCode(7);
    public static readonly RestHandlerOpCode LayerRoot = new RestHandlerOpCode(8);
    public static readonly RestHandlerOpCode LayerGenerateRenderer = new RestHandlerOpCode(9);
    public static readonly RestHandlerOpCode LayerQuery = new RestHandlerOpCode(10);
    public static readonly RestHandlerOpCode LayerQueryRelatedRecords = new RestHandlerOpCode(11);
  }
}
