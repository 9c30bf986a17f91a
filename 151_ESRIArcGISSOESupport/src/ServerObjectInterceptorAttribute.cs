/*
 * Declares a class attribute describing a server object interceptor: the server object type comes
 * from the constructor, the display name, description and properties start as empty strings, and
 * the manager-pane flag starts false.
 */
using System;

namespace ESRI.ArcGIS.SOESupport {
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class ServerObjectInterceptorAttribute : Attribute {
    private string serverObject;
    /// <summary>
    /// Starts as "" so the getter returns an empty string, not null, unless a value is set.
    /// </summary>
    private string displayName = "";
    private string description = "";
    private string properties = "";
    private bool hasManagerPane;

    /// <summary>
    /// Only the server object type is required; the other values are set as named arguments.
    /// </summary>
    public ServerObjectInterceptorAttribute(string serverobject) {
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

    public virtual string Properties {
      get { return properties; }
      set { properties = value; }
    }

    public virtual string ServerObjectType {
      get { return serverObject; }
      set { serverObject = value; }
    }

    public virtual bool HasManagerPropertiesConfigurationPane {
      get { return hasManagerPane; }
      set { hasManagerPane = value; }
    }
  }
}
