/*
 * Prints the active map view as a single page with a title and border. OnClick captures the view,
 * builds portrait and landscape previews for a reused PrintMapForm and, if the dialog returns OK,
 * stores the chosen title and a fresh capture in fields before calling Print.
 * printDocument_PrintPage reads those fields to draw the centred map, border and title, then
 * disposes the capture. ResizeImage scales proportionally for both previews and the printed page.
 */
using System;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Linq;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class PrintButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private Bitmap _mapToDraw;
        private string _title;
        private PrintMapForm _printMapForm;

        protected override void OnClick()
        {
            PrintDocument doc = new PrintDocument();
            // The handler depends on _title and _mapToDraw, which are assigned only after the
            // dialog, just before Print raises the event.
            doc.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

            // create bitmap of current view
            Bitmap image = MapView.ActiveView.MapDisplay.GetBitmap();

            // create portrait preview
            Bitmap portraitPreview = CreatePreviewImage(image, PreviewType.Portrait);

            // create landscape preview
            Bitmap landscapePreview = CreatePreviewImage(image, PreviewType.Landscape);

            // The form is created once and reused on later clicks.
            if (_printMapForm == null)
            {
                _printMapForm = new PrintMapForm();
            }

            _printMapForm.PortraitPreview = portraitPreview;
            _printMapForm.LandscapePreview = landscapePreview;

            // ask user for printer settings
            DialogResult dr = _printMapForm.ShowDialog(ESRI.ArcGISExplorer.Application.Application.Window);
            if (dr == DialogResult.OK)
            {
                doc.PrinterSettings = _printMapForm.PrinterSettings;
                _title = _printMapForm.Title;
                // A second capture is used for printing: image is disposed below whatever the
                // dialog result, and printDocument_PrintPage disposes this one after drawing.
                _mapToDraw = MapView.ActiveView.MapDisplay.GetBitmap();
                doc.Print();
            }

            // cleanup
            image.Dispose();
            portraitPreview.Dispose();
            landscapePreview.Dispose();


        }

        private enum PreviewType
        {
            Portrait = 0,
            Landscape = 1
        }

        private Bitmap CreatePreviewImage(Bitmap originalImage, PreviewType previewType)
        {
            Image finalImage;
            Rectangle imageBound;

            if (previewType == PreviewType.Portrait)
            {
                finalImage = Properties.Resources.PrintPortrait;
                // The map is fitted 3 pixels inside this bound on each side, so a portrait preview
                // gets at most 122 by 162 pixels.
                imageBound = new Rectangle(7, 7, 128, 168);
            }
            else
            {
                finalImage = Properties.Resources.PrintLanscape;
                imageBound = new Rectangle(7, 7, 168, 128);
            }

            Bitmap sizedImage = ResizeImage(originalImage, imageBound.Width - 6, imageBound.Height - 6);

            int boundMiddleX = imageBound.Width / 2 + imageBound.X;
            int boundMiddleY = imageBound.Height / 2 + imageBound.Y;
            Rectangle pageTableRect = new Rectangle(0, 0, sizedImage.Width, sizedImage.Height);
            // Centres the resized map on the bound's midpoint; a 122 by 91 map in the portrait
            // bound has midpoint (71, 91), is drawn at (10, 46), and its frame sits 3 pixels
            // outside at (7, 43).
            Rectangle pageRec = new Rectangle(boundMiddleX - pageTableRect.Width / 2,
                                              boundMiddleY - pageTableRect.Height / 2,
                                              pageTableRect.Width,
                                              pageTableRect.Height);


            Rectangle pageBorder = new Rectangle(boundMiddleX - pageTableRect.Width / 2 - 3,
                                                 boundMiddleY - pageTableRect.Height / 2 - 3,
                                                 pageTableRect.Width + 6,
                                                 pageTableRect.Height + 6);

            // Draws the map and a black frame onto finalImage, which is returned as the preview.
            Graphics g = Graphics.FromImage(finalImage);
            g.DrawImage(sizedImage, pageRec);
            g.DrawRectangle(Pens.Black, pageBorder);

            return (Bitmap)finalImage;
        }

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Leaves 30 units per side inside the margins so the border, drawn 30 beyond the map,
            // stays within the margin bounds.
            int intDesiredWidth = e.MarginBounds.Width - 60;
            int intDesiredHeight = e.MarginBounds.Height - 60;

            Bitmap mapBitmap = ResizeImage(_mapToDraw, intDesiredWidth, intDesiredHeight);

            int middleX = (e.MarginBounds.Width / 2) + e.MarginBounds.X;
            int middleY = (e.MarginBounds.Height / 2) + e.MarginBounds.Y;

            // create size to draw map at
            Rectangle mapTableRect = new Rectangle(0, 0, mapBitmap.Width, mapBitmap.Height);
            Rectangle mapRec = new Rectangle(middleX - mapTableRect.Width / 2,
                                             middleY - mapTableRect.Height / 2,
                                             mapTableRect.Width,
                                             mapTableRect.Height);


            // get a padding around the map for a border 
            Rectangle mapBorderBounds = new Rectangle(middleX - mapTableRect.Width / 2 - 30,
                                                      middleY - mapTableRect.Height / 2 - 30,
                                                      mapTableRect.Width + 60,
                                                      mapTableRect.Height + 60);


            // draw the map and a border around the map
            e.Graphics.DrawImage(mapBitmap, mapRec);

            using (Pen borderPen = new Pen(Color.Black, 3))
            {
                e.Graphics.DrawRectangle(borderPen, mapBorderBounds);
            }


            // put the title on the top of the page
            Rectangle titleRect = new Rectangle(mapBorderBounds.X, mapBorderBounds.Y, mapBorderBounds.Width, 30);
            // The title fills the top 30 units of the border rectangle, the padding band above the
            // map, centred on one line and cut with an ellipsis when too long.
            StringFormat titleFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
            titleFormat.Alignment = StringAlignment.Center;
            titleFormat.LineAlignment = StringAlignment.Center;
            titleFormat.Trimming = StringTrimming.EllipsisCharacter;
            e.Graphics.DrawString(_title, new Font("Arial", 12, FontStyle.Bold), Brushes.Black, titleRect, titleFormat);

            // cleanup
            mapBitmap.Dispose();
            // HasMorePages is left false, so this handler runs once per Print call and the capture
            // can be disposed here.
            _mapToDraw.Dispose();
        }

        public Bitmap ResizeImage(Bitmap FullsizeImage, int maxWidth, int maxHeight)
        {
            // Two 180-degree rotations leave the image in its original orientation.
            FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            // Fits width first, then height: 800 by 600 into 122 by 162 gives height 91, so 122 by
            // 91; 600 by 800 into 162 by 122 gives height 216, too tall, so width becomes 91 with
            // height 122. Integer division truncates.
            int newHeight = FullsizeImage.Height * maxWidth / FullsizeImage.Width;
            if (newHeight > maxHeight)
            {
                // Resize with height instead
                maxWidth = FullsizeImage.Width * maxHeight / FullsizeImage.Height;
                newHeight = maxHeight;
            }

            Image image = FullsizeImage.GetThumbnailImage(maxWidth, newHeight, null, System.IntPtr.Zero);

            return (Bitmap)image;
        }
    }
}
