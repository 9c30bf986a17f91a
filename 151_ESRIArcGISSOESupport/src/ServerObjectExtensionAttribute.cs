/*
 * Declares a class attribute describing a server object extension. The server object type is given
 * to the constructor; display name, description, capability lists, properties and SOAP namespace
 * are strings that start empty, and the REST, SOAP and manager-pane flags start false. Values are
 * stored exactly as given, with no parsing or validation of the capability strings.
 */
using System;

namespace ESRI.ArcGIS.SOESupport {
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class ServerObjectExtensionAttribute : Attribute {  //ServerObjectExtensionAttribute has serverObject's name and capabilities to 
    //specify the SOE's capabilities.
    private string serverObject;
    /// <summary>
    /// String fields start as "" so their getters return an empty string rather than null unless
    /// null is assigned explicitly.
    /// </summary>
    private string displayName = "";
    private string description = "";
    private string defaultCapabilities = "";
    private string allCapabilities = "";
    /// <summary>
    /// Boolean flags default to false, so REST and SOAP support must be turned on explicitly.
    /// </summary>
    private bool supportsREST;
    private bool supportsSOAP;
    private string properties = "";
    private string soapNamespace = "";
    private bool hasManagerPane;

    /// <summary>
    /// Only the server object type is required; the other values are set as named arguments on the
    /// attribute.
    /// </summary>
    public ServerObjectExtensionAttribute(string serverobject) {
      serverObject = serverobject;
    }

    public virtual string DisplayName {
      get { return displayName; }
      set { displayName = value; }
    }

    public virtual string Description {
      get { return description; }
      set { description = value; }
    }

    public virtual string DefaultCapabilities {
      get { return defaultCapabilities; }
      set { defaultCapabilities = value; }
    }

    public virtual string AllCapabilities {
      get { return allCapabilities; }
      set { allCapabilities = value; }
    }

    public virtual bool SupportsREST {
      get { return supportsREST; }
      set { supportsREST = value; }
    }

    public virtual bool SupportsSOAP {
      get { return supportsSOAP; }
      set { supportsSOAP = value; }
    }

    public virtual string Properties {
      get { return properties; }
      set { properties = value; }
    }

    public virtual string ServerObjectType {
      get { return serverObject; }
      // The setter can replace the value given to the constructor.
      set { serverObject = value; }
    }

    public virtual bool HasManagerPropertiesConfigurationPane {
      get { return hasManagerPane; }
      set { hasManagerPane = value; }
    }

    public virtual string SOAPNamespaceURI {
      get { return soapNamespace; }
      set { soapNamespace = value; }
    }
  } 
}
