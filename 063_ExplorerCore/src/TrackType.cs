namespace ExplorerCore
{
    /// <summary>
    /// How a GPS track is drawn: its fixes as points, a line through them, or both.
    /// </summary>
    internal enum TrackType
    {
        Points,
        Line,
        PointsAndLine
    }
}
