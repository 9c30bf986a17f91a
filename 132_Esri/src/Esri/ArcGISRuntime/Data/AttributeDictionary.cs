/*
 * Builds observable attribute maps in one of three ways: empty, from existing key/value pairs, or
 * by unpacking a CoreAttributes buffer into string keys and variant values.
 */
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
  using System.Collections.Generic;
  using System.IO;

  internal class AttributeDictionary : ObservableDictionary<string, object>
  {
    #region Constructors
    public AttributeDictionary() { }
    public AttributeDictionary(IDictionary<string, object> attributes) : base(attributes) { }
    public AttributeDictionary(IEnumerable<KeyValuePair<string, object>> attributes) : base(attributes) { }
    public AttributeDictionary(CoreAttributes attributes) : base(EnumCoreAttributes(attributes)) { }
    #endregion

    #region EnumCoreAttributes
    /// <summary>
    /// Yields nothing when attributes is null. Otherwise the buffer holds an Int32 count, followed
    /// by that many pairs, each read in order as a UTF-8 key and then a variant value.
    /// </summary>
    private static IEnumerable<KeyValuePair<string, object>> EnumCoreAttributes(CoreAttributes attributes)
    {
      if (attributes != null)
      {
        byte[] buffer;
        attributes.GetBuffer(out buffer);
        BinaryReader reader = buffer.GetReader();
        int count = reader.ReadInt32();
        while (count-- > 0)
        {
          string key = reader.ReadUTF8String();
          object value = reader.ReadVariant();
          yield return new KeyValuePair<string, object>(key, value);
        }
      }
    }
    #endregion
  }
}
