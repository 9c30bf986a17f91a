using System.IO;

namespace ESRI.ReviewerServer.Framework.Container
{
  /// <summary>
  /// This interface is implemented by the Container utilities, allowing classes
  /// of type container to contain any type of object, regardless of the internal state
  /// of that object/item.  Forcing a Serialize/Deserialization behavior allows that
  /// object to take ultimate control.
  /// </summary>
  public interface IStorable {
    /// <summary>
    /// An alternative to ISerializable, this method allows objects to control
    /// their serialization in a flexible way by taking ultimate controll over
    /// the object that needs to be serialized
    /// </summary>
    /// <param name="updateThis">A stream to serialize an item to</param>
    void Serialize(Stream updateThis);

    /// <summary>
    /// An alternative to ISerializable, this method allows objects to control
    /// their Deserialization process with flexibility by taking ultimate control
    /// over the object that needs to be Deserialized.
    /// </summary>
    /// <param name="src">The stream to Deserialize from</param>
    void Deserialize(Stream src);
  }
}
