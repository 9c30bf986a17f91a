namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// Progress and warning messages of the converters. The GP functions subscribe in their
    /// constructors and hand each message on to the geoprocessing messages.
    /// </summary>
    public static class Events
    {
        public delegate void MessageEventHandler(string message);

        public static event MessageEventHandler OnMessage;

        public static void SendMessage(string message)
        {
            MessageEventHandler handler = OnMessage;
            if (handler != null)
                handler(message);
        }
    }
}
