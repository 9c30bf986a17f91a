/*
 * Combo box that shows and edits how slides advance: the localized manual-mode text, or a whole
 * number of seconds for automatic advance. It reads from the first selected slide when the control
 * is built and whenever the presentation manager raises its slide-time event. It writes to every
 * selected slide when the user leaves the box or picks an item. Typed text other than the manual
 * label is reduced to its digits.
 */
using System;

using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore {
    
    internal class SlideDurationComboBox : ESRI.ArcGIS.Desktop.Framework.ComboBox {
        /// <summary>
        /// Kept so the box can be set back to the manual entry when there is nothing to apply or
        /// manual mode is chosen.
        /// </summary>
        private readonly ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem _manual;

        /// <summary>
        /// Subscribes before filling the list, then loads the first selected slide's current
        /// setting.
        /// </summary>
        public SlideDurationComboBox() {
            AppCore.Current.PresentationManager.SlideTimeChanged += new System.EventHandler(this.HandleSlideTimeChanged);
            this._manual = new ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem(ExplorerCore.Properties.Resources.SlideAdvanceModeManual);
            this.Items.Add(this._manual);
            this.Items.Add(new ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem("1"));
            this.Items.Add(new ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem("5"));
            this.Items.Add(new ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem("10"));
            this.Items.Add(new ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem("15"));
            this.RefreshFromModel();
        }

        protected override void OnTextChange(string text) {
            // The manual label is left unfiltered, since filtering would strip all of its
            // non-digit characters.
            if ((string.Compare(text, ExplorerCore.Properties.Resources.SlideAdvanceModeManual) == 0)) {
                return;
            }
            // Keeps only digits, so "1a5" becomes "15".
            string filteredText = "";
            char[] chars = text.ToCharArray();
            foreach (char c in chars) {
                if (char.IsDigit(c)) {
                    filteredText = (filteredText + c);
                }
            }
            // Text is written back only when something was removed.
            if ((string.Equals(filteredText, text) == false)) {
                this.Text = filteredText;
            }
        }

        private void HandleSlideTimeChanged(object sender, System.EventArgs e) {
            this.RefreshFromModel();
        }

        private void RefreshFromModel() {
            // With no slide selected, the box shows manual mode.
            if ((AppCore.Current.PresentationManager.Selection.Length == 0)) {
                this.Text = ExplorerCore.Properties.Resources.SlideAdvanceModeManual;
                return;
            }
            int time = AppCore.Current.PresentationManager.Selection[0].AdvanceInterval;
            // A negative interval, or a slide that is not set to advance automatically, is shown
            // as manual.
            if (((time >= 0) 
                        && AppCore.Current.PresentationManager.Selection[0].AdvanceAutomatic)) {
                this.Text = time.ToString();
            }
            else {
                this.Text = ExplorerCore.Properties.Resources.SlideAdvanceModeManual;
            }
        }

        protected override void OnLeave() {
            this.UpdateModel();
        }

        protected override void OnSelectionChange(ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem item) {
            this.UpdateModel();
        }

        private void UpdateModel() {
            // With no slide selected there is nothing to update, so the box snaps back to the
            // manual entry.
            if ((AppCore.Current.PresentationManager.Selection.Length == 0)) {
                this.Items.Selection = this._manual;
            }
            else if ((string.Compare(this.Text, ExplorerCore.Properties.Resources.SlideAdvanceModeManual) == 0)) {
                // Manual mode turns off automatic advance on every selected slide.
                foreach (Slide slide in AppCore.Current.PresentationManager.Selection) {
                    slide.AdvanceAutomatic = false;
                    this.Items.Selection = this._manual;
                }
            }
            else {
                int time;
                // If the text does not parse, for example when it is empty after filtering, the
                // slides are left unchanged. "10" makes every selected slide advance automatically
                // every 10.
                if (int.TryParse(this.Text, out time)) {
                    foreach (Slide slide in AppCore.Current.PresentationManager.Selection) {
                        slide.AdvanceAutomatic = true;
                        slide.AdvanceInterval = time;
                    }
                }
            }
        }

        /// <summary>
        /// The box is enabled only while at least one slide is selected.
        /// </summary>
        protected override void OnUpdate() {
            if ((AppCore.Current.PresentationManager.Selection.Length == 0)) {
                this.Enabled = false;
            }
            else {
                this.Enabled = true;
            }
        }
    }
}
