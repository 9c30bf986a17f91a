namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// What an ExtendedTextBox accepts.
    /// </summary>
    public enum ExtendedTextBoxMode
    {
        String,
        Numeric
    }
}
