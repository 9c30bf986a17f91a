namespace ESRI.ArcGIS.SOESupport
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// The SoapCapabilities class provides and easy way for SOEs to implement
  /// the capabilities model.
  /// 
  /// There are a number of reasons why an SOE might want to support different modes of operation. 
  /// For example, an SOE exposing identity management functionality might want to offer one set 
  /// of functionality for read-only access and another set of functions for administrative tasks.
  /// By using the capabilities model, different clients can negotiate what functionality is available 
  /// in an SOE depending on the roles they have. For an SOE that exposes services, operations can either 
  /// be enabled or disabled through configuration parameters and clients will only see the operations 
  /// they have access to.
  /// </summary>
  public sealed class SoapCapabilities
  {
    //Dictionary mapping a method name to a capability
    Dictionary<string, string> capsHash = new Dictionary<string, string>();

    public SoapCapabilities()
    {
    }

    // Call this method to build the dictionary in your SOE's constructor.
    public void AddMethod(string methodName, string requiredCapability)
    {
      // Dictionary.Add throws on a duplicate method name, and a null capability throws. The
      // capability is lowercased to match the lowercased configuration string.
      capsHash.Add(methodName, requiredCapability.ToLowerInvariant());
    }
 
    //This method is called behind the scenes by SoeSoapImpl when
    //a SOAP request is handled.
    internal void CheckCapability(String configCapabilities, string methodName)
    {
      // configCapabilities should never be null, but as a failsafe, we will
      // just stop the checks and proceed with the operation.
      if (string.IsNullOrEmpty(configCapabilities))
      {
        // With no configured capabilities nothing is checked, not even whether the method is
        // registered.
        return;
      }

      //Get name of capability required for this method from the dictionary
      string requiredCapability;
      // Method names are matched case-sensitively, unlike capabilities.
      if (!capsHash.TryGetValue(methodName, out requiredCapability))
      {
        // Every method called must have been registered through AddMethod, or the request fails
        // here.
        throw new ArgumentException("Method not supported: " + methodName);
      }

      // Split the capabilities that we got in (typical comma-delimited string) and check to see if 
      // we have the capability needed
      HashSet<String> caps = new HashSet<String>(configCapabilities.ToLowerInvariant().Split(','));

      //See if the required capability is enabled or not in the service's capabilities...
      if (!caps.Contains(requiredCapability))
      {
        //If not, throw a not supported/enabled exception, as appropriate
        throw new CapabilityNotSupportedException("Unable to execute method " + methodName + ". Permission denied (service capability not enabled).");
      }
      //Otherwise, let the method continue execution...
    }

    /// <summary>
    /// SoeSoapImpl turns this, like any other exception from the check, into a SOAP fault carrying
    /// its message.
    /// </summary>
    internal class CapabilityNotSupportedException : Exception
    {
      internal CapabilityNotSupportedException(string msg)
        : base(msg)
      {
      }
    }
  }
}
