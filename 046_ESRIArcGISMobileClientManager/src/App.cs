using System;
using System.Windows;

namespace ESRI.ArcGIS.Mobile.ClientManager
{
    /// <summary>
    /// The program's start: one application showing the main window.
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            new App().Run(new MainWindow());
        }
    }
}
