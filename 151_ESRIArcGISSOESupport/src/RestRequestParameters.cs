/*
 * Holds six parts of a REST request as settable strings with no checks or parsing, so each
 * property stays null until a caller assigns it.
 */
namespace ESRI.ArcGIS.SOESupport
{
  public class RestRequestParameters
  {
    public string Capabilities 
    { 
        set; 
        get; 
    }
    
    public string ResourceName 
    { 
        set; 
        get; 
    }

    public string OperationName 
    { 
        set; 
        get; 
    }
    
    public string OperationInput 
    { 
        set; 
        get; 
    }
    
    public string OutputFormat 
    { 
        set; 
        get; 
    }
    
    /// <summary>
    /// Kept as one unparsed string; nothing here splits it into separate properties.
    /// </summary>
    public string RequestProperties 
    { 
        set; 
        get; 
    }
  }
}
