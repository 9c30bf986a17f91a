namespace RuntimeCoreNet
{
  /// <summary>
  /// CoreGuid contains byte array of 16 bytes.
  /// </summary>
  internal class CoreGuid
  {
    /// <summary>
    /// Expected to hold 16 bytes; the constructor does not check the length.
    /// </summary>
    private byte[] m_bytes;

    /// <summary>
    /// Constructs CoreGuid...
    /// </summary>
    internal CoreGuid()
    {}

    /// <summary>
    /// Accepts 16 byte array...
    /// </summary>
    /// <param name="bytes">16 bytes array</param>
    internal CoreGuid(byte[] bytes)
    {
      // Stores the caller's array itself, so later changes to it show through GetBytes.
      m_bytes = bytes;
    }

    /// <summary>
    /// returns array of size 16 bytes.
    /// </summary>
    internal byte[] GetBytes()
    {
      return m_bytes;
    }
  }
}
