/*
 * Drives each options page the way the property sheet does, then reads every applied value back
 * through the reader the application uses. Open gets the page's control from the framework's
 * internal create hook. Field finds inputs by control name, and Apply checks Modified before it
 * invokes the internal update step. The frame's application object, a fresh settings file and an
 * active map view are set up first, all on the shared single-threaded apartment thread. Later
 * pages go on writing into the same settings file. The GPS page is checked through the port form,
 * which reads the settings when it is constructed.
 */
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;
using PropertyPage = ESRI.ArcGIS.Desktop.Framework.PropertyPage;

namespace ExplorerCore.Test
{
    public class OptionsPagesTests
    {
        /// <summary>
        /// Makes the page's control as the property sheet does (the page made by the frame, its
        /// control's window handed over by handle).
        /// </summary>
        private static Control Open(PropertyPage page)
        {
            // The hook returns a window handle as a uint. Control.FromHandle maps it back to the
            // managed control, which works only for a handle owned by a control in this process.
            uint handle = (uint)typeof(PropertyPage).GetMethod("InternalOnCreateControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            return Control.FromHandle(new System.IntPtr(handle));
        }

        /// <summary>
        /// Presses Apply: the sheet offers it once the page is modified, and updates the objects.
        /// </summary>
        private static void Apply(PropertyPage page)
        {
            // An edit that does not mark the page as modified fails the test here, before any
            // write is attempted.
            Assert.True(page.Modified);
            typeof(PropertyPage).GetMethod("InternalOnUpdateObjects", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
        }

        private static T Field<T>(Control control, string name) where T : Control
        {
            // Find searches nested containers because its second argument is true. If no control
            // has the name, taking index 0 throws; if several match, the first one is used.
            return (T)control.Controls.Find(name, true)[0];
        }

        [Fact]
        public void AppliedOptionsPagesChangeTheSettingsTheirReadersReturn()
        {
            Host.OnStaThread(() =>
            {
                Host.StartFrame();
                // A new folder gives a settings file with no earlier values, so each value read
                // back below can only come from Apply.
                Host.UseSettingsFile(Host.NewFolder());
                Host.ShowMapView();

                CommonPage general = new CommonPage();
                Control control = Open(general);
                Field<CheckBox>(control, "showBrokenLayersCheckBox").Checked = false;
                Field<CheckBox>(control, "editPopupCheckBox").Checked = false;
                Field<NumericUpDown>(control, "balloonDurationUpDown").Value = 9;
                ComboBox displayUnits = Field<ComboBox>(control, "displayUnitsComboBox");
                // The default unit is checked before the change, so the MGRS read below is known
                // to come from this page.
                Assert.Equal(Properties.Resources.DegMinSec, displayUnits.Text);
                // Index 4 is expected to be MGRS, as the stored value read back below shows.
                displayUnits.SelectedIndex = 4;
                Apply(general);
                Assert.False(E3Environment.ShowBrokenLayersOnMapOpen);
                Assert.False(E3Environment.EditPopupAfterAddingNote);
                Assert.Equal(9, E3Environment.BalloonDuration);
                // As the status bar's coordinate list reads it when it is made.
                Assert.Equal(DisplayUnits.MGRS, (DisplayUnits)E3Environment.ReadSettingsValue("DisplayUnits", 0));

                FlightPage flight = new FlightPage();
                control = Open(flight);
                Field<CheckBox>(control, "navigateOnAddCheckBox").Checked = false;
                Field<CheckBox>(control, "animateOnOpenCheckBox").Checked = true;
                Apply(flight);
                Assert.False(E3Environment.NavigateOnAdd);
                Assert.True(E3Environment.AnimateOnOpen);

                AdvancedPage advanced = new AdvancedPage();
                control = Open(advanced);
                Field<NumericUpDown>(control, "maxImageOverlaySizeUpDown").Value = 1024;
                Field<CheckBox>(control, "disableCompositionCheckBox").Checked = false;
                Apply(advanced);
                Assert.Equal(1024, E3Environment.MaxImageOverlaySize);
                // The read defaults to true, so false comes back only if the page wrote the value.
                Assert.False(E3Environment.ReadSettingsValue("DisableAeroDWM", true));

                DataAccessPage dataAccess = new DataAccessPage();
                control = Open(dataAccess);
                // The combo's item index is expected to equal the enum value.
                Field<ComboBox>(control, "serviceProviderComboBox").SelectedIndex = (int)WebServices.ServiceProvider.PortalREST;
                Apply(dataAccess);
                // The default given is ArcGISOnline, so PortalREST comes back only from the stored
                // value.
                Assert.Equal((int)WebServices.ServiceProvider.PortalREST, E3Environment.ReadSettingsValue("ServiceProvider", (int)WebServices.ServiceProvider.ArcGISOnline));

                DisplayEffectsPage effects = new DisplayEffectsPage();
                control = Open(effects);
                Field<CheckBox>(control, "starsCheckBox").Checked = true;
                Field<CheckBox>(control, "singleLayerTransparencyCheckBox").Checked = false;
                Apply(effects);
                // Stars are checked on the active view that ShowMapView made, not through the
                // settings.
                Assert.True(MapView.ActiveView.ShowStars);
                Assert.False(E3Environment.SingleLayerTransparency);

                // The GPS's port dialog opens its port with the settings applied here.
                GPSPage gps = new GPSPage();
                control = Open(gps);
                // Index 2 is expected to mean Even in the parity list and Two in the stop bits
                // list. Data bits are picked by the item value 7, so that list holds numbers.
                Field<ComboBox>(control, "parityComboBox").SelectedIndex = 2;
                Field<ComboBox>(control, "stopBitsComboBox").SelectedIndex = 2;
                Field<ComboBox>(control, "dataBitsComboBox").SelectedItem = 7;
                Apply(gps);
                // The port starts with SerialPort's defaults. Only constructing GPSPortForm is
                // expected to set the three values, and the form is disposed without being shown.
                using (SerialPort port = new SerialPort())
                using (new GPSPortForm(port, null))
                {
                    Assert.Equal(Parity.Even, port.Parity);
                    Assert.Equal(StopBits.Two, port.StopBits);
                    Assert.Equal(7, port.DataBits);
                }
            });
        }
    }
}
