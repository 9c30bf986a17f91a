namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// GetDeviceCaps index values for the logical and physical vertical resolution.
    /// </summary>
    public static class DeviceCap
    {
        // arguments for parameter 'nIndex'.
        // see: http://pinvoke.net/default.aspx/gdi32/GetDeviceCaps.html
        public const int VERTRES = 10;
        public const int DESKTOPVERTRES = 117;
    }
}
