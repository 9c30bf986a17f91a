namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Designates whether obtaining the installation path for the Engine,
    /// Server or Desktop
    /// </summary>
    public enum enumWhichProduct
    {
        /// <summary>
        /// Engine is 0, so it is the default value when no product is set.
        /// </summary>
        Engine,
        Server,
        Desktop
    }
}
