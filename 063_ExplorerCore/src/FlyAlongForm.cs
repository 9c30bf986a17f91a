/*
 * Runs an animated flight along a polyline on the active map display. The constructor projects the
 * line, takes its geodesic length in kilometres as the base run time in seconds, and prepares the
 * fly-along. The play button's Tag switches it between starting and pausing. Progress callbacks
 * move a 0–100 track bar and refresh the remaining time in the title, while a user drag on the
 * track bar pauses and seeks. A properties dialog can rescale the run time by speed or re-prepare
 * the route, and _ignoreValueChangedEvent keeps code-driven track-bar moves from counting as user
 * seeks.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using Application = ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    internal class FlyAlongForm : Globalization.Form
    {
        public FlyAlongForm(Polyline line)
        {
            InitializeComponent();
            // In 3D the line goes into the display's 2D coordinate system; otherwise into WGS 1984
            // geographic coordinates.
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
                _line = GeometryOperations.Project(line, MapView.ActiveView.MapDisplay.CoordinateSystem2D) as Polyline;
            else 
                _line = GeometryOperations.Project(line, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Polyline; 
            MapView.ActiveView.MapControl.Cursor = Cursors.WaitCursor;
            using (new Application.ProgressHelper(Properties.Resources.FlyAlong,Properties.Resources.FlyAlongCalculatingRoute, null))
            {
                CalculateRouteLength();
                PrepareFlyAlong();
                // The Tag holds the button's next action: "play" starts the flight, "pause" stops
                // it.
                buttonPlay.Tag = "play";
            }
            MapView.ActiveView.MapControl.Cursor = Cursors.Default;
        }

        private void CalculateRouteLength()
        {
            try
            {
                var length = GeodesicUtilities.Length(_line, Unit.Linear.Kilometers);
                // One second per kilometre, e.g. 12.6 km rounds to 13 seconds; if the calculation
                // throws, both totals keep their initial 25.
                _posDefault = _posTotal = Convert.ToInt32(length);
                UpdateFlyTime(_posDefault);
            }
            catch
            {
                MessageBox.Show(Properties.Resources.FlyAlongErrorCalculate,Properties.Resources.FlyAlong);
            }
        }

        #region Events

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            if (buttonPlay.Tag.ToString() == "play")
            {
                // Starting from _currentAnimationPos lets a paused flight resume where it stopped.
                Application.Application.ActiveMapDisplay.BeginFlyAlong(_posTotal, _currentAnimationPos, OnFlyAlongProgress);
                buttonPlay.Image = Properties.Resources.Pause16;
                buttonPlay.Tag = "pause";
            }
            else
            {
                PausePlay();
            }
        }

        /// <summary>
        /// The duration is the completed fraction of the flight, scaled ×100 onto the track bar's
        /// 0–100 range.
        /// </summary>
        private void OnFlyAlongProgress(double duration)
        {
            _currentAnimationPos = duration;
            // Without this flag, the Value assignment below would raise ValueChanged and pause the
            // flight as though the user had dragged.
            _ignoreValueChangedEvent = true;
            trackBarPosition.Value = (int) (duration*100);
            // Elapsed seconds, e.g. a 200-second total at 0.25 gives 50 and a title showing 150
            // remaining; the title is rewritten only when this whole-second value changes.
            var seconds = Convert.ToInt32(_posTotal*duration);
            if (_previousFrame != seconds)
            {
                UpdateFlyTime(_posTotal - seconds);
                _previousFrame = seconds;
            }
            if (trackBarPosition.Value == 100)
                Close();
            _ignoreValueChangedEvent = false;
        }

        private void trackBarPosition_ValueChanged(object sender, EventArgs e)
        {
            if (_ignoreValueChangedEvent)
                return;
            PausePlay();
            // The track bar's 0–100 value maps back to a fraction, e.g. 40 becomes 0.4.
            _currentAnimationPos = trackBarPosition.Value/100.0d;
            Application.Application.ActiveMapDisplay.MoveToFlyAlongPosition(_currentAnimationPos);
            var seconds = Convert.ToInt32(_currentAnimationPos*_posTotal);
            UpdateFlyTime(_posTotal - seconds);
            _previousFrame = seconds;
        }

        private void buttonProperties_Click(object sender, EventArgs e)
        {
            PausePlay();
            var lookoutForm = new FlyAlongNavigationOptionsForm(_speed);
            if (lookoutForm.ShowDialog(this) != DialogResult.OK) return;
            if (lookoutForm.UpdateSpeed)
            {
                // Fly Along speed has changed, update fly along
                _speed = lookoutForm.SpeedNavigation;
                // Calculate new fly along run time total
                var tmp = (50.0 - _speed)/50.0;
                // Maps speed to a run-time factor: speed 0 gives 10, speed 50 gives 1, speed 100
                // gives 0.1; e.g. speed 75 makes tmp −0.5 and the factor 1/5.5, about 0.18.
                var tmp2 = tmp > 0.0 ? 1 + 9*tmp : 1/(10 - 9*(tmp + 1));
                _posTotal = Convert.ToInt32(_posDefault*tmp2);
                // The completed fraction is kept, so elapsed seconds are recomputed against the
                // new total.
                var animationPos = Convert.ToInt32(_posTotal*_currentAnimationPos);
                _previousFrame = animationPos;
                UpdateFlyTime(_posTotal - animationPos);
            }
            if (lookoutForm.UpdateLookout)
            {
                // Update navigation settings
                PrepareFlyAlong();
                // If the value changes, ValueChanged fires, moving the display to the start and
                // refreshing the remaining time.
                trackBarPosition.Value = 0;
                _currentAnimationPos = 0;
            }
        }
        #endregion
        #region Play Properties
        private void PausePlay()
        {
            // Stopping keeps _currentAnimationPos, so the next play click resumes from it.
            Application.Application.ActiveMapDisplay.StopFlyAlong();
            buttonPlay.Image = Properties.Resources.Play16;
            buttonPlay.Tag = "play";
        }

        private void FlyAlongForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Application.ActiveMapDisplay.StopFlyAlong();
        }
        #endregion

        private void PrepareFlyAlong()
        {
            // Update navigation settings
            MapView.ActiveView.MapDisplay.PrepareFlyAlong(_line);
        }

        private void UpdateFlyTime(int totalSeconds)
        {
            // Picks the largest nonzero unit, e.g. 3725 seconds uses the hours format as 1, 2, 5;
            // zero seconds shows the finished text.
            var ts = new TimeSpan(0, 0, totalSeconds);
            var time = "";
            if (ts.Hours > 0)
                time = string.Format(Properties.Resources.TimeRemainingHMS, ts.Hours, ts.Minutes, ts.Seconds);
            else if (ts.Minutes > 0)
                time = string.Format(Properties.Resources.TimeRemainingMS, ts.Minutes, ts.Seconds);
            else if (ts.Seconds > 0)
                time = string.Format(Properties.Resources.TimeRemainingS, ts.Seconds);
            else
                time = Properties.Resources.FlyAlongFinished;
            Text = Properties.Resources.FlyAlong + " (" + time + ")";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlyAlongForm));
            this.buttonPlay = new System.Windows.Forms.Button();
            this.trackBarPosition = new System.Windows.Forms.TrackBar();
            this.buttonProperties = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPlay
            // 
            this.buttonPlay.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.buttonPlay.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonPlay, "buttonPlay");
            this.buttonPlay.Image = global::ExplorerCore.Properties.Resources.Play16;
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // trackBarPosition
            // 
            resources.ApplyResources(this.trackBarPosition, "trackBarPosition");
            this.trackBarPosition.LargeChange = 1;
            this.trackBarPosition.Maximum = 100;
            this.trackBarPosition.Name = "trackBarPosition";
            this.trackBarPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPosition.ValueChanged += new System.EventHandler(this.trackBarPosition_ValueChanged);
            // 
            // buttonProperties
            // 
            this.buttonProperties.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.buttonProperties.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonProperties, "buttonProperties");
            this.buttonProperties.Image = global::ExplorerCore.Properties.Resources.properties16;
            this.buttonProperties.Name = "buttonProperties";
            this.buttonProperties.UseVisualStyleBackColor = true;
            this.buttonProperties.Click += new System.EventHandler(this.buttonProperties_Click);
            // 
            // FlyAlongForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.buttonProperties);
            this.Controls.Add(this.trackBarPosition);
            this.Controls.Add(this.buttonPlay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlyAlongForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlyAlongForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPosition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.TrackBar trackBarPosition;
        private System.Windows.Forms.Button buttonProperties;
        #endregion

        /// <summary>
        /// _posTotal is the speed-scaled run time in seconds and _posDefault the unscaled one; 25
        /// stays only if the length calculation fails.
        /// </summary>
        private int _posTotal = 25;
        /// <summary>
        /// The completed fraction of the flight, from 0 to 1.
        /// </summary>
        private double _currentAnimationPos = 0;
        private int _posDefault = 25;

        private bool _ignoreValueChangedEvent = false; // Used to ignore the ValueChanged event
        /// <summary>
        /// Starts at −1 so the first progress callback always updates the title.
        /// </summary>
        private int _previousFrame = -1;
        private Polyline _line;
        /// <summary>
        /// At 50 the speed formula leaves the run time unscaled.
        /// </summary>
        private int _speed = 50; // Default navigation 

    }
}
