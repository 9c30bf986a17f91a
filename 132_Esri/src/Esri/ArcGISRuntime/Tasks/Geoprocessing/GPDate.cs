using Esri.ArcGISRuntime.Internal;
using System;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing parameter whose underline value is a time instance.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public class GPDate : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the GPDate class with the supplied Date.
    /// </summary>
    /// <param name="name">Name of this input parameter.</param>
    /// <param name="value">DateTime value for this parameter.</param>
    public GPDate(string name, DateTime value)
      : base(name)
    {
      Value = value;
      // Format is not used by ToJson, which always sends epoch milliseconds.
      Format = "M/d/yyyy h:mm:ss tt"; // set a default format
    }
    
    /// <summary>
    /// Gets or sets the date and time.
    /// </summary>
    public DateTime Value { get; set; }
    
    /// <summary>
    /// Get or sets the date time format of the parameter.
    /// </summary>
    public string Format { get; set; }
    
    internal override string ToJson()
    {
      // Sent as milliseconds since the epoch, the same form the parser reads back.
      return Value.ToStringMillisecondsSinceEpoch();
    }
  }
}
