using System.Collections.Generic;
using RuntimeCoreNet;
using System.IO;

namespace Esri.ArcGISRuntime.AdvancedSymbology
{
  /// <summary>
  /// A Message is a set of key-value pairs (properties)
  /// that can be visualized on a map, typically using advanced symbology.
  /// </summary>
  public class Message : Dictionary<string, string>
  {
    /// <summary>
    /// The name of the property that stores the message id.
    /// </summary>
    public const string IdPropertyName = "_id";

    /// <summary>
    /// Message comparer is case insensitive.
    /// </summary>
    static readonly System.StringComparer CaseInsensitiveComparer = System.StringComparer.InvariantCultureIgnoreCase;

    /// <summary>
    /// Create a message based on a dictionary of properties.
    /// </summary>
    public Message(IDictionary<string, string> properties)
      : base(properties, CaseInsensitiveComparer)
    {
    }

    /// <summary>
    /// Creates a message based on a sequence of key/value pairs.
    /// </summary>
    /// <param name="properties"></param>
    public Message(IEnumerable<KeyValuePair<string, string>> properties) : base(CaseInsensitiveComparer)
    {
      // Later keys overwrite earlier ones, and keys differing only in case collapse into one
      // entry, so "ID" and "id" keep only the last value.
      foreach (var property in properties)
        this[property.Key] = property.Value;
    }

    /// <summary>
    /// Creates an empty message.
    /// </summary>
    public Message() : base(CaseInsensitiveComparer)
    {
    }

    /// <summary>
    /// Creates an empty message with the specified message id.
    /// </summary>
    /// <param name="id"></param>
    public Message(string id) : base(CaseInsensitiveComparer)
    {
      Id = id;
    }

    internal byte[] ToBytes()
    { 
      // Layout is an int count followed by key, value string pairs; Read must consume exactly this
      // order.
      return BinaryWriterUtils.Write(w =>
      {
        w.Write(Count);
        foreach (var kvp in this)
        {
          w.WriteUTF8String(kvp.Key);
          w.WriteUTF8String(kvp.Value);
        }
      });
    }

    internal static Message Read(BinaryReader r, Message message)
    {
      var count = r.ReadInt32();
      // A count of zero or less reads nothing and returns the message unchanged.
      while (count-- > 0)
      {
        var key = r.ReadUTF8String();
        var value = r.ReadUTF8String();
        // Entries are merged into the passed message, overwriting keys it already holds under the
        // case-insensitive comparer.
        message[key] = value;
      }
      return message;
    }

    /// <summary>
    /// The message id (based on the IdPropertyName property) or null if not defined.
    /// </summary>
    public string Id
    {
      get
      {
        string id;
        // The lookup is case-insensitive, so "_ID" also counts as the id.
        return TryGetValue(IdPropertyName, out id) ? id : null;
      }
      // Setting null stores the key with a null value rather than removing it, so the getter
      // returns null either way.
      set { this[IdPropertyName] = value; }
    }

    internal static Message FromBytes(byte[] bytes, Message message)
    {
      return BinaryReaderExtensions.Read(bytes, reader => Read(reader, message));
    }
  }
}
