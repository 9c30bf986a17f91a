using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Process entry: hands the command line to the application's own start.
    /// </summary>
    internal static class Program
    {
        [MTAThread]
        private static void Main(string[] args)
        {
            MobileApplication.Current.Main(args);
        }
    }
}
