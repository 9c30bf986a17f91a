namespace ESRI.Reviewer.Engine
{
    ///
    ///<summary>
    ///Set enum for metadata check type option
    ///</summary>
    /// 
    public enum revMetaDataCheckType
    {
        /// <summary>
        /// Numbering starts at 1, so a default value of 0 matches no member.
        /// </summary>
        revPreDefinedMetadata = 1,
        revCustomMetadata = 2,
        // Further names the desktop add-in (123) uses.
        reviewerMetaDataCheckTypeFilter,
    }

}
