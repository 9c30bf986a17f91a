using System;

// ReSharper disable once CheckNamespace
namespace ESRI.ArcGIS.Client.Local.Gps
{
  /// <summary>
  /// Contains the NMEA sentence received from the GPS device.
  /// </summary>
  public class NmeaSentenceEventArgs : EventArgs
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NmeaSentenceEventArgs"/> class.
    /// </summary>
    /// <param name="sentence">The sentence.</param>
    public NmeaSentenceEventArgs(string sentence)
    {
      // The string is stored as given; a null or empty sentence is neither checked nor replaced.
      Sentence = sentence;
    }

    /// <summary>
    /// Gets the sentence.
    /// </summary>
    /// <value>The sentence.</value>
    public string Sentence { get; private set; } 
  }
}
