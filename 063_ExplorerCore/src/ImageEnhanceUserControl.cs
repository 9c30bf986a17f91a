/*
 * Lets the user edit the brightness, contrast and gamma of the first selected map item when it is
 * a RasterLayer or ServiceLayer. PopulateCurrentSettings must run first: it captures that item in
 * _selectedItem, enables each slider row by the layer's capabilities and loads the current values.
 * Slider moves are written back through UpdateBrightness, UpdateContrast and UpdateGamma. In 2D
 * display mode every ValueChanged writes at once without clearing the layer cache. In 3D mode the
 * value is written only on mouse or key release, and the cache is then cleared.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer;

namespace ExplorerCore
{
    internal partial class ImageEnhanceUserControl : UserControl
    {
        private CustomControl _owner;
        /// <summary>
        /// Item the sliders act on, set only by PopulateCurrentSettings; when it is neither a
        /// RasterLayer nor a ServiceLayer every update leaves the layers unchanged.
        /// </summary>
        private MapItem _selectedItem;

        /// <summary>
        /// Beyond the Click handlers wired in InitializeComponent, each slider gets ValueChanged
        /// for live 2D updates and MouseUp/KeyUp for the 3D commit.
        /// </summary>
        public ImageEnhanceUserControl(CustomControl owner)
        {
            _owner = owner;
            InitializeComponent();

            this.trackBarBrightness.ValueChanged += new System.EventHandler(this.trackBarBrightness_ValueChanged);
            this.trackBarBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarBrightness_MouseUp);
            this.trackBarBrightness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBarBrightness_KeyUp);
            this.trackBarContrast.ValueChanged += new System.EventHandler(this.trackBarContrast_ValueChanged);
            this.trackBarContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarContrast_MouseUp);
            this.trackBarContrast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBarContrast_KeyUp);
            this.trackBarGamma.ValueChanged += new System.EventHandler(this.trackBarGamma_ValueChanged);
            this.trackBarGamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarGamma_MouseUp);
            this.trackBarGamma.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBarGamma_KeyUp);
        }

        internal void PopulateCurrentSettings()
        {
            // Only the first selected item is edited. It is stored before any slider value
            // changes, so the ValueChanged handlers fired below already target the new item.
            _selectedItem = AppCore.Current.SelectedItems.GetFirst();

            // Neutral values shown when the item is neither layer type; gamma 1 maps to slider
            // position 0.
            int brightness = 0; 
            int contrast = 0; 
            double gamma = 1;

            // These stay true for other item types, leaving the rows enabled even though the
            // update methods then find no layer to change.
            bool canBirghness = true;
            bool canContrast = true;
            bool canGamma = true;

            // Raster values are read unconditionally, while service layer values are read only
            // when the matching change is allowed.
            if (_selectedItem is RasterLayer)
            {
                var raster = _selectedItem as RasterLayer;
                canBirghness = raster.CanChangeBrightness;
                canContrast = raster.CanChangeContrast;
                canGamma = raster.CanChangeGamma;
                
                gamma = raster.Gamma;
                contrast = raster.Contrast;
                brightness = raster.Brightness;
            }
            else if (_selectedItem is ServiceLayer)
            {
                var serviceLayer = _selectedItem as ServiceLayer;
                canBirghness = serviceLayer.CanChangeBrightness;
                canContrast = serviceLayer.CanChangeContrast;
                canGamma = serviceLayer.CanChangeGamma;
                
                if (canBirghness)
                {
                    brightness = serviceLayer.Brightness;
                }
                if (canContrast)
                {
                    contrast = serviceLayer.Contrast;
                }
                if (canGamma)
                {
                    gamma = serviceLayer.Gamma;
                }
            }

            // Enabled is set before the values, so the update methods, which check Enabled, skip
            // rows the layer cannot change when the value assignments below raise ValueChanged.
            this.buttonBrightness.Enabled = this.labelBrightness.Enabled = this.trackBarBrightness.Enabled = canBirghness;
            this.buttonContrast.Enabled = this.labelContrast.Enabled = this.trackBarContrast.Enabled = canContrast;
            this.buttonGamma.Enabled = this.labelGamma.Enabled = this.trackBarGamma.Enabled = canGamma;

            // TrackBar.Value must lie within the designer's Minimum and Maximum of -100 to 100, or
            // the setter throws.
            this.trackBarContrast.Value = contrast;
            this.trackBarBrightness.Value = brightness;
            // This inverts UpdateGammaDisplayValue: gamma 2.0 gives (2 - 1) * 10 = 10, and gamma
            // 0.5 gives (1 - 0.5) * -100 = -50. The int cast truncates, so 1.55 becomes 5, which
            // displays as 1.50.
            if (gamma >= 1)
            {
                trackBarGamma.Value = (int)((gamma - 1)* 10);
            }
            else
            {
                trackBarGamma.Value = (int)((1 - gamma)* -100);
            }
            // Labels are refreshed explicitly because ValueChanged does not fire when the slider
            // already held the loaded value.
            this.UpdateGammaDisplayValue();

            this.labelContrast.Text = this.trackBarContrast.Value.ToString();
            this.labelBrightness.Text = this.trackBarBrightness.Value.ToString();
        }

        /// <summary>
        /// Writes the slider value to the layer only when it differs, so reloading equal values
        /// neither marks the document dirty nor clears the cache. The raster cast is tried first;
        /// clearCache is true only for 3D commits.
        /// </summary>
        private void UpdateContrast(bool clearCache)
        {
            if (this.trackBarContrast.Enabled)
            {
                var document = AppCore.Current.Document;
                var contrast = this.trackBarContrast.Value;

                var raster = _selectedItem as RasterLayer;
                var serviceLayer = _selectedItem as ServiceLayer;
                if ((raster != null)&&(raster.Contrast != contrast))
                {
                    if (document != null)
                    {
                        document.SetDirty(true);
                    }
                    raster.Contrast = trackBarContrast.Value;
                    if (clearCache)
                    {
                        raster.ClearCache();
                    }
                }
                else if ((serviceLayer != null) && (serviceLayer.Contrast != contrast))
                {
                    if (document != null)
                    {
                        document.SetDirty(true);
                    }
                    serviceLayer.Contrast = trackBarContrast.Value;
                    if (clearCache)
                    {
                        serviceLayer.ClearCache();
                    }
                }
            }
        }

        /// <summary>
        /// In 2D the layer follows the slider on every step; in 3D only the label follows until
        /// release.
        /// </summary>
        private void trackBarContrast_ValueChanged(object sender, EventArgs e)
        {
            this.labelContrast.Text = this.trackBarContrast.Value.ToString();
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display2D)
            {
                this.UpdateContrast(false);
            }
        }

        /// <summary>
        /// In 3D the change is applied once, when the drag ends, and the cache is cleared so the
        /// new contrast is rendered.
        /// </summary>
        void trackBarContrast_MouseUp(object sender, MouseEventArgs e)
        {
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                this.UpdateContrast(true);
            }
        }

        void trackBarContrast_KeyUp(object sender, KeyEventArgs e)
        {
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                this.UpdateContrast(true);
            }
        }

        /// <summary>
        /// Setting Value raises ValueChanged, which in 2D already applies 0, so the explicit call
        /// then finds no difference. In 3D no mouse or key release follows, so this call applies
        /// the reset and clears the cache.
        /// </summary>
        private void buttonContrast_Click(object sender, EventArgs e)
        {
            trackBarContrast.Value = 0;
            UpdateContrast(MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D);
        }

        /// <summary>
        /// Same pattern as UpdateContrast: it writes only a changed value, marks the document dirty
        /// and clears the cache only when asked.
        /// </summary>
        private void UpdateBrightness(bool clearCache)
        {
            if (this.trackBarBrightness.Enabled)
            {
                var document = AppCore.Current.Document;
                var brightness = this.trackBarBrightness.Value;

                var raster = _selectedItem as RasterLayer;
                var serviceLayer = _selectedItem as ServiceLayer;
                if ((raster != null) && (raster.Brightness != brightness))
                {
                    if (document != null)
                    {
                        document.SetDirty(true);
                    }
                    raster.Brightness = brightness;
                    if (clearCache)
                    {
                        raster.ClearCache();
                    }
                }
                else if ((serviceLayer != null) && (serviceLayer.Brightness != brightness))
                {
                    if (document != null)
                    {
                        document.SetDirty(true);
                    }
                    serviceLayer.Brightness = brightness;
                    if (clearCache)
                    {
                        serviceLayer.ClearCache();
                    }
                }
            }
        }

        /// <summary>
        /// Updates the label and, only in 2D, the layer immediately.
        /// </summary>
        private void trackBarBrightness_ValueChanged(object sender, EventArgs e)
        {
            this.labelBrightness.Text = this.trackBarBrightness.Value.ToString();
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display2D)
            {
                this.UpdateBrightness(false);
            }
        }

        /// <summary>
        /// Commits the brightness in 3D once the mouse is released.
        /// </summary>
        void trackBarBrightness_MouseUp(object sender, MouseEventArgs e)
        {
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                this.UpdateBrightness(true);
            }
        }

        /// <summary>
        /// Keyboard counterpart of the mouse release commit for 3D.
        /// </summary>
        void trackBarBrightness_KeyUp(object sender, KeyEventArgs e)
        {
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                this.UpdateBrightness(true);
            }
        }

        /// <summary>
        /// Resets brightness to 0, applying it directly in 3D where no release event follows.
        /// </summary>
        private void buttonBrightness_Click(object sender, EventArgs e)
        {
            trackBarBrightness.Value = 0;
            UpdateBrightness(MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D);
        }        

        /// <summary>
        /// Maps the slider position -90 to 90 to gamma. Non-negative positions scale by tenths: 0
        /// gives 1.00, 10 gives 2.00 and 90 gives 10.00. Negative positions scale by hundredths:
        /// -50 gives 0.50 and -90 gives 0.10. The label is set as a side effect.
        /// </summary>
        private double UpdateGammaDisplayValue()
        {
            double currentValue;
            if (this.trackBarGamma.Value >= 0)
            {
                currentValue = (this.trackBarGamma.Value + 10) / 10.0;
            }
            else
            {
                currentValue = (100 + trackBarGamma.Value) / 100.0;
            }
            this.labelGamma.Text = currentValue.ToString("0.00");
            return currentValue;
        }

        /// <summary>
        /// The gamma label is refreshed even when the row is disabled; the layer is written only
        /// when enabled and when its gamma differs from the mapped value.
        /// </summary>
        private void UpdateGamma(bool clearCache)
        {
            var document = AppCore.Current.Document;
            var currentValue = UpdateGammaDisplayValue();
            if (this.trackBarGamma.Enabled)
            {
                var raster = _selectedItem as RasterLayer;
                var serviceLayer = _selectedItem as ServiceLayer;
                if ((raster != null) && (raster.Gamma != currentValue))
                {
                    if (document != null)
                    {
                        document.SetDirty(true);
                    }
                    raster.Gamma = currentValue;
                    if (clearCache)
                    {
                        raster.ClearCache();
                    }
                }
                else if ((serviceLayer != null) && (serviceLayer.Gamma != currentValue))
                {
                    if (document != null)
                    {
                        document.SetDirty(true);
                    }
                    serviceLayer.Gamma = currentValue;
                    if (clearCache)
                    {
                        serviceLayer.ClearCache();
                    }
                }
            }
        }

        /// <summary>
        /// The label is refreshed in both modes; the layer changes live only in 2D.
        /// </summary>
        private void trackBarGamma_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateGammaDisplayValue();

            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display2D)
            {
                this.UpdateGamma(false);
            }
        }

        /// <summary>
        /// In 3D the gamma is committed and the cache cleared when the mouse is released.
        /// </summary>
        void trackBarGamma_MouseUp(object sender, MouseEventArgs e)
        {
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                this.UpdateGamma(true);
            }
        }

        /// <summary>
        /// Keyboard counterpart of the 3D mouse release commit.
        /// </summary>
        void trackBarGamma_KeyUp(object sender, KeyEventArgs e)
        {
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D)
            {
                this.UpdateGamma(true);
            }
        }

        /// <summary>
        /// Slider position 0 maps to gamma 1.00, the neutral setting.
        /// </summary>
        private void buttonGamma_Click(object sender, EventArgs e)
        {
            trackBarGamma.Value = 0;
            UpdateGamma(MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Display3D);
        }
    }
}
