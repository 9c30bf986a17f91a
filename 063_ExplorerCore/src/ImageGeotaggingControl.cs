/*
 * Drives a step-through photo geotagging panel. A caller fills FilesToGeotag and then calls
 * SetupControl, which loads the first photo into the preview. The back and forward buttons move
 * _imageFileIndex and reload the preview through moveForward_Back. Picking a map point sends it to
 * GeotagImage, which projects it to WGS 1984 latitude and longitude, hands the coordinates to the
 * geotag helper and saves the photo. Each tagged photo becomes a map note with the photo as its
 * marker, and its path is taken out of the shared list until tagging the last one hides the dock
 * view. The current image, path and index are fields shared by all these methods.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore.Globalization;
using ESRI.ArcGIS.Desktop.Framework;
using System.IO;

namespace ExplorerCore
{
    internal partial class ImageGeotaggingControl : ExplorerCore.Globalization.UserControl
    {
        /// <summary>
        /// The location button stays hidden until SetupControl has loaded a photo, because
        /// GeotagImage needs _originalImage and a path.
        /// </summary>
        public ImageGeotaggingControl()
        {
            InitializeComponent();
            _geotagHelper = new GeotagHelper( templateImage.Image );
            _mapDisplay = ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay;
            btnLocation.Visible = false;
        }


        #region Private Variables
        
        /// <summary>
        /// Original path of the photo being tagged, kept so the list entry and the note popup still
        /// refer to it when the file is saved elsewhere.
        /// </summary>
        private string _tempPath = "";
        private int _imageFileIndex;
        /// <summary>
        /// Path the tagged image is written to; it differs from _tempPath only for photos under
        /// Temporary Internet Files.
        /// </summary>
        public string _imagePath = "";
        private string _imageFileName = "";
        private GeotagHelper _geotagHelper;
        private double _altitude;
        /// <summary>
        /// NaN means no location is pending: SetupControl flies to the map only when this holds a
        /// number, and GeotagImage sets it back to NaN after each note.
        /// </summary>
        private double _latitude = double.NaN;
        private double _longitude;
        private MapDisplay _mapDisplay;
        private List<string> _filesToGeotag = new List<string>();

        private ESRI.ArcGISExplorer.Geometry.Point _flyToLocation;
        private Graphic _graphic;
        /// <summary>
        /// In-memory copy of the current photo shown in the preview; it is disposed and reloaded
        /// whenever the photo changes or is saved.
        /// </summary>
        private Image _originalImage;

        #endregion
        /// <summary>
        /// Needs FilesToGeotag to hold at least one path: index 0 is read directly, so an empty
        /// list throws here.
        /// </summary>
        public void SetupControl()
        {
            _imageFileIndex = 0;
            _imagePath = _filesToGeotag[0];
            _imageFileName = Path.GetFileName( _filesToGeotag[0] );
            _originalImage = Util.ReadImageIntoMemory( _filesToGeotag[0] );

            pictureBox2.Image = _originalImage;
            NumberOfFilesDisplay();
            ForwardBackButtonVisibility();

            btnLocation.Visible = true;

            if ( !Double.IsNaN( _latitude ) )
            {
                FlyToLocation();
            }
        }
        

        private void btnLocation_Click( object sender, EventArgs e )
        {
            // TrackPoint waits for the user to pick a point on the map; an empty point means
            // nothing was picked, so no tag is written.
            ESRI.ArcGISExplorer.Geometry.Point point = _mapDisplay.TrackPoint();

            if ( point.IsEmpty )
            {
                return;
            }

            GeotagImage( point );
        }

        public void GeotagImage(ESRI.ArcGISExplorer.Geometry.Point point)
        {
            #region Geotagging

            if (point == null)
            {
                return;
            }

            // Projecting to WGS 1984 makes X the longitude and Y the latitude in degrees, whatever
            // the map's own coordinate system.
            point = ESRI.ArcGISExplorer.Geometry.GeometryOperations.Project(point, ESRI.ArcGISExplorer.Geometry.CoordinateSystem.GeographicCoordinateSystems.World.WGS1984 ) as ESRI.ArcGISExplorer.Geometry.Point;
            _longitude = point.X;
            _latitude = point.Y;

            // A negative or NaN altitude is replaced by 0.01.
            if (_altitude < 0 || Double.IsNaN(_altitude))
            {
                _altitude = 0.01;
            }

            _tempPath = (string)_imagePath.Clone();

            // if we are using the image in place, write it to another directory 
            // that we know we can write to
            if (_imagePath.Contains("Temporary Internet Files"))
            {
                // The copy keeps the photo's file name, so a.jpg is written as
                // GeotaggedImages\a.jpg under the user's application data folder.
                string installPath = System.Windows.Forms.Application.UserAppDataPath;
                string geoPath = installPath + "\\GeotaggedImages";

                if (!Directory.Exists(geoPath))
                {
                    Directory.CreateDirectory(geoPath);
                }

                // set the _imagePath to that directory
                _imagePath = geoPath + "\\" + _imageFileName;
            }

            _geotagHelper.GeoTagImage(_originalImage, _imagePath, _longitude, _latitude);

            // saves the image to the actual Image
            try
            {
                // The saved file is read back so the marker, the note and the preview all use the
                // tagged version.
                _originalImage.Save(_imagePath);

                _originalImage.Dispose();
                pictureBox2.Image.Dispose();
                pictureBox2.Image = null;

                pictureBox2.Refresh();

                _originalImage = Util.ReadImageIntoMemory( _imagePath );
            }
            catch(Exception exc)
            {
                string exceptionercise = exc.Message;
                // Restore the original path so a later attempt still finds this photo's entry.
                _imagePath = _tempPath;
                MessageBox.Show( exceptionercise );
                return;
            }

            #endregion

            // The marker gets its own clone of the bitmap because _originalImage is disposed a few
            // lines below.
            ESRI.ArcGISExplorer.Mapping.Symbol sym = ESRI.ArcGISExplorer.Mapping.Symbol.CreateMarker((Bitmap)_originalImage.Clone());
            _latitude = double.NaN;
            _graphic = new Graphic(point, sym);
            _graphic.Label = _imageFileName;            
            Create_Note(_originalImage.Width, null);
            _graphic = null;
            _originalImage.Dispose();

            // Create_Note has removed the tagged entry, so the list has shifted and stepping back
            // one shows the photo before it. Example: with [a, b, c] at index 1, b is removed,
            // leaving [a, c], and the index drops to 0 so a is loaded. At index 0 nothing is
            // decremented and the next photo slides into place.
            if ( _imageFileIndex - 1 >= 0 )
            {
                _imageFileIndex--;
            }

            if ( _filesToGeotag.Count > 0 )
            {
                moveForward_Back();
                ForwardBackButtonVisibility();
            }
            else
            {
                _imagePath = "";
                _imageFileName = "";
                _imageFileIndex = 0;
                point = null;

                MessageBox.Show( Properties.Resources.GeotaggingDialogClosing, Properties.Resources.GeotaggingCompleted );

                // With every photo tagged, the dock view is looked up by its id and hidden.
                ImageGeotaggingDockView eView = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find( "E3_ImageGeotaggingDockView" ) as ImageGeotaggingDockView;
                eView.Visible = false;
            }
        }


        /// <summary>
        /// Example with three files: index 0 disables back, index 1 enables both, index 2 disables
        /// forward. With one file both buttons are hidden and their enabled state is left alone.
        /// </summary>
        private void ForwardBackButtonVisibility()
        {
            // Sets up the forward/back button for the browse functionality
            if ( _filesToGeotag.Count > 1 )
            {
                btnBack.Visible = true;
                btnForward.Visible = true;
            }
            else
            {
                btnBack.Visible = false;
                btnForward.Visible = false;
                return;
            }

            if ( _imageFileIndex == 0 )
            {
                btnBack.Enabled = false;
                btnForward.Enabled = true;
            }
            else if ( _imageFileIndex < _filesToGeotag.Count - 1 )
            {
                btnBack.Enabled = true;
                btnForward.Enabled = true;
            }
            else
            {
                btnBack.Enabled = true;
                btnForward.Enabled = false;
            }
        }

        /// <summary>
        /// The counter is one-based: index 0 of a three-file list passes 1 and 3 to the resource
        /// format.
        /// </summary>
        private void NumberOfFilesDisplay()
        {
            // sets up the folder counter
            lblNumberOfFiles.Text = string.Format( ExplorerCore.Properties.Resources.ImageItems, Convert.ToString( _imageFileIndex + 1 ), _filesToGeotag.Count.ToString() );
            lblImageName.Text = _imageFileName;
        }

        /// <summary>
        /// Any exception from loading the previous photo is caught here and the click ends without
        /// a message.
        /// </summary>
        private void btnBack_Click( object sender, EventArgs e )
        {
            try
            {
                // Checks for a valid index
                if ( _imageFileIndex - 1 >= 0 )
                {
                    _imageFileIndex--;
                    moveForward_Back();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Forward stops when index + 1 equals Count, e.g. at index 2 of three files; exceptions
        /// end the click without a message.
        /// </summary>
        private void btnForward_Click( object sender, EventArgs e )
        {
            try
            {

                // Checks for a valid index  
                if ( _imageFileIndex + 1 != _filesToGeotag.Count )
                {
                    _imageFileIndex++;
                    moveForward_Back();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The caller must set _graphic first, because its symbol name, geometry and symbol become
        /// the note's. A null folder puts the note first among the map's own items.
        /// </summary>
        private void Create_Note( int width, ESRI.ArcGISExplorer.Mapping.Folder folder )
        {
            //This function creates the new note feature and loads the photo into it
            try
            {
                // The width passed to the popup format is capped at 600, so a 4000-pixel-wide
                // photo is given 600.
                if ( width > 600 )
                {
                    width = 600;
                }

                Note newNote = new Note( _graphic.Symbol.Name, _graphic.Geometry, _graphic.Symbol );

                // The popup refers to _tempPath, the photo's original location, not a copy written
                // under the application data folder.
                newNote.Popup.Content = string.Format( ExplorerCore.Properties.Resources.GeotaggedImagePopupFormat, _tempPath, width );
                newNote.Popup.Title = _imageFileName;

                if ( folder != null )
                {
                    folder.ChildItems.AddFirst( newNote );
                }
                else
                {
                    _mapDisplay.Map.ChildItems.AddFirst( newNote );
                }

                // Removal is by the current index and happens only while the original path is
                // still listed; the index steps in GeotagImage rely on the list having shrunk by
                // one.
                if ( _filesToGeotag.Contains( _tempPath ) )
                {
                    _filesToGeotag.RemoveAt( _imageFileIndex );
                }

                if ( pictureBox2.Image != null )
                {
                    pictureBox2.Image.Dispose();
                    pictureBox2.Image = null;
                }

                // If the removed entry was the last, the index would point past the end, so it
                // wraps to 0: [a, b, c] at index 2 becomes [a, b] with index 0.
                if ( _filesToGeotag.Count > 0 && _imageFileIndex > ( _filesToGeotag.Count - 1 ) )
                {
                    _imageFileIndex = 0;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// SetupControl calls this only when _latitude is a number; the early return needs both
        /// coordinates to be NaN.
        /// </summary>
        private void FlyToLocation()
        {
            // Zoom to preview location
            if ( _flyToLocation == null )
            {
                _flyToLocation = new ESRI.ArcGISExplorer.Geometry.Point();
            }

            if ( Double.IsNaN( _longitude ) && Double.IsNaN( _latitude ) )
            {
                return; 
            }

            _flyToLocation.X = _longitude;
            _flyToLocation.Y = _latitude;
            _mapDisplay.ZoomTo( _flyToLocation, ESRI.ArcGISExplorer.Mapping.ZoomLevel.HouseProperty);
        }

        /// <summary>
        /// Callers change _imageFileIndex before calling. If that file no longer exists, the
        /// preview stays empty and the path, name, counter and buttons keep their old values.
        /// </summary>
        private void moveForward_Back()
        {
            if ( pictureBox2.Image != null )
            {
                pictureBox2.Image = null;
            }

            // only load the file if it exists; otherwise the index is incorrect
            if ( File.Exists( _filesToGeotag[_imageFileIndex] ) )
            {
                _originalImage.Dispose();
                _originalImage = Util.ReadImageIntoMemory( _filesToGeotag[_imageFileIndex] );
                _imagePath = _filesToGeotag[_imageFileIndex];
                _imageFileName = Path.GetFileName( _imagePath );
                pictureBox2.Image = _originalImage;
            }
            else
            {
                return;
            }

            ForwardBackButtonVisibility();
            NumberOfFilesDisplay();
        }

        /// <summary>
        /// The setter stores the caller's list itself, and tagging removes entries from it, so the
        /// caller sees the list shrink; call SetupControl after setting it.
        /// </summary>
        public List<string> FilesToGeotag
        {
            get
            {
                return _filesToGeotag;
            }
            set
            {
                _filesToGeotag = value;
            }
        }
    }
}
