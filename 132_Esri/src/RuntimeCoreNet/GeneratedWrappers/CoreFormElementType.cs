namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    internal enum CoreFormElementType
    {
        AttachmentsFormElement = 0,
        FieldFormElement = 1,
        GroupFormElement = 2,
        TextFormElement = 3,
        UnsupportedFormElement = 4,
        UtilityAssociationsFormElement = 5
    }
}
