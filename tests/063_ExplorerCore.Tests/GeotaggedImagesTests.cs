using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;
using Point = ESRI.ArcGISExplorer.Geometry.Point;

namespace ExplorerCore.Test
{
    public class GeotaggedImagesTests
    {
        // A small JPEG; with a position, an EXIF block (upright, GPS latitude and longitude as
        // degrees, minutes and seconds) goes in after its start marker.
        private static void WriteJpeg(string path, string latitudeRef, uint[] latitude, string longitudeRef, uint[] longitude)
        {
            byte[] jpeg;
            using (Bitmap bitmap = new Bitmap(8, 8))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                jpeg = stream.ToArray();
            }
            if (latitude == null)
            {
                File.WriteAllBytes(path, jpeg);
                return;
            }
            List<byte> tiff = new List<byte> { 0x49, 0x49, 42, 0, 8, 0, 0, 0 };
            Action<int, int, uint, uint> entry = (tag, type, count, value) =>
                tiff.AddRange(BitConverter.GetBytes((ushort)tag).Concat(BitConverter.GetBytes((ushort)type)).Concat(BitConverter.GetBytes(count)).Concat(BitConverter.GetBytes(value)));
            // IFD0 at 8: orientation, GPS IFD at 38; GPS IFD: 4 entries, rationals after it at 92.
            tiff.AddRange(BitConverter.GetBytes((ushort)2));
            entry(0x0112, 3, 1, 1);
            entry(0x8825, 4, 1, 38);
            tiff.AddRange(new byte[4]);
            tiff.AddRange(BitConverter.GetBytes((ushort)4));
            entry(1, 2, 2, latitudeRef[0]);
            entry(2, 5, 3, 92);
            entry(3, 2, 2, longitudeRef[0]);
            entry(4, 5, 3, 116);
            tiff.AddRange(new byte[4]);
            foreach (uint[] angle in new[] { latitude, longitude })
                for (int i = 0; i < 3; i++)
                {
                    tiff.AddRange(BitConverter.GetBytes(angle[i]));
                    tiff.AddRange(BitConverter.GetBytes(i == 2 ? 100u : 1u));
                }
            List<byte> app1 = new List<byte> { 0xFF, 0xE1, (byte)((tiff.Count + 8) >> 8), (byte)(tiff.Count + 8), (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0 };
            app1.AddRange(tiff);
            File.WriteAllBytes(path, jpeg.Take(2).Concat(app1).Concat(jpeg.Skip(2)).ToArray());
        }

        [Fact]
        public void GeotaggedImagesBecomeNotesAtTheirPositionsAndAnUntaggedOneIsSetAside()
        {
            Host.OnStaThread(() =>
            {
                string folder = Host.NewFolder();
                string zermatt = Path.Combine(folder, "zermatt.jpg"), rio = Path.Combine(folder, "rio.jpg"), plain = Path.Combine(folder, "plain.jpg");
                WriteJpeg(zermatt, "N", new uint[] { 45, 58, 3468 }, "E", new uint[] { 7, 39, 3096 });
                WriteJpeg(rio, "S", new uint[] { 22, 56, 5496 }, "W", new uint[] { 43, 9, 2376 });
                WriteJpeg(plain, null, null, null, null);
                Host.StartFrame();
                Host.ShowMapView();
                AppCore.Current.LoadMap(new NmfDocument(), null, false);

                // What the button sets up once its file dialog is answered, then the files it opens.
                AddGeoTaggedImagesButton button = new AddGeoTaggedImagesButton();
                FieldInfo[] fields = typeof(AddGeoTaggedImagesButton).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                fields.Single(f => f.Name == "_mapDisplay").SetValue(button, ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay);
                fields.Single(f => f.Name == "_geotagHelper").SetValue(button, new GeotagHelper(null));
                // Zooming to what was added is the engine's.
                Assert.Throws<NotSupportedException>(() => button.OpenFiles(new[] { zermatt, rio, plain }));

                Assert.Equal(new[] { plain }, (List<string>)fields.Single(f => f.Name == "_filesToGeotag").GetValue(button));
                Note[] notes = AppCore.Current.Map.ChildItems.Cast<Note>().Reverse().ToArray();
                Assert.Equal(new[] { "zermatt.jpg", "rio.jpg" }, notes.Select(note => note.Popup.Title));
                Point first = (Point)notes[0].Graphic.Geometry, second = (Point)notes[1].Graphic.Geometry;
                Assert.Equal(new[] { 7.6586, 45.9763, -43.1566, -22.9486 }, new[] { first.X, first.Y, second.X, second.Y }.Select(value => Math.Round(value, 4)));
                Assert.Equal(string.Format("<img src=\"{0}\" width=\"8\" />", zermatt), notes[0].Popup.Content);
            });
        }

        [Fact]
        public void AnUntaggedImagePlacedOnTheMapGetsItsPositionWrittenAndBecomesANote()
        {
            Host.OnStaThread(() =>
            {
                string folder = Host.NewFolder();
                string first = Path.Combine(folder, "first.jpg"), second = Path.Combine(folder, "second.jpg");
                WriteJpeg(first, null, null, null, null);
                WriteJpeg(second, null, null, null, null);
                Host.StartFrame();
                Host.ShowMapView();
                AppCore.Current.LoadMap(new NmfDocument(), null, false);

                // The dock view's control (its template image from its resources), handed the
                // untagged files as the button does; with no position yet the map stays where it is.
                ImageGeotaggingControl control = new ImageGeotaggingControl();
                control.FilesToGeotag = new List<string> { first, second };
                control.SetupControl();

                // The control's helper writes the GPS tags into the image as read for placing, and
                // reads them back (here in memory: this GDI+ writes no Exif when saving a JPEG).
                GeotagHelper helper = (GeotagHelper)typeof(ImageGeotaggingControl)
                    .GetField("_geotagHelper", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                using (Image image = Util.ReadImageIntoMemory(first))
                {
                    Assert.Equal(Path.Combine(Path.GetTempPath(), "first.jpg"), helper.GeoTagImage(image, first, -43.1566, -22.9486));
                    Point read = helper.ReadTagsFromExif(image.PropertyItems);
                    Assert.Equal(new[] { -43.1566, -22.9486 }, new[] { read.X, read.Y }.Select(value => Math.Round(value, 4)));
                }

                // The point the Set Location click tracks (the engine's) places the image as a note.
                control.GeotagImage(new Point(-43.1566, -22.9486));
                Note note = AppCore.Current.Map.ChildItems.Cast<Note>().Single();
                Assert.Equal("first.jpg", note.Popup.Title);
                Point placed = (Point)note.Graphic.Geometry;
                Assert.Equal(new[] { -43.1566, -22.9486 }, new[] { placed.X, placed.Y });
                Assert.Equal(string.Format("<img src=\"{0}\" width=\"8\" />", first), note.Popup.Content);
                Assert.Equal(new[] { second }, control.FilesToGeotag);
            });
        }
    }
}
