namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: the type byte in front of each value of an attribute buffer
    /// (NativeBufferUtils.AttributesToBytes writes it, BinaryReaderExtensions.ReadVariant reads it).
    /// </summary>
    internal enum CoreAttributeType : byte
    {
        Unknown = 0,
        Null = 1,
        Short = 2,
        Integer = 3,
        Long = 4,
        Single = 5,
        Double = 6,
        Boolean = 7,
        String = 8,
        DateTime = 9,
        Guid = 10
    }
}
