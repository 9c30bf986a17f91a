using System;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer;
using sd = System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ExplorerCore.Properties;
using Microsoft.Win32;
using Application = ESRI.ArcGIS.Desktop.Framework.Application;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace ExplorerCore
{
    /// <summary>
    /// This class provides a way to export the presentation into a series of jpeg files
    /// and assemble them automatically into a PowerPoint presentation.
    /// </summary>
    internal class ExportPowerPointButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private const string _useDirectImageLoading = "Internet Tiled Services: use direct image loading";
        private string _arcGlobeSettingsKeyName = Path.Combine(ESRI.ArcGISExplorer.Internal.Environment.ProductVersionKey, @"ArcGlobe\Settings");
        bool _streaming = false;
        private int _ticks = 0;
        private bool _cancelled = false;
        private bool _b3DDirectDraw = false;

        private Presentation _presentation;

        /// <summary>
        /// The timer to query for the streaming state.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// Handles the button's OnClick event.
        /// </summary>
        protected override void OnClick()
        {
            ExportPresentation();
        }

        /// <summary>
        /// Performs the actual exporting of the presentation.
        /// </summary>
        public void ExportPresentation()
        {
            try
            {
                // Creating a PowerPoint application object is used only as a probe; if the interop
                // class cannot be created, PowerPoint is treated as not installed and nothing is
                // exported.
                new Microsoft.Office.Interop.PowerPoint.ApplicationClass();
            }
            catch
            {
                MessageBox.Show(Application.Window, Resources.PowerPointInstallMissing, Application.Name);
                return;
            }

            bool bCreatePowerPoint = false;
            DialogResult drResult = MessageBox.Show(Application.Window, Resources.CreateAutomaticPowerPoint, Application.Name, MessageBoxButtons.YesNoCancel);
            if (drResult == DialogResult.Cancel)
            {
                return;
            } 
            
            if (drResult == DialogResult.Yes)
            {
                bCreatePowerPoint = true;
            }

            // Reset per export so a cancel from an earlier run does not stop this one.
            _cancelled = false;

            _b3DDirectDraw = false;
            string sPPTFileName = "";
            if (bCreatePowerPoint)
            {
                SaveFileDialog dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.Filter = Resources.PresentationFileFilter;
                dlgSaveFile.InitialDirectory = Path.GetDirectoryName(AppCore.Current.Document.Path);
                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                sPPTFileName = dlgSaveFile.FileName;
            }

            using (new ProgressHelper(Application.Name, Resources.PreparingPresentation, null))
            {
                // Must run before presenting starts so timer_Tick knows whether to wait a fixed
                // time instead of polling the streaming state.
                IsDirectImageLoading();
                _presentation = new Presentation();
                AppCore.Current.PresentationManager.ShowPowerPointToolbar = true;
                // With No, the slide show runs in manual mode and no capture loop is started
                // below.
                AppCore.Current.PresentationManager.ManualPowerPoint = !bCreatePowerPoint; //Set Manual PowerPoint mode if we are going to create the PPT from a button press
                // Subscribed before entering presenting mode so that leaving the mode at any point
                // (for example ESC) marks the export as cancelled.
                _presentation.PresentationModeChanged += new EventHandler(_presentation_PresentationModeChanged);
                _presentation.PowerPointMode = true;
                _presentation.PresentationMode = PresentationMode.Presenting;
            }

            _presentation.SetCurrentSlide(0);
            if (bCreatePowerPoint)
            {
                string sTempPath = Path.GetTempPath();
                for (int i = 1; i <= _presentation.Slides.Count; i++)
                {
                    _streaming = true;
                    _ticks = 0;
                    _timer = new Timer { Interval = 500, Enabled = true };
                    _timer.Tick += new EventHandler(timer_Tick);

                    // Pumps messages so the timer can tick and the map can draw; the loop ends
                    // only when timer_Tick or a cancel clears _streaming.
                    while (_streaming)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                        
                    if (_cancelled)
                    {
                        break;
                    }

                    // Captures the whole screen holding the map control, so anything shown over
                    // the map also ends up in the slide image.
                    sd.Rectangle rcScreen = Screen.FromControl(MapView.ActiveView.MapControl).Bounds;
                    sd.Bitmap Image = new sd.Bitmap(rcScreen.Width, rcScreen.Height);
                    using (sd.Graphics memoryGraphics = sd.Graphics.FromImage(Image))
                    {
                        memoryGraphics.CopyFromScreen(rcScreen.X, rcScreen.Y, 0, 0, rcScreen.Size);
                    }
                    // The file names number slides from 1, matching the loop counter; the cancel
                    // handler deletes files by the same pattern.
                    Image.Save(sTempPath + @"\Brief2PPT" + i.ToString() + ".jpg", ImageFormat.Jpeg);
                    _presentation.MoveNextSlide();
                }
                if (_cancelled)
                {
                    return;
                }

                using (new ProgressHelper(Application.Name, Resources.CreatingPresentation, null))
                {
                    // The slide count from the presentation manager tells how many numbered
                    // capture files are read.
                    string sResult = Util.CreatePowerPointPresentation(sPPTFileName, AppCore.Current.PresentationManager.Slides.Count);
                    if (!string.IsNullOrEmpty(sResult))
                    {
                        System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Form { TopMost = true }, sResult, Application.Name);
                    }
                }
                // Leaving presenting mode raises PresentationModeChanged, whose handler deletes
                // the temporary capture files after the deck is built.
                _presentation.PresentationMode = PresentationMode.None;
            }
        }

        /// <summary>
        /// Delegate to determine is 3D draw is set to direct image loading
        /// </summary>
        private void IsDirectImageLoading()
        {
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                // Only the 3D display reads this setting; the key is opened read-only and a
                // missing key leaves direct drawing off.
                RegistryKey arcGlobeSettings = Registry.CurrentUser.OpenSubKey(_arcGlobeSettingsKeyName, false);
                if (arcGlobeSettings != null)
                {
                    object directImageLoading = arcGlobeSettings.GetValue(_useDirectImageLoading);
                    // Only an integer value of exactly 1 counts as enabled; any other type or
                    // value is ignored.
                    if (directImageLoading is int && (int)directImageLoading == 1)
                    {
                        _b3DDirectDraw = true; 
                    }
                }
            }
        }

        /// <summary>
        /// Once the timer starts ticking, repeatedly check the streaming states of map displays.
        /// In the Presenter, auto play slideshow is the only operation that requires this.
        /// NOTE: After exporting graphics to bitmap in auto-play slideshow mode, the new image will have a delay, need to wait 1 second to load data for image.
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // At 500 ms per tick, 20 ticks cap the wait at about 10 seconds per slide.
            _ticks++;

            if (_b3DDirectDraw)
            {
                // In direct image loading mode the streaming flags are not consulted, so it always
                // waits the full 20 ticks.
                if (_ticks > 20)
                {
                    _timer.Stop();
                    _streaming = false;
                }
            }
            else if ((!ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.IsStreaming && !ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.IsUpdating) || _ticks > 20)
            {
                if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
                {
                    // Blocks the UI thread one extra second in 3D so the rendered image has loaded
                    // before capture.
                    System.Threading.Thread.Sleep(1000);
                }
                _timer.Stop();
                _streaming = false;
            }
        }

        //Handle canceling of the PowerPoint presentation
        private void _presentation_PresentationModeChanged(object sender, EventArgs e)
        {
            // Runs both when the user cancels and when the export ends normally, so cleanup always
            // happens here.
            if (_presentation.PresentationMode == PresentationMode.None)
            {
                //When in manual mode, and the timer is enabled, user pressed ESC. Need to stop timer and disable manual PowerPoint mode
                if (_timer != null && _timer.Enabled)
                {
                    _timer.Stop();
                    _timer = null;
                }
                _streaming = false;
                _cancelled = true;
                _presentation.PowerPointMode = false;
                AppCore.Current.PresentationManager.ShowPowerPointToolbar = false;

                // File.Delete does not throw when a file is absent, so slides never captured are
                // skipped without error.
                for (int i = 1; i <= _presentation.Slides.Count; i++)
                {
                    File.Delete(Path.GetTempPath() + @"\Brief2PPT" + i.ToString() + ".jpg");
                }
            }
        }

        /// <summary>
        /// Handles the button's OnUpdate event.
        /// </summary>
        protected override void OnUpdate()
        {
            //always disable first
            Enabled = false;

            // The button is enabled only when the presentation has at least one slide.
            if (AppCore.Current.PresentationManager.Slides.Count > 0)
            {
                Enabled = true;
            }
        }
    }


}
