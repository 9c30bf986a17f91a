using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Content of the esri api logo
    /// </summary>
    internal partial class EsriApiLogo : UserControl
    {
        private const string urlOnClick = "http://www.vendor.example/silverlight";
        private bool mouseDown;
        private Point mouseDownCoordinate;
        internal EsriApiLogo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the startup-animation
        /// </summary>
        public void BeginStartupAnimation() {
            // Requires a Storyboard under the key "StartupAnimation"; if the resource is missing
            // or of another type, the cast yields null and Begin throws.
            Storyboard storyboard = Resources["StartupAnimation"] as Storyboard;
            storyboard.Begin();
            storyboard.Completed += new EventHandler(statup_Completed);
            // Mouse handling is wired here rather than in the constructor, so the logo reacts to
            // clicks only after the startup animation has been started.
            MouseLeftButtonDown += new MouseButtonEventHandler(EsriApiLogo_MouseLeftButtonDown);
            MouseLeftButtonUp += new MouseButtonEventHandler(EsriApiLogo_MouseLeftButtonUp);
            // Any movement after the press clears the flag, so a drag never counts as a click.
            MouseMove += (o, e) => mouseDown = false;
            MouseLeave += (o, e) => mouseDown = false;
        }

        private void EsriApiLogo_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (mouseDown)
            {
                Point pos = e.GetPosition(this);
                // Make sure that the left button is both pressed and released, and that it has not moved
                if (pos.X == mouseDownCoordinate.X && pos.Y == mouseDownCoordinate.Y)
                {
                    // Open the web page
                    System.Diagnostics.Process.Start(urlOnClick);
                }
                // Cleared after every release, so a later release without a new press cannot open
                // the page.
                mouseDown = false;
            }
        }

        private void EsriApiLogo_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mouseDown = true;
            mouseDownCoordinate = e.GetPosition(this);
        }

        private void show_Completed(object sender, EventArgs e) {
            if (ShowCompleted != null)
                ShowCompleted(this, new EventArgs());
        }

        private void hide_Completed(object sender, EventArgs e) {
            if (HideCompleted != null)
                HideCompleted(this, new EventArgs());
        }

        private void statup_Completed(object sender, EventArgs e){
            if (StartupCompleted != null)
                StartupCompleted(this, new EventArgs());
        }

        /// <summary>
        /// Event generated when the animation completes
        /// </summary>
        public event EventHandler StartupCompleted;
        /// <summary>
        /// Event generated when the show animation completes
        /// </summary>
        public event EventHandler ShowCompleted;
        /// <summary>
        /// Event generated when the hide animation completes
        /// </summary>
        public event EventHandler HideCompleted;
    }
}
