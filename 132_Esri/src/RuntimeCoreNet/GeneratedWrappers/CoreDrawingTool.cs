namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in DrawingTool, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreDrawingTool
    {
        AutoCompletePolygon = 0,
        Circle = 1,
        DownArrow = 2,
        Ellipse = 3,
        FreeHand = 4,
        LeftArrow = 5,
        Line = 6,
        None = 7,
        Point = 8,
        Polygon = 9,
        Rectangle = 10,
        RightArrow = 11,
        Text = 12,
        Triangle = 13,
        UpArrow = 14
    }
}
