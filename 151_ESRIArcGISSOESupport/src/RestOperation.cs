/*
 * Describes one REST operation: its name, parameter names, output formats, the handler the
 * dispatcher calls, an optional required capability and a post-only flag. It can also render
 * itself as a JsonObject. The file also holds a response-properties holder that writes only its
 * non-default values to a string, plus the two exceptions RestDispatcher throws.
 */
using System;
using System.Linq;
using System.Text;

namespace ESRI.ArcGIS.SOESupport {
  public sealed class RestOperation {
    public string name;
    public string[] parameters;
    public string[] supportedOutputFormats;
    /// <summary>
    /// Only settable through the constructors; RestDispatcher calls it with the bound URI variables
    /// and the parsed input.
    /// </summary>
    internal OperationHandler handler;
    private string requiredCapability;
    public bool postOnly = false;

    /// <summary>
    /// The setter lower-cases the value so it can match the lower-cased configured capabilities; a
    /// null value throws NullReferenceException.
    /// </summary>
    public string RequiredCapability {
      get {
        return requiredCapability;
      }
      set {
        // Service capability values are treated as case insensitive strings
        requiredCapability = value.ToLowerInvariant();
      }
    }

    /// <summary>
    /// Every public constructor chains here, so the capability starts as an empty string, which
    /// CheckCapability treats as no requirement.
    /// </summary>
    private RestOperation() {
      requiredCapability = string.Empty;
    }

    public RestOperation(string name, string[] parameters, string[] supportedFormats, OperationHandler handler)
      : this() {
      this.name = name;
      this.parameters = parameters;
      this.supportedOutputFormats = supportedFormats;
      this.handler = handler;
    }

    public RestOperation(string name, string[] parameters, string[] supportedFormats, OperationHandler handler, bool postOnly)
      : this(name, parameters, supportedFormats, handler) {
        this.postOnly = postOnly;
    }

    public RestOperation(string name, string[] parameters, string[] supportedFormats, OperationHandler handler, string requiredCapability)
      : this(name, parameters, supportedFormats, handler) {
      RequiredCapability = requiredCapability;
    }

    public RestOperation(string name, string[] parameters, string[] supportedFormats, OperationHandler handler, string requiredCapability, bool postOnly)
      : this(name, parameters, supportedFormats, handler, requiredCapability) {
        this.postOnly = postOnly;
    }

    /// <summary>
    /// Null or empty parameter and format arrays are left out of the output rather than written as
    /// empty arrays.
    /// </summary>
    public JsonObject ToJsonObject() {
      var o = new JsonObject();
      o.AddString("name", this.name);
      o.AddBoolean("postOnly", this.postOnly);
      if (this.parameters != null && this.parameters.Length != 0)
        o.AddArray("parameters", this.parameters);
      if (this.supportedOutputFormats != null && this.supportedOutputFormats.Length != 0)
        o.AddArray("supportedOutputFormats", this.supportedOutputFormats);
      return o;
    }
  }
  #region Host helper classes

  public class RestResponseProperties {
    private const string c_default_contentType = "text/plain;charset=utf-8";
    private const esriSystem.esriWebResponseDataType c_default_respDataType = esriSystem.esriWebResponseDataType.esriWRDTNone;

    public string ContentType { get; set; }
    public bool IsError { get; set; }
    public esriSystem.esriWebResponseDataType ResponseDataType { get; set; }

    public RestResponseProperties() {
      IsError = false;
      ContentType = c_default_contentType;
      ResponseDataType = c_default_respDataType;
    }

    /// <summary>
    /// Writes "name:value" entries only for values that differ from the defaults. For example,
    /// ContentType "application/json" with a non-default data type gives
    /// "Content-Type:application/json,ResponseDataType:" followed by the enum's number. The content
    /// type comparison is case-sensitive.
    /// </summary>
    public override string ToString() {
      var str = new StringBuilder(100);
      if (string.Compare(c_default_contentType, ContentType) != 0) {
        str.Append(string.Format("{0}:{1}", "Content-Type", ContentType));
      }
      if (ResponseDataType != c_default_respDataType) {
        str.Append(",");
        // The data type is written as its numeric enum value, not its name.
        str.Append(string.Format("{0}:{1}", "ResponseDataType", ((int)ResponseDataType).ToString()));
      }

      return str.ToString();
    }
  }
  #endregion


  #region Dispatcher Exceptions
  /// <summary>
  /// Raised by RestDispatcher when no template matches the requested resource or operation.
  /// </summary>
  public class ResourceOrOperationNotFoundException : Exception {
    public ResourceOrOperationNotFoundException(string msg) : base(msg) { }
  }

  /// <summary>
  /// Raised by RestDispatcher when the capability check rejects a request.
  /// </summary>
  public class CapabilityNotEnabledException : Exception {
    public CapabilityNotEnabledException(string msg) : base(msg) { }
  }
  #endregion
}
