namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// How an ExtendedPictureBox places its image.
    /// </summary>
    public enum ExtendedPictureBoxMode
    {
        Normal,
        Center,
        Stretch
    }
}
