#if NET 
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// Metadata of document.
  /// </summary>
  [DataContract]
  public sealed class DocumentInfo
  {
    internal DocumentInfo() { }

    /// <summary>
    /// Title of the document
    /// </summary>
    [DataMember(Name = "Title", EmitDefaultValue = false)]
    public string Title { get; internal set; }
    
    /// <summary>
    /// Author of the document
    /// </summary>
    [DataMember(Name = "Author", EmitDefaultValue = false)]
    public string Author { get; internal set; }

    /// <summary>
    /// Comments for the document
    /// </summary>
    [DataMember(Name = "Comments", EmitDefaultValue = false)]
    public string Comments { get; internal set; }
    
    /// <summary>
    /// Subject of the document - used interchangeably with Keywords
    /// </summary>
    [DataMember(Name = "Subject", EmitDefaultValue = false)]
    public string Subject { get; internal set; }
    
    /// <summary>
    /// Category of the document
    /// </summary>
    [DataMember(Name = "Category", EmitDefaultValue = false)]
    public string Category { get; internal set; }
    
    /// <summary>
    /// Indicator to identify if the map uses symbol antialiasing.
    /// </summary>
    [DataMember(Name = "AntialiasingMode", EmitDefaultValue = false)]
    public string AntialiasingMode { get; internal set; }
    
    /// <summary>
    /// Indicator to identify if the map uses text antialiasing.
    /// </summary>
    [DataMember(Name = "TextAntialiasingMode", EmitDefaultValue = false)]
    public string TextAntialiasingMode { get; internal set; }
    
    /// <summary>
    /// Keywords for the document - used interchangeably with Subject
    /// </summary>
    [DataMember(Name = "Keywords", EmitDefaultValue = false)]
    public string Keywords { get; internal set; }
  }
}
#endif
