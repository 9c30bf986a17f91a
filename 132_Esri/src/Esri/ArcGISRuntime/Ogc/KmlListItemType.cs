namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLListItemType to it: the same members and values.
    /// </summary>
    public enum KmlListItemType
    {
        Unknown = -1,

        Check = 0,

        RadioFolder = 1,

        CheckHideChildren = 2,

        CheckOffOnly = 3,
    }
}
