using System.Configuration;

namespace ESRI.ArcGIS.Mobile.Client.Properties
{
    /// <summary>
    /// The tablet client's user settings store (the windows save it when they close); it holds
    /// no values of its own yet.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings _default = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return _default; }
        }
    }
}
