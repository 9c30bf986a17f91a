using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using Application = ESRI.ArcGISExplorer.Application.Application;

namespace ExplorerCore
{
    /// <summary>
    /// Button implementation that adds geotagged images as annotation features
    /// onto the active mapview.
    /// </summary>
    class AddGeoTaggedImagesButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private Envelope _envelope;
        private MapDisplay _mapDisplay;
        private Graphic _graphic;
        private List<String> _listOfFailedFiles = new List<string>();
        private List<String> _filesToGeotag = new List<string>();
        private String _tempPath = "";
        public String _imagePath = "";
        private String _imageFileName = "";
        private GeotagHelper _geotagHelper;

        protected override void OnClick()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = ExplorerCore.Properties.Resources.JPEGFilter;
            ofd.Multiselect = true;

            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            //Clear the files list to geotag, if there are any left over from the last add geotagged
            //images session that the user cancelled out of.
            _filesToGeotag.Clear();

            //Clear the list of files that failed to add, if there are any left over from the last add geotagged
            //images session that the user cancelled out of.
            _listOfFailedFiles.Clear();

            _mapDisplay = Application.ActiveMapDisplay;

            //Create an instance of the geotaghelper class
            _geotagHelper = new GeotagHelper(null);
            // Only the directory of the first selected file is tested, since a multi-select dialog
            // returns files from a single folder. The answer decides whether untagged files can be
            // offered for geotagging, which rewrites them in place.
            bool readOnly = IsDirectoryReadOnly(Path.GetDirectoryName(ofd.FileName));
            using (new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, ExplorerCore.Properties.Resources.LoadingGeotagImages, null))
                OpenFiles(ofd.FileNames);

            //Construct a message if some files failed to add ex: corrupt, not jpegs, etc.
            if (_listOfFailedFiles.Count > 0)
            {
                string failedToAddFiles = "";
                foreach (string f in _listOfFailedFiles)
                {
                    failedToAddFiles += f + ", \r\n";
                }

                // The throwaway TopMost form keeps the message above the progress window and the
                // map.
                System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, failedToAddFiles, ExplorerCore.Properties.Resources.FailedToAddFiles);
            }

            //Check to see if there are any files that were canceled out of because they were not already geotagged.
            //If so ask the user if they would like to add a geotag
            if (_filesToGeotag.Count > 0)
            {
                if (readOnly)
                {
                    string readOnlyDir = "Directory is read only, you cannot geotag these files. \r\n\r\n";
                    int count = 0;
                    foreach (String f in _filesToGeotag)
                    {
                        // A comma goes before every entry except the first, so one file gives no
                        // separator at all.
                        if (count > 0)
                            readOnlyDir += ",";
                        readOnlyDir += f + "\r\n";
                        ++count;
                    }
                    System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, readOnlyDir, ExplorerCore.Properties.Resources.FailedToAddFiles);
                }
                else
                {
                    if (System.Windows.Forms.MessageBox.Show(ExplorerCore.Properties.Resources.AddNonGeotaggedImagesQuestion, ExplorerCore.Properties.Resources.AddGeotaggedImages,
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The dock view is looked up by its registered ID, so the cast yields null
                        // if that ID or the view type changes.
                        ImageGeotaggingDockView dockView = (ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_ImageGeotaggingDockView") as ImageGeotaggingDockView);
                        // The control takes the list itself, and the next click clears that same
                        // list at its start.
                        dockView.GeotaggingControl.FilesToGeotag = _filesToGeotag;
                        dockView.GeotaggingControl.SetupControl();

                        dockView.Visible = true;
                        dockView.Activate(true);
                    }
                }
            }


        }

        /// <summary>
        /// Determine whether a directory is read only or not by trying to create a file
        /// in that directory.
        /// </summary>
        /// <param name="path">the fully qualified path to the directory</param>
        /// <returns>True if we cannot write to the directory, false otherwise</returns>
        public bool IsDirectoryReadOnly(string path)
        {
            // The probe file name is fixed, so FileMode.CreateNew throws if a leftover
            // tempFile.tmp exists, and the folder is then reported as read only.
            string tempFilePath = path + @"\tempFile.tmp";

            try
            {
                using (FileStream fs = new FileStream(tempFilePath, FileMode.CreateNew, FileAccess.Write))
                {
                    //Try to write a byte to the file
                    fs.WriteByte(0xff);
                }
                //Delete the file
                if (File.Exists(tempFilePath))
                    File.Delete(tempFilePath);
            }
            catch
            {
                //If we arrive in this catch, most likely the directory is read only
                return true;
            }

            return false;
        }

        /// <summary>
        /// Processes one or more image files and displays their graphic on the map.
        /// </summary>
        /// <param name="fileNameArray">An array of strings that contain the file names to process.</param>
        public void OpenFiles(string[] fileNameArray)
        {
            // The extent is reset for each batch so the zoom covers only the images added now.
            _envelope = null;
            Folder addedImagesFolder = new Folder("Geotagged images");

            foreach (string file in fileNameArray)
            {
                //If there are more than 10 files, group the annotation features in a folder
                //so they don't clutter the map.
                if (fileNameArray.GetLength(0) > 10)
                    ProcessImageFile(file, addedImagesFolder);
                else
                    ProcessImageFile(file, null);
            }

            // The folder is added only if at least one note landed in it, so no empty folder is
            // left behind.
            if (addedImagesFolder.ChildItems.Count > 0)
            {
                MapView.ActiveView.MapDisplay.Map.ChildItems.AddFirst(addedImagesFolder);
            }
            
            if (_envelope != null)
            {
                _mapDisplay.ZoomTo(_envelope);
            }
        }

        /// <summary>
        /// Processes the image file, creating a new point graphic, then creating an annotation
        /// feature that wraps the point graphic.
        /// </summary>
        /// <param name="file">The file path.</param>
        /// <param name="folder">The Folder to add the annotation to. If this parameter is NULL, 
        /// the annotations will be added to the Map.</param>
        private void ProcessImageFile(string file, Folder folder)
        {
            // The out parameters of ReadImageFile overwrite this default. A null point after the
            // read means the EXIF data had no usable position.
            Point point = new Point();

            try
            {
                //Is there a valid file
                if (File.Exists(file) == false)
                    return;

                Symbol symbol = null;
                int imageWidth;
                ReadImageFile(file, out point, out symbol, out imageWidth);

                //We need to assign this value to load the correct image
                //in the Note popup, the URL may change later due to graphic orientation
                _tempPath = file;
                _imageFileName = Path.GetFileName(file);

                // LandscapeLeft counts as upright and needs no rotation. Other orientations map to
                // 90, 180 or 270 degrees, and any unlisted value falls through with an angle of 0.
                if (_geotagHelper.ImageOrientation != GeotagHelper.ImageOrientationEnum.LandscapeLeft)
                {
                    float angle = 0;
                    if (_geotagHelper.ImageOrientation == GeotagHelper.ImageOrientationEnum.Portrait)
                        angle = 90;
                    else if (_geotagHelper.ImageOrientation == GeotagHelper.ImageOrientationEnum.LandscapeRight)
                        angle = 180;
                    else if (_geotagHelper.ImageOrientation == GeotagHelper.ImageOrientationEnum.PortraitUpSideDown)
                        angle = 270;

                    System.Drawing.Image img = Util.ReadImageIntoMemory(file);
                    System.Drawing.Bitmap bmp = _geotagHelper.RotateImg((System.Drawing.Bitmap)img, angle, System.Drawing.Color.Transparent);
                    // The EXIF items are copied before the source image is disposed, because they
                    // are written onto the rotated bitmap.
                    System.Drawing.Imaging.PropertyItem[] properties = img.PropertyItems.Clone() as System.Drawing.Imaging.PropertyItem[];
                    img.Dispose();
                    img = null;
                    img = bmp;

                    //Reset the orientation tag and save the rotated picture with its exif data
                    try
                    {
                        int propertiesIndex = 0;
                        foreach (System.Drawing.Imaging.PropertyItem p in properties)
                        {
                            // Tag 274 is the EXIF Orientation tag. It is reset to 1 so viewers
                            // don't rotate the already rotated pixels a second time.
                            if (p.Id == 274)
                            {
                                string value = "\x0001" + '\0';
                                UTF8Encoding encoding = new UTF8Encoding();
                                byte[] exifArray = encoding.GetBytes(value);
                                p.Value = exifArray;
                                properties.SetValue(p, propertiesIndex);
                            }

                            img.SetPropertyItem(p);
                            propertiesIndex++;
                        }
                        // This overwrites the original file, which is why the read-only check
                        // matters. The file is then read again so the symbol and width come from
                        // the rotated image.
                        img.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
                        ReadImageFile(file, out point, out symbol, out imageWidth);
                    }
                    catch { } //do nothing
                    finally
                    {
                        bmp.Dispose();
                    }
                }
                

                //if the point is NOT null add a feature
                //otherwise add the file to a list of files that can be geotagged manually
                if (point != null)
                {
                    _graphic = new Graphic(point, symbol);
                    _graphic.Label = file;

                    //Create a Note to hold the graphic
                    Create_Note(imageWidth, folder);

                    // The first note starts the extent from an empty envelope, and each later
                    // point is unioned into it.
                    if (_envelope == null)
                        _envelope = new Envelope();

                    if (point != null)
                        _envelope = GeometryOperations.Union(_envelope, point.GetEnvelope()) as Envelope;
                    else
                        _filesToGeotag.Add(file);
                }
                else
                {
                    _filesToGeotag.Add(file);
                }

            }
            catch
            {
                // Any exception, such as a corrupt file or one that is not a JPEG, sends the file
                // to the failure report instead of stopping the batch.
                _listOfFailedFiles.Add(file);
            }
        }

        /// <summary>
        /// Reads the image file into memory and returns in the out parameters,
        /// a Point, Symbol, and image width
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="point">The point.</param>
        /// <param name="symbol">The symbol.</param>
        /// <param name="imageWidth">Width of the image.</param>
        public void ReadImageFile(string filePath, out Point point, out Symbol symbol, 
                                  out int imageWidth)
        {
            // Needs to be image file to avoid file-locking
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(filePath))
            {
                // Read EXIF data
                point = _geotagHelper.ReadTagsFromExif(image.PropertyItems);

                //NOTE: A symbol is required for creating a graphic. The symbol needs to be a dragable picture 
                // for the note to work correctly with the note popup.
                symbol = Symbol.CreateMarker((System.Drawing.Bitmap)image);

                imageWidth = image.Width;
            }
        }

        /// <summary>
        /// Creates a Note to hold the AddGeotaggedImagesURL and the OrientationDegrees, so
        /// we can orientate the image for peope to view.
        /// </summary>
        /// <param name="width"></param>
        private void Create_Note(int width, Folder folder)
        {
            try
            {
                // The popup image is capped at 600 pixels wide. For example, a 4000-pixel photo is
                // shown at 600 and a 400-pixel photo at 400.
                const int maxWidth = 600;
                if (width > maxWidth)
                    width = maxWidth;

                Note tmpNote = new Note(_graphic.Symbol.Name, _graphic.Geometry, _graphic.Symbol);
                // The format resource takes the file path as {0} and the width as {1}.
                tmpNote.Popup.Content = String.Format(ExplorerCore.Properties.Resources.GeotaggedImagePopupFormat, _tempPath, width);
                tmpNote.Popup.Title = _imageFileName;

                // AddFirst puts each new note at the top of its container.
                if (folder != null)
                    folder.ChildItems.AddFirst(tmpNote);
                else
                    _mapDisplay.Map.ChildItems.AddFirst(tmpNote);
            }
            catch { } //do nothing
        }
    }
}
