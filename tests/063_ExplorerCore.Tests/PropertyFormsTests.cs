/*
 * Checks that layer property pages write to the layer on Apply and that item property dialogs
 * write to the item on OK. Field finds an input by the row of its label in the one
 * TableLayoutPanel, taking the control of the wanted type in column 1, and Check finds a check box
 * by its text. Apply runs a page in sheet order: it hands in the selection, makes the control,
 * applies the edits, checks Modified and then updates the objects. ShowProperties selects the item
 * and invokes the item properties button's click. That click blocks while the modal dialog runs,
 * so a timer on the same message loop finds the dialog, fills it and presses its accept button.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;
using PropertyPage = ESRI.ArcGIS.Desktop.Framework.PropertyPage;
using Point = ESRI.ArcGISExplorer.Geometry.Point;
using View = ESRI.ArcGISExplorer.Mapping.View;

namespace ExplorerCore.Test
{
    public class PropertyFormsTests
    {
        // The field a user finds by its label in the table of labelled fields a page or form lays out.
        private static T Field<T>(Control parent, string label) where T : Control
        {
            // Single throws if there are zero or several tables, or if no label or more than one
            // label has exactly this text, colon included.
            TableLayoutPanel table = parent.Controls.OfType<TableLayoutPanel>().Single();
            int row = table.GetRow(table.Controls.OfType<Label>().Single(caption => caption.Text == label));
            // Fields are looked for only in column 1 of the label's row. There must be exactly one
            // control of type T there.
            return table.Controls.OfType<T>().Single(field => table.GetRow(field) == row && table.GetColumn(field) == 1);
        }

        private static CheckBox Check(Control parent, string text)
        {
            return parent.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<CheckBox>().Single(check => check.Text == text);
        }

        // As the property sheet runs a page: the selected objects handed in, the page's control made,
        // then (after the user's edits) Apply.
        private static void Apply(PropertyPage page, object item, Action<Control> edit)
        {
            // The outer array is the reflection argument list, so the page's single parameter
            // receives a one-element object array as its selection.
            typeof(PropertyPage).GetMethod("OnInitialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new[] { new[] { item } });
            // Unlike the options pages, this hook returns the control itself, so no handle lookup
            // is needed.
            Control control = (Control)page.GetType().GetMethod("OnCreateControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            edit(control);
            Assert.True(page.Modified);
            typeof(PropertyPage).GetMethod("InternalOnUpdateObjects", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
        }

        // As the item properties button opens the selected item's window (modal); the user fills it and clicks OK.
        private static void ShowProperties(MapItem item, Action<Form> fill)
        {
            AppCore.Current.SelectItem(item, false);
            // Forms already open, including ones left by earlier tests, are recorded so the tick
            // can tell the new modal dialog apart.
            Form[] open = Application.OpenForms.Cast<Form>().ToArray();
            // A Windows Forms timer ticks through this thread's message loop. The modal dialog's
            // own loop keeps it ticking while the button click blocks.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && !open.Contains(form));
                // The dialog has not opened yet, so the handler waits for the next tick.
                if (dialog == null)
                    return;
                // The timer is stopped before filling, so a tick cannot run the handler again
                // while the fill or the click pumps messages.
                timer.Stop();
                fill(dialog);
                try
                {
                    ((IButtonControl)dialog.AcceptButton).PerformClick();
                }
                catch (NotSupportedException)
                {
                    // a text note's picture is drawn again by the engine's native half, after the note is written
                }
            };
            timer.Start();
            // This call returns only after the dialog closes, and the timer is disposed after
            // that.
            typeof(ESRI.ArcGIS.Desktop.Framework.Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new ItemPropertiesButton(), null);
            timer.Dispose();
        }

        [Fact]
        public void LayerPagesWriteTheirValuesToTheLayerOnApply()
        {
            Host.OnStaThread(() =>
            {
                // Only a path is given. The asserts read back what the pages wrote, not anything
                // from a file.
                FeatureLayer roads = new FeatureLayer(new DataSourceProperties("/data/roads.shp")) { Name = "Roads" };
                Apply(new LayerDescriptionPropertyPage(), roads, page =>
                {
                    Field<TextBox>(page, "Name:").Text = "Main roads";
                    Field<TextBox>(page, "Credits:").Text = "State roads office";
                });
                // The Credits field is stored as the layer's Attribution.
                Assert.Equal(new[] { "Main roads", "State roads office" }, new[] { roads.Name, roads.Attribution });

                // The layer takes the new file and is connected again (here that stops in the engine's native half).
                Label status = null;
                Apply(new LayerSourceDataPropertyPage(), roads, page =>
                {
                    Assert.Equal("Shapefile", Field<Label>(page, "Data type:").Text);
                    Field<TextBox>(page, "Location:").Text = "/data/highways.shp";
                    // The status label is kept outside the lambda so its text can be read after
                    // Apply has tried to reconnect.
                    status = Field<Label>(page, "Status:");
                });
                Assert.Equal("/data/highways.shp", roads.DataSourceProperties.Path);
                // The path is stored even though the reconnect fails, and the failure is shown in
                // the status label.
                Assert.StartsWith("The data cannot be reached: ", status.Text);

                Apply(new FeatureLayerQueryPropertyPage(), roads, page => Field<TextBox>(page, "Query expression:").Text = "LANES > 2");
                Assert.Equal("LANES > 2", roads.QueryDefinition);

                ServiceLayer elevation = new ServiceLayer(new ServiceConnectionProperties(ServiceType.ImageServer, new Uri("http://127.0.0.1/arcgis/services"), "Elevation"));
                Apply(new ImageServerPropertyPage(), elevation, page =>
                {
                    // Items are picked by their display strings, which are expected to map to the
                    // enum values asserted below.
                    Field<ComboBox>(page, "Compression:").SelectedItem = "LZ77";
                    Field<ComboBox>(page, "Resampling:").SelectedItem = "Bilinear interpolation";
                });
                Assert.Equal(CompressionType.LZ77, elevation.ImageServerLayerProperties.Compression);
                Assert.Equal(ResamplingMethod.BilinearInterpolation, elevation.ImageServerLayerProperties.Resampling);

                RasterLayer photo = new RasterLayer(new DataSourceProperties("/data/photo.tif"));
                Apply(new LayerRasterTransparentColorPage(), photo, page =>
                {
                    // The check box is turned on together with the color, and the color is read
                    // back as the layer's transparent color.
                    Check(page, "Show the background color as transparent").Checked = true;
                    Field<ColorPickButton>(page, "Transparent color:").Color = Color.Black;
                });
                Assert.Equal(Color.Black, photo.BackgroundTransparentColor);
            });
        }

        [Fact]
        public void ItemPropertiesWriteTheirValuesToTheItemOnOK()
        {
            Host.OnStaThread(() =>
            {
                Host.StartFrame();
                Host.ShowMapView();

                View view = new View("Harbor", null);
                ShowProperties(view, dialog =>
                {
                    Assert.Equal("Harbor Properties", dialog.Text);
                    Field<TextBox>(dialog, "Name:").Text = "Old harbor";
                    Field<TextBox>(dialog, "Popup content:").Text = "<p>Built in 1850</p>";
                });
                // The popup, made for the content, is titled with the view's new name.
                Assert.Equal(new[] { "Old harbor", "Old harbor", "<p>Built in 1850</p>" }, new[] { view.Name, view.Popup.Title, view.Popup.Content });

                Note note = new Note("Lake", new Point(7, 46));
                ShowProperties(note, dialog => Check(dialog, "Show a popup for this note").Checked = false);
                Assert.False(note.UsePopup);
                // Turning the popup off is expected to clear the stored popup XML too.
                Assert.Null(note.XmlPopup);

                Link link = new Link("Club", "http://127.0.0.1/club");
                ShowProperties(link, dialog => Field<TextBox>(dialog, "Web address or file:").Text = "http://127.0.0.1/club/events");
                Assert.Equal("http://127.0.0.1/club/events", link.Path);

                GeoRssLayer quakes = new GeoRssLayer(new Uri("http://127.0.0.1/quakes.xml"));
                ShowProperties(quakes, dialog =>
                {
                    Assert.Equal("http://127.0.0.1/quakes.xml", Field<TextBox>(dialog, "Feed address:").Text);
                    Field<NumericUpDown>(dialog, "Refresh every (minutes):").Value = 15;
                    Check(dialog, "Remove cached data when the application closes").Checked = false;
                });
                // The minutes entered become a TimeSpan of 15 minutes.
                Assert.Equal(TimeSpan.FromMinutes(15), quakes.RefreshInterval);
                Assert.Equal(LayerCachePolicy.Retain, quakes.CachePolicy);

                // The text note starts with one line of text and is named after it.
                TextNote entrance = new TextNote("Entrance", SystemFonts.DefaultFont, Color.Black, Color.White, Color.White, 1, 0, new Point(7, 46), StringAlignment.Near);
                ShowProperties(entrance, dialog =>
                {
                    Field<TextBox>(dialog, "Text:").Text = "Harbor entrance\r\nOpen at dawn";
                    Field<NumericUpDown>(dialog, "Transparency (%):").Value = 40;
                });
                // After the edit, the name is expected to be the first line of the new two-line
                // text, and the transparency is read back as the integer 40.
                Assert.Equal(new object[] { "Harbor entrance", "Harbor entrance\r\nOpen at dawn", 40 }, new object[] { entrance.Name, entrance.DisplayText, entrance.Transparency });
            });
        }
    }
}
