namespace ESRI.ArcGIS.Client.Local.Gps
{
    /// <summary>
    /// Defines the valid BauldRate for the connection to the device.
    /// </summary>
    public enum BaudRate
    {
        /// <summary>
        /// Each member's value is the rate itself in bits per second.
        /// </summary>
        Baud1200 = 1200,

        Baud2400 = 2400,

        Baud4800 = 4800,

        Baud9600 = 9600,

        Baud14400 = 14400,

        Baud19200 = 19200,

        Baud38400 = 38400,

        Baud56000 = 56000,

        Baud57600 = 57600,

        Baud115200 = 115200,
    }
}
