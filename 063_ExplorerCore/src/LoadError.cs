namespace ExplorerCore
{
    /// <summary>
    /// Why an application configuration could not be used; None when it loaded or none was named.
    /// </summary>
    public enum LoadError
    {
        None,
        NotFound,
        Invalid
    }
}
