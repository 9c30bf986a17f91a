using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System;
using System.ComponentModel;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore {
    /// <summary>
    /// Provides customization and lifetime services for the ArcGIS Explorer application.
    /// </summary>
    internal class ExplorerStartup : AppConfiguration {
        /// <summary>
        /// The registration switches run their file association work and exit before any
        /// configuration or UI is set up.
        /// </summary>
        public ExplorerStartup() {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            ESRI.ArcGISExplorer.Internal.Environment.Init();

            // Handle the file association registration switches.
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 0; i < args.Length; i++) {
                // Either "/" or "-" is accepted, in any case.
                if (args[i].ToLower() == "/registere3" || args[i].ToLower() == "-registere3") {
                    ESRI.ArcGISExplorer.Internal.Environment.TakeFileAssociation(ESRI.ArcGISExplorer.Internal.Environment.FileAssociation.ExplorerFileAssociation);
                    ESRI.ArcGISExplorer.Internal.Environment.RefreshShell();
                    System.Environment.Exit(0);
                } else if (args[i].ToLower() == "/unregistere3" || args[i].ToLower() == "-unregistere3") {
                    ESRI.ArcGISExplorer.Internal.Environment.ReleaseFileAssociation(ESRI.ArcGISExplorer.Internal.Environment.FileAssociation.ExplorerFileAssociation);
                    ESRI.ArcGISExplorer.Internal.Environment.ReleaseFileAssociation(ESRI.ArcGISExplorer.Internal.Environment.FileAssociation.Collection);
                    ESRI.ArcGISExplorer.Internal.Environment.RefreshShell();
                    System.Environment.Exit(0);
                }
            }
            // Built before OnShowSplash and OnCustomize, which both read it.
            _appConfig = new AppConfig();
            // disable Desktop Window Manager unless the settings say otherwise
            DisableAeroDesktopWindowManager();
        }

        /// <summary>
        /// Determines the installed locale to use and records it in the registry.
        /// </summary>
        protected override string OnSetLocaleName() {
            // Remember the system UI culture before the locale is changed.
            SystemLocale = System.Threading.Thread.CurrentThread.CurrentUICulture;

            // The LCID is written for the chosen locale, and deleted for en-us so that the default
            // resources are used.
            string locale = Util.GetLocaleInstalled();
            if (!String.IsNullOrEmpty(locale)) {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ESRI");
                if (key != null) {
                    // When culture is en-us, the application uses
                    // the default resources.
                    if (locale.ToLower() == "en-us")
                        key.DeleteValue("E3-UILANGID", false);
                    else
                        key.SetValue("E3-UILANGID", System.Globalization.CultureInfo.GetCultureInfo(locale).LCID);

                    key.Close();
                }//end if (key != null)
                return locale;
            } else {
                return base.OnSetLocaleName();
            }
        }

        // The first thing that happens is that ArcGIS Explorer calls to check whether the splash screen
        // should be shown. The app uses this opportunity to instantiate and display a custom splash
        // screen, if one is displayed.
        protected override void OnShowSplash(bool bShow) {
            // Show nothing if the app is forced to shut down.
            if (_appConfig.ForceShutDown)
                return;

            // The splash is created but not made visible in a Terminal Services session.
            if (bShow) {
                _splashScreen = new SplashScreen(_appConfig);
                if (System.Windows.Forms.SystemInformation.TerminalServerSession == false)
                    _splashScreen.Visible = true;
            } else {
                // The background image is detached and disposed on its own, since disposing the
                // form does not free it.
                _splashScreen.Close();
                var bg = _splashScreen.BackgroundImage;
                _splashScreen.BackgroundImage = null;
                bg.Dispose();
                _splashScreen.Dispose();
                // Brings the main window back to the front after the splash closes.
                Win32.SetForegroundWindow(ESRI.ArcGIS.Desktop.Framework.Application.Window.Handle);
            }
        }

        /// <summary>
        /// Informs other areas of the app if the ApplicationReady method has been called.
        /// </summary>
        internal static bool ApplicationReady {
            get;
            private set;
        }

        // Called when ArcGIS Explorer infrastructure is ready. Code should not do things like open new windows unless this
        // method has been called.
        protected override void OnApplicationReady() {
            // AppCore gets the add-ins and config here, after OnCustomize has set them up.
            AppCore core = AppCore.Current;
            core.AddInRuntime = _addIns;
            core.AppConfig = _appConfig;
            core.MRUList = new MRUList(JumpList);

            // Handle command-line notices to open maps except when local settings
            // or system policy require starting with the default map.
            bool canOpenOther = !this._appConfig.AlwaysOpenDefaultMap
                && !this._appConfig.Permissions.Contains("E3_DenyOpenState");
            string commandLineFile = null;

            // A map (.nmf) replaces the default map and falls back to it if the open fails; a
            // collection (.nmc) opens on top of the default map.
            if (canOpenOther && ReadCommandLineArgs(".nmf", ref commandLineFile)) {
                core.OpenMap(commandLineFile, false);
                if (core.Document == null)
                    core.OpenDefaultMap();
            } else if (canOpenOther && ReadCommandLineArgs(".nmc", ref commandLineFile)) {
                core.OpenDefaultMap();
                core.OpenMap(commandLineFile, false);
            } else {
                core.OpenDefaultMap();
            }

            // Create and set the popup manager
            MapView.ActiveView.MapDisplay.PopupManager = new PopupManager();

            core.StartupExtensions();
            core.ShowConnectionStatus();
            // Set last, so other code sees true only after extensions have started.
            ApplicationReady = true;
        }

        // Called when ArcGIS Explorer is exiting.
        protected override void OnShutdown() {
            HasShutdown = true;
            var processName = Process.GetCurrentProcess().ProcessName;
            var processes = Process.GetProcessesByName(processName);

            // The EMP association is released only by the last running instance, so other
            // instances keep it.
            if (processes.Length == 1) {
                ESRI.ArcGISExplorer.Internal.Environment.ReleaseFileAssociation(ESRI.ArcGISExplorer.Internal.Environment.FileAssociation.EMP);
                ESRI.ArcGISExplorer.Internal.Environment.RefreshShell();
            }

            // Stops timer ticks from reaching objects that are being torn down.
            ESRI.ArcGISExplorer.Internal.ExplorerTimer.SuppressTick = true;
        }

        /// <summary>
        /// Only the first "/open" is used: its next argument is returned if the extension matches,
        /// otherwise false, even if a later "/open" exists.
        /// </summary>
        static bool ReadCommandLineArgs(string fileExt, ref string fileToOpen) {
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 0; i < args.Length; ++i) {
                if (args[i].ToLower() != "/open")
                    continue;

                // A trailing "/open" with no file after it counts as no file.
                if (i + 1 == args.Length)
                    return false;

                fileToOpen = args[i + 1];
                if (Path.GetExtension(fileToOpen).Equals(fileExt, StringComparison.CurrentCultureIgnoreCase)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the help contents. This method is called by ArcGIS Explorer when the user 
        /// selects Contents from the Help menu.
        /// </summary>
        protected override void OnShowHelp() {
            E3Environment.LaunchHelp("");
        }

        // Called when ArcGIS Explorer processes a help action for a customization item. An add-in customization might want
        // to customize this method if it adds new items besides controls that should show F1 (context-sensitive) help.
        // AppConfiguration customizations are expected to customize this to show their custom help. Otherwise, no custom help
        // would show for the app.
        //
        // Parameters: 
        //    Id            The ID property of the item that is the target of an F1 key press.
        //    strKeyword    The Keyword property of the item that is the target of an F1 key press.
        protected override void OnShowF1Help(string id, string keyword) {
            AppCore core = AppCore.Current;

            // For add-in items the keyword is passed straight to Process.Start; for built-in items
            // it is a help location.
            if (core.AddInRuntime.FindAddIn(id) == null) {
                // If we don't recognize the target, treat it as a built-in control.
                // The keyword actually contains a help location, so 
                // just delegate to Help system.
                E3Environment.LaunchHelp(keyword);
            } else {
                Process.Start(keyword);
            }
        }

        // Called when ArcGIS Explorer is ready to process customizations from all of its sources (XML files, AppConfiguration
        // add-in, and component add-ins).
        protected override void OnCustomize(Configuration config) {
            this.ApplicationTitle = _appConfig.ApplicationTitle;
            this.JumpList.Caption = Properties.Resources.MRUTip;
            this.SystemButtonCaption = Properties.Resources.SystemButtonCaption;
            this.SystemButtonTooltip = Properties.Resources.SystemButtonTip;

            // Process the customizations file.
            config.Process(_appConfig.CustomizationsXml);

            // When add-ins are disabled, an empty runtime is still created, so AddInRuntime is
            // never null afterwards.
            if (_appConfig.AllowAddIns) {
                // Check if the app config xml file points to an addin that houses a customizations.xml.
                if (_appConfig.CustomAddInsLoaded)
                    _addIns = _appConfig.AddInRuntime;
                else
                    _addIns = new AddInRuntime(E3Environment.AddInsEAZFolder, "", false);

                _addIns.ApplyCustomizations(config);
            } else {
                _addIns = new AddInRuntime();
            }
            // Register the type of add-in that is loaded so that associated files 
            // can portray the proper UI.
            RegisterCustomConfig();
        }

        // Register custom add-ins configuration name in registry
        protected void RegisterCustomConfig() {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ESRI\\ArcGIS File Handler\\Settings");
            if (key == null)
                return;

            if (_appConfig.CustomAddInsLoaded)
                key.SetValue("CustomConfigName", _appConfig.AddInRuntime.CustomConfigName);
            else
                key.SetValue("CustomConfigName", "");
            key.Close();
        }

        protected override void OnClickJumpList(JumpList.Item item) {
            AppCore core = AppCore.Current;
            // A missing recent file is removed from the list only if the user answers Yes.
            if (!File.Exists(item.ItemName)) {
                string msg = string.Format(Properties.Resources.FileNotFoundMsg, item.ItemName);
                DialogResult result = MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, msg, ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes) {
                    item.RemoveFromList = true;
                    core.MRUList.Remove(item.ItemName);
                }
            } else {
                core.OpenMap(item.ItemName);
            }
        }

        /// <summary>
        /// Called when and only when ArcGIS Explorer is ready to exit. The add-in can request to 
        /// cancel exit operation.
        /// </summary>
        /// <param name="e">A standard CancelEventArgs parameter. Cancel is initially false; an add-in can set it to true to cancel exit.</param>
        protected override void OnBeginShutdown(CancelEventArgs e) {
            // Shutdown is cancelled if running GP tools refuse to stop or the user cancels the
            // save prompt.
            if (!AppCore.Current.ShutdownRunningGPTools()) {
                e.Cancel = true;
            } else if (e.Cancel || !NotifyShuttingDown()) {
                e.Cancel = true;
            } else {

                // Detach the map items while the display is suspended.
                if (MapView.ActiveView == null || MapView.ActiveView.MapDisplay == null)
                    return;

                MapView.ActiveView.MapDisplay.SuspendInteraction();
                using (MapView.ActiveView.MapDisplay.SuspendDisplay()) {
                    // The child items are copied first because RemoveFromParent changes the
                    // collection.
                    var childItems = new MapItem[MapView.ActiveView.MapDisplay.Map.ChildItems.Count];
                    MapView.ActiveView.MapDisplay.Map.ChildItems.CopyTo(childItems, 0);
                    foreach (MapItem item in childItems) {
                        item.RemoveFromParent();
                    }
                }
            }

            if (_appConfig.ForceShutDown)
                return;

            AppCore.Current.CheckGraphicsPerformance();
        }

        // Notify the app that it is exiting so that it can finalize any state in case something
        // after this instance aborts shutdown.
        bool NotifyShuttingDown() {
            bool shouldShutDown = false;
            AppCore.Current.NotifyShuttingDown();
            shouldShutDown = AppCore.Current.PromptToSaveExisting();
            return shouldShutDown;
        }

        // We don't want to change the OS state at all since its dangerous, but we need to 
        // disable the Desktop Window Manager in order to get ArcGIS Explorer to work.
        private void DisableAeroDesktopWindowManager() {
            // Composition is turned off by default; the setting "DisableAeroDWM" set to false
            // keeps it on.
            bool disableDWM = E3Environment.ReadSettingsValue("DisableAeroDWM", true);
            if (disableDWM == false)
                return;

            IntPtr hDwmapi = IntPtr.Zero;
            try {
                hDwmapi = Win32.LoadLibrary("dwmapi.dll");
                if (hDwmapi == IntPtr.Zero)
                    return;

                IntPtr pfnDwmEnableComposition = Win32.GetProcAddress(hDwmapi, "DwmEnableComposition");
                if (pfnDwmEnableComposition == IntPtr.Zero)
                    return;

                DwmEnableComposition dwmEC = (DwmEnableComposition)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(pfnDwmEnableComposition, typeof(DwmEnableComposition));
                if (dwmEC == null)
                    return;

                const int DWM_EC_DISABLECOMPOSITION = 0;
                dwmEC(DWM_EC_DISABLECOMPOSITION);
            } catch {
                // Ignore errors. Don't want to get in a position where we break the app.
            }
        }

        /// <summary>
        /// Used to call DwmEnableComposition found at runtime through GetProcAddress.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
        delegate void DwmEnableComposition(int compositionAction);

        public static bool HasShutdown { get; private set; }
        internal static System.Globalization.CultureInfo SystemLocale;

        SplashScreen _splashScreen;
        AddInRuntime _addIns;
        AppConfig _appConfig;
    }
}
