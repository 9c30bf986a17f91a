namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Types of paths being set
    /// </summary>
    public enum enumPathToWhat
    {
        /// <summary>
        /// Values are implicit, from Translator 0 to Xml 3, so reordering changes them.
        /// </summary>
        Translator,
        ShapeFile,
        Schema,
        Xml,
    }
}
