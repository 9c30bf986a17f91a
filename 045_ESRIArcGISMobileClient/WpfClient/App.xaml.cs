using System.IO;
using System.Reflection;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// The tablet client's start: reads the settings beside the program, creates the application
  /// object and the main window, and opens the project page.
  /// </summary>
  public partial class App : Application
  {
    private const string _appSettingsFileName = "ApplicationSettings.xml";

    protected override void OnStartup(StartupEventArgs e)
    {
      base.OnStartup(e);
      string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
      MobileApplication application = new MobileApplication(ApplicationSettings.GetSettings(Path.Combine(appPath, _appSettingsFileName)));
      MainWindow = new MainWindow(application);
      MainWindow.Show();
      // The GPS settings file, read as the manager is made, may ask for the GPS to open at start.
      Gps.GpsConnectionManager gpsConnectionManager = application.GpsConnectionManager;
      if (application.Settings.OpenGpsOnStartup)
        gpsConnectionManager.OpenAsync();
      OpenProjectPage openProjectPage = new OpenProjectPage();
      openProjectPage.ProjectClicked += (sender, args) => application.OpenProject(args.ProjectFile);
      application.Transition(openProjectPage);
    }
  }
}
