namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreJoinType, which callers cast to and from this enum.
    /// </summary>
    public enum JoinType
    {
        Unknown = -1,
        InnerJoin = 0,
        LeftOuterJoin = 1
    }
}
