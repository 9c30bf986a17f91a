/*
 * Lets the user georeference the one selected raster layer, either by stretching it to the current
 * display or by collecting three control points and writing an affine world file. Selection
 * changes run ValidateSelection, which enables the control only for a single raster layer whose
 * world file and header file both exist. Bitmap size and pixel sizes load lazily, with -1 as the
 * "not loaded" marker, and are reset on a new layer or after georeferencing. Each control point
 * takes two tracks: TrackRasterPoint records a point on the raster, then a 500 ms timer starts
 * TrackMapPoint for the matching map location. Every list row keeps its map graphics in Tag so
 * they can be removed later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGIS.Desktop;
using ESRI.ArcGIS.Desktop.Framework;
using ExplorerCore;
using static ESRI.ArcGISExplorer.Mapping.Symbol;

namespace ExplorerCore
{
    internal class GeoreferenceControl : UserControl
    {
        /// <summary>
        /// Layer being georeferenced; null whenever the selection is not exactly one raster layer.
        /// </summary>
        private RasterLayer _rasterLayer;
        /// <summary>
        /// Path filled by Util.LookupWorldfile; GeoreferenceRaster overwrites this file.
        /// </summary>
        private String _worldFile = String.Empty;
        /// <summary>
        /// Bitmap size in pixels; both at -1 means not loaded yet, which makes the button handlers
        /// call LoadGeoreferencingFromWorldfile first.
        /// </summary>
        private int _widthBitmap, _heightBitmap;
        /// <summary>
        /// Layer extent projected to WGS84, used both for bounds checks on picked points and as the
        /// origin for pixel positions.
        /// </summary>
        private Envelope _imageExtent;
        /// <summary>
        /// Degrees per pixel: extent width or height divided by bitmap width or height, e.g. a 10
        /// degree wide extent over 1000 pixels gives 0.01.
        /// </summary>
        private double _pixelSizeX, _pixelSizeY;
        /// <summary>
        /// WGS84 point picked on the raster in the first tracking step, kept until TrackMapPoint
        /// pairs it with a map location.
        /// </summary>
        private ESRI.ArcGISExplorer.Geometry.Point _rasterPt;
        /// <summary>
        /// Delays the second tracking step so the flag is shown before the map point is requested.
        /// </summary>
        private ExplorerTimer _timer;
        /// <summary>
        /// Temporary yellow flag at the raster point between the two steps; TrackMapPoint removes
        /// it on completion, on an empty location and on cancel.
        /// </summary>
        private Graphic _flag;

        public GeoreferenceControl()
            : base()
        {
            InitializeComponent();
            // Keeps the control in step with the application selection for its whole lifetime.
            AppCore.Current.MapItemSelectionChanged += new EventHandler(SelectionChanged);
            // Marks bitmap data as not loaded so the first button click reads it.
            _widthBitmap = _heightBitmap = -1;
            _timer = new ExplorerTimer();
            _timer.Tick += new EventHandler(FireTrackPoint_Tick);
            // Interval in milliseconds; fires once per raster point because the tick handler stops
            // the timer.
            _timer.Interval = 500;
            // Sets Enabled and the layer from whatever is selected when the control is created.
            ValidateSelection();
        }

        ~GeoreferenceControl()
        {
            // Runs at finalization: detaches the tick handler and disposes the timer.
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Tick -= new EventHandler(FireTrackPoint_Tick);
                _timer.Dispose();
                _timer = null;
            }
        }

        private void ValidateSelection()
        {
            // Zero or several selected items disable the control and drop the layer reference.
            if (AppCore.Current.SelectedItems.Count == 0 ||
                AppCore.Current.SelectedItems.Count > 1)
            {
                _rasterLayer = null;
                Enabled = false;
                return;
            }
            if (!(AppCore.Current.SelectedItems[0] is RasterLayer))
            {
                _rasterLayer = null;
                Enabled = false;
                return;
            }
            // Reselecting the same layer returns early, so its control points and loaded sizes are
            // kept.
            if (_rasterLayer != null && 
                _rasterLayer == (RasterLayer)AppCore.Current.SelectedItems[0])
                return;
            _rasterLayer = AppCore.Current.SelectedItems[0] as RasterLayer;

            string file = _rasterLayer.DataSourceProperties.Path;
            // Removes the previous layer's control-point graphics and rows before switching.
            SetControlDefaultState();
            // Forces the new layer's bitmap size and pixel sizes to be read on next use.
            _widthBitmap = _heightBitmap = -1;

            string headerFile = String.Empty;
            // Fills _worldFile and headerFile from the raster's data source path.
            Util.LookupWorldfile(file, ref _worldFile, ref headerFile);
            // The non-short-circuit & checks both files; either one missing leaves the control
            // disabled while _rasterLayer stays set.
            if (!(File.Exists(_worldFile) & File.Exists(headerFile)))
            {
                //required files not found
                Enabled = false;
                return;
            }
            Enabled = true;
        }

        private bool LoadGeoreferencingFromWorldfile()
        {
            //make sure that the extent is in WGS84
            _imageExtent = _rasterLayer.Extent;
            // Pixel sizes and bounds checks compare against WGS84 points, so the extent is
            // projected when it uses another system.
            if (_imageExtent.CoordinateSystem != ESRI.ArcGISExplorer.Geometry.CoordinateSystem.GeographicCoordinateSystems.World.WGS1984)
            {
                _imageExtent = ESRI.ArcGISExplorer.Geometry.GeometryOperations.Project(_imageExtent,
                        ESRI.ArcGISExplorer.Geometry.CoordinateSystem.GeographicCoordinateSystems.World.WGS1984)
                        as ESRI.ArcGISExplorer.Geometry.Envelope;
            }

            Bitmap bitmap = null;
            try
            {
                // Loads the image only to read its pixel size; on failure the -1 markers stay, so
                // the next click tries again.
                bitmap = new Bitmap(_rasterLayer.DataSourceProperties.Path);
            }
            catch
            {
                return false;
            }
            // Example: extent 2 degrees wide and 1 high over a 400 by 200 bitmap gives 0.005 for
            // both sizes.
            _pixelSizeX = _imageExtent.Width / bitmap.Width;
            _pixelSizeY = _imageExtent.Height / bitmap.Height;
            _widthBitmap = bitmap.Width;
            _heightBitmap = bitmap.Height;
            // Releases the image file as soon as its size has been read.
            bitmap.Dispose();
            return true;
        }

        private void SelectionChanged(object sender, EventArgs e)
        {
            ValidateSelection();
        }

        private void buttonFitToDisplay_Click(object sender, EventArgs e)
        {
            // Rotation is reset before fitting the raster to the display.
            MapView.ActiveView.MapDisplay.ResetRotation();
            // Loads sizes only when still at the -1 marker; stops if the image cannot be read.
            if ((_widthBitmap == -1 && _heightBitmap == -1) &&
                  !LoadGeoreferencingFromWorldfile())
            {
                return;
            }
            // Any collected control points are discarded, since fitting replaces the
            // georeferencing.
            SetControlDefaultState();
            string retStr = String.Empty;
            // Util.FitRasterToDisplay updates pixel sizes and extent by reference and returns a
            // message in retStr when it fails.
            if (!Util.FitRasterToDisplay(true, _widthBitmap, _heightBitmap, ref _pixelSizeX,
                ref _pixelSizeY, _worldFile, ref _imageExtent, ref retStr))
            {
                //perhaps the image is too big - try fitting control points to display
                buttonGetControlPoint.Enabled = true;
                System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, 
                    retStr, ESRI.ArcGIS.Desktop.Framework.Application.Name);
                return;
            }

            _rasterLayer.InternalRasterRefresh();
            // In disconnected mode the cache is cleared; otherwise the layer is reconnected to
            // pick up the new world file.
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Disconnected)
            {
                _rasterLayer.ClearCache();
            }
            else
            {
                _rasterLayer.Connect();
            }
            // Control-point capture can leave the raster hidden, so it is shown again here.
            if (!_rasterLayer.Visible)
                _rasterLayer.Visible = true;
        }

        private void buttonGetControlPoint_Click(object sender, EventArgs e)
        {
            // Same lazy load as the fit button; pixel sizes are needed to turn the raster point
            // into a pixel.
            if (_widthBitmap == -1 && _heightBitmap == -1)
            {
                if (!LoadGeoreferencingFromWorldfile())
                    return;
            }
            // Disabled while a point is being tracked so a second capture cannot start on top of
            // it.
            buttonGetControlPoint.Enabled = false;
            // First tracking step; TrackRasterPoint receives the clicked raster location.
            ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.BeginTrackPoint(
                new TrackDelegate(TrackRasterPoint));
        }

        private void TrackRasterPoint(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                // Projected to WGS84 so it can be compared with _imageExtent.
                _rasterPt = trackingInfo.Geometry as ESRI.ArcGISExplorer.Geometry.Point;
                _rasterPt = ESRI.ArcGISExplorer.Geometry.GeometryOperations.Project(_rasterPt,
                    ESRI.ArcGISExplorer.Geometry.CoordinateSystem.GeographicCoordinateSystems.World.WGS1984)
                    as ESRI.ArcGISExplorer.Geometry.Point;
                // A point that projects to empty counts as outside; the button is re-enabled for
                // another try.
                if (_rasterPt.IsEmpty)
                {
                    System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, 
                        Properties.Resources.GeoreferenceOutside, ESRI.ArcGIS.Desktop.Framework.Application.Name);
                    buttonGetControlPoint.Enabled = true;
                    return;
                }
                // Points left or right of the raster extent are rejected the same way.
                if (_rasterPt.X > _imageExtent.XMax || _rasterPt.X < _imageExtent.XMin)
                {
                    System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, 
                        Properties.Resources.GeoreferenceOutside, ESRI.ArcGIS.Desktop.Framework.Application.Name);
                    buttonGetControlPoint.Enabled = true;
                    return;
                }
                // Points above or below the raster extent are rejected the same way.
                if (_rasterPt.Y > _imageExtent.YMax || _rasterPt.Y < _imageExtent.YMin)
                {
                    System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, 
                        Properties.Resources.GeoreferenceOutside, ESRI.ArcGIS.Desktop.Framework.Application.Name);
                    buttonGetControlPoint.Enabled = true;
                    return;
                }

                //add a graphic
                _flag = new Graphic(_rasterPt, Marker.Flag.Yellow);
                // After the flag is added the raster is hidden and the timer started; the tick
                // begins the map-point track, so the second pick is made with the raster out of
                // view.
                ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics.Add(_flag);

                //hide the raster
                _rasterLayer.Visible = false;

                //start the timer to allow the graphic to be visible 
                //for 0.5sec before getting a map point
                _timer.Start();
            }
            else if (trackingInfo.Status == TrackStatus.Cancelled)
            {
                // Cancelling the first step adds no flag, so only the button needs restoring.
                buttonGetControlPoint.Enabled = true;
            }
        }

        private void TrackMapPoint(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                // Visibility and the button are restored before the location is checked, so an
                // empty result still leaves the raster shown.
                _rasterLayer.Visible = true;
                buttonGetControlPoint.Enabled = true;

                // Projected to WGS84 to match the raster point and the world file coordinates.
                ESRI.ArcGISExplorer.Geometry.Point loc = trackingInfo.Geometry as ESRI.ArcGISExplorer.Geometry.Point;
                loc = ESRI.ArcGISExplorer.Geometry.GeometryOperations.Project(loc,
                    ESRI.ArcGISExplorer.Geometry.CoordinateSystem.GeographicCoordinateSystems.World.WGS1984)
                    as ESRI.ArcGISExplorer.Geometry.Point;
                // An empty location adds no row and removes the temporary flag.
                if (loc.IsEmpty)
                {
                    System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.GeoreferenceOutside, ESRI.ArcGIS.Desktop.Framework.Application.Name);
                    ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics.Remove(_flag);
                    return;
                }

                //add graphics
                List<Graphic> graphics = new List<Graphic>();
                // Index order matters: 0 yellow flag at the raster point, 1 red flag at the map
                // point, 2 green line between them, which the double-click zoom uses.
                graphics.Add(new Graphic(_rasterPt, Marker.Flag.Yellow));
                graphics.Add(new Graphic(loc, Marker.Flag.Red));
                Polyline polygon = new Polyline();
                polygon.AddPoint(_rasterPt);
                polygon.AddPoint(loc);
                graphics.Add(new Graphic(polygon, Line.Solid.Green));

                _rasterLayer.Visible = true;

                //calculate image pixel
                double dist = Math.Abs(_rasterPt.X - _imageExtent.XMin);
                // Column counts from the left edge and row from the top edge, since image rows
                // grow downward; with XMin 10, X 10.5 and size 0.01 the column is 50, and with
                // YMax 50, Y 49.75 the row is 25. Convert.ToInt32 rounds to the nearest integer.
                int xPixel = Convert.ToInt32(dist / _pixelSizeX);
                dist = Math.Abs(_rasterPt.Y - _imageExtent.YMax);
                int yPixel = Convert.ToInt32(dist / _pixelSizeY);

                //add a control point
                ListViewItem item = new ListViewItem(new string[]   {
                    xPixel.ToString(),  yPixel.ToString(),  loc.X.ToString(),  loc.Y.ToString()});
                // The row owns its graphics through Tag so deletion and reset can remove them from
                // the map.
                item.Tag = graphics;
                // Values are stored as current-culture text; GeoreferenceRaster parses them back
                // with Convert, which uses the same culture.
                listViewControlPoints.Items.Add(item);

                // The temporary flag is replaced by the row's own set of graphics.
                ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics.Remove(_flag);
                foreach (Graphic g in graphics)
                {
                    ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics.Add(g);
                }

                // Exactly three points define the affine transform, so capture stops and
                // georeferencing becomes available.
                if (listViewControlPoints.Items.Count == 3)
                {
                    buttonGetControlPoint.Enabled = false;
                    buttonGeoreference.Enabled = true;
                }
            }
            else if (trackingInfo.Status == TrackStatus.Cancelled)
            {
                // Cancelling the second step drops the temporary flag and restores the button; no
                // row is added.
                buttonGetControlPoint.Enabled = true;
                ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics.Remove(_flag);
            }
        }


        /// <summary>
        /// Stops first so each TrackRasterPoint start yields a single map-point track.
        /// </summary>
        private void FireTrackPoint_Tick(object sender, EventArgs e)
        {
            //we have completed the timer interval to stop it so that it can be restarted later
            _timer.Stop();

            //fire a trackpoint delegate so the user can get a valid map location
            ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.BeginTrackPoint(
                new TrackDelegate(TrackMapPoint));
        }

        private void buttonGeoreference_Click(object sender, EventArgs e)
        {
            // On failure the message has already been shown and the control points are kept.
            if (!GeoreferenceRaster())
                return;

            // Control points and the -1 markers are reset because the layer now has a new extent.
            SetControlDefaultState();
            _widthBitmap = _heightBitmap = -1;
            // Reconnecting makes the layer read the rewritten world file; disconnected mode also
            // clears the cache.
            _rasterLayer.Connect();
            if (MapView.ActiveView.MapDisplay.DisplayMode == DisplayMode.Disconnected)
            {
                _rasterLayer.ClearCache();
            }
        }

        /// <summary>
        /// Solves mapX = a0 + a1*col + a2*row and mapY = b0 + b1*col + b2*row from three control
        /// points and writes the six coefficients as the world file.
        /// </summary>
        private bool GeoreferenceRaster()
        {
            List<System.Drawing.Point> imgCoords = new List<System.Drawing.Point>();
            List<ESRI.ArcGISExplorer.Geometry.Point> mapCoords = 
                new List<ESRI.ArcGISExplorer.Geometry.Point>();
            // Reads each row back from its four text columns: pixel column, pixel row, map X, map
            // Y.
            foreach(ListViewItem item in listViewControlPoints.Items)
            {
                int x = 0, y = 0;
                double xMap = 0, yMap = 0;
                for(int i = 0; i < item.SubItems.Count; i++)
                {
                    switch (i){
                        case 0:
                            x = Convert.ToInt32(item.SubItems[i].Text);
                            break;
                        case 1:
                            y = Convert.ToInt32(item.SubItems[i].Text);
                            break;
                            case 2:
                                xMap = Convert.ToDouble(item.SubItems[i].Text);
                                break;
                                case 3:
                            yMap = Convert.ToDouble(item.SubItems[i].Text);
                            break;
                        default:
                            break;
                }
                }
                // Only the first three pairs are used below, matching the three-point limit of the
                // capture buttons.
                imgCoords.Add(new System.Drawing.Point(x, y));
                mapCoords.Add(new ESRI.ArcGISExplorer.Geometry.Point(xMap, yMap));
            }

            //build X matrix
            GeoreferenceMatrix GeoreferenceMatrix = new GeoreferenceMatrix();
            // Each matrix row is [1, column, row] for one control point.
            GeoreferenceMatrix[0, 0] = 1.0;
            GeoreferenceMatrix[0, 1] = imgCoords[0].X;
            GeoreferenceMatrix[0, 2] = imgCoords[0].Y;

            GeoreferenceMatrix[1, 0] = 1.0;
            GeoreferenceMatrix[1, 1] = imgCoords[1].X;
            GeoreferenceMatrix[1, 2] = imgCoords[1].Y;

            GeoreferenceMatrix[2, 0] = 1.0;
            GeoreferenceMatrix[2, 1] = imgCoords[2].X;
            GeoreferenceMatrix[2, 2] = imgCoords[2].Y;

            // A null inverse is treated as failure; three pixel points on one line make this
            // matrix singular.
            GeoreferenceMatrix inverseGeoreferenceMatrix = GeoreferenceMatrix.Inverse();
            if (inverseGeoreferenceMatrix == null)
            {                
                System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, 
                    Properties.Resources.GeoreferenceGenericError, 
                    ESRI.ArcGIS.Desktop.Framework.Application.Name);
                return false;
            }

            //build Y coefficent u and V matrices
            GeoreferenceMatrix u = new GeoreferenceMatrix(3, 1);
            GeoreferenceMatrix v = new GeoreferenceMatrix(3, 1);

            u[0, 0] = mapCoords[0].X;
            u[1, 0] = mapCoords[1].X;
            u[2, 0] = mapCoords[2].X;

            v[0, 0] = mapCoords[0].Y;
            v[1, 0] = mapCoords[1].Y;
            v[2, 0] = mapCoords[2].Y;

            // Each result holds [offset, per-column term, per-row term] for X and for Y.
            GeoreferenceMatrix uMatrix = inverseGeoreferenceMatrix.Multiply(u);
            GeoreferenceMatrix vMatrix = inverseGeoreferenceMatrix.Multiply(v);

            if (uMatrix == null || vMatrix == null)
            {
                System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Properties.Resources.GeoreferenceGenericError, ESRI.ArcGIS.Desktop.Framework.Application.Name);
                return false;
            }

            //build worldfile text
            StringBuilder sb = new StringBuilder();
            // World file line order is x per column, y per column, x per row, y per row, then the
            // X and Y offsets. Example: pixels (0,0), (100,0), (0,100) mapped to (10,50), (11,50),
            // (10,49) give 0.01, 0, 0, -0.01, 10, 50.
            sb.AppendLine(uMatrix[1, 0].ToString(System.Globalization.CultureInfo.InvariantCulture));
            sb.AppendLine(vMatrix[1, 0].ToString(System.Globalization.CultureInfo.InvariantCulture));
            sb.AppendLine(uMatrix[2, 0].ToString(System.Globalization.CultureInfo.InvariantCulture));
            sb.AppendLine(vMatrix[2, 0].ToString(System.Globalization.CultureInfo.InvariantCulture));
            sb.AppendLine(uMatrix[0, 0].ToString(System.Globalization.CultureInfo.InvariantCulture));
            sb.AppendLine(vMatrix[0, 0].ToString(System.Globalization.CultureInfo.InvariantCulture));

            //write to the worldfile
            try
            {
                // Overwrites the existing world file; any write error is reported and the raster
                // is left as it was.
                using (StreamWriter wfile = new StreamWriter(_worldFile))
                {
                    wfile.Write(sb.ToString());
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, 
                    Properties.Resources.GeoreferenceWriteError, 
                    ESRI.ArcGIS.Desktop.Framework.Application.Name);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Puts the control back to having no control points: map graphics removed, list cleared,
        /// only capture enabled.
        /// </summary>
        private void SetControlDefaultState()
        {
            //Remove the graphics associated with the control points
            List<Graphic> graphics;
            foreach(ListViewItem item in listViewControlPoints.Items)
            {
                // Every row's Tag is the graphics list set in TrackMapPoint.
                graphics = item.Tag as List<Graphic>;
                foreach (Graphic g in graphics)
                {
                    ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics.Remove(g);
                }
            }
            listViewControlPoints.Items.Clear();
            buttonGetControlPoint.Enabled = true;
            buttonGeoreference.Enabled = false;
            buttonDeleteControlPoints.Enabled = false;
        }

        /// <summary>
        /// Needs a selected row; the delete button is only enabled while SelectedItems is
        /// non-empty.
        /// </summary>
        private void buttonDeleteControlPoints_Click(object sender, EventArgs e)
        {
            //remove the selected control point and graphics associated with it
            ListViewItem item = listViewControlPoints.SelectedItems[0];
            List<Graphic> graphics = item.Tag as List<Graphic>;
            foreach(Graphic g in graphics)
            {
                ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.Graphics.Remove(g);
            }
            listViewControlPoints.Items.Remove(item);
            // Below three points, capture is turned back on only when it had been switched off at
            // three, and georeferencing is disabled again.
            if (listViewControlPoints.Items.Count < 3 && !buttonGetControlPoint.Enabled)
            {
                buttonGetControlPoint.Enabled = true;
                buttonGeoreference.Enabled = false;
            }
        }

        private void listViewControlPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete is available only while a row is selected.
            if (listViewControlPoints.SelectedItems.Count > 0)
                buttonDeleteControlPoints.Enabled = true;
            else
                buttonDeleteControlPoints.Enabled = false;
        }

        private void listViewControlPoints_SizeChanged(object sender, EventArgs e)
        {
            // Splits the width evenly over the four columns after a 10 pixel margin; a 250 pixel
            // list gives 60 per column.
            int colWidth = (listViewControlPoints.Width-10)/4;
            foreach(ColumnHeader col in listViewControlPoints.Columns)
            {
                col.Width = colWidth;
            }
        }

        private void listViewControlPoints_DoubleClick(object sender, EventArgs e)
        {
            if (listViewControlPoints.SelectedItems.Count == 0)
                return;
            List<Graphic> graphics = listViewControlPoints.SelectedItems[0].Tag as List<Graphic>;
            // Index 2 is the green line, so the zoom covers both the raster point and the map
            // point.
            ESRI.ArcGISExplorer.Application.Application.ActiveMapDisplay.ZoomTo(graphics[2].Geometry);
        }

        #region Components Designer generated code.
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCtrl;
        private System.Windows.Forms.Button buttonRemoveCtrlPoint;
        private System.Windows.Forms.Button buttonDeleteControlPoints;
        private System.Windows.Forms.ListView listViewControlPoints;
        private System.Windows.Forms.ColumnHeader columnXImage;
        private System.Windows.Forms.ColumnHeader columnYImage;
        private System.Windows.Forms.ColumnHeader columnXMap;
        private System.Windows.Forms.ColumnHeader columnYMap;
        private System.Windows.Forms.Label labelControlPoints;
        private System.Windows.Forms.Button buttonGeoreference;
        private System.Windows.Forms.Button buttonFitToDisplay;
        private System.Windows.Forms.Button buttonGetControlPoint;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; 
        /// otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the components container also disposes the tooltip created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeoreferenceControl));
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelCtrl = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRemoveCtrlPoint = new System.Windows.Forms.Button();
            this.buttonGetControlPoint = new System.Windows.Forms.Button();
            this.buttonDeleteControlPoints = new System.Windows.Forms.Button();
            this.listViewControlPoints = new System.Windows.Forms.ListView();
            this.columnXImage = new System.Windows.Forms.ColumnHeader();
            this.columnYImage = new System.Windows.Forms.ColumnHeader();
            this.columnXMap = new System.Windows.Forms.ColumnHeader();
            this.columnYMap = new System.Windows.Forms.ColumnHeader();
            this.labelControlPoints = new System.Windows.Forms.Label();
            this.buttonGeoreference = new System.Windows.Forms.Button();
            this.buttonFitToDisplay = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanelCtrl
            // 
            resources.ApplyResources(this.tableLayoutPanelCtrl, "tableLayoutPanelCtrl");
            this.tableLayoutPanelCtrl.Controls.Add(this.buttonRemoveCtrlPoint, 1, 0);
            this.tableLayoutPanelCtrl.Name = "tableLayoutPanelCtrl";
            // 
            // buttonRemoveCtrlPoint
            // 
            resources.ApplyResources(this.buttonRemoveCtrlPoint, "buttonRemoveCtrlPoint");
            this.buttonRemoveCtrlPoint.Name = "buttonRemoveCtrlPoint";
            this.buttonRemoveCtrlPoint.UseVisualStyleBackColor = true;
            // 
            // buttonGetControlPoint
            //             
            resources.ApplyResources(this.buttonGetControlPoint, "buttonGetControlPoint");
            this.buttonGetControlPoint.Name = "buttonGetControlPoint";
            this.toolTip1.SetToolTip(this.buttonGetControlPoint, resources.GetString("buttonGetControlPoint.ToolTip"));
            this.buttonGetControlPoint.UseVisualStyleBackColor = true;
            this.buttonGetControlPoint.Click += new System.EventHandler(this.buttonGetControlPoint_Click);
            // 
            // buttonDeleteControlPoints
            // 
            resources.ApplyResources(this.buttonDeleteControlPoints, "buttonDeleteControlPoints");
            this.buttonDeleteControlPoints.Name = "buttonDeleteControlPoints";
            this.toolTip1.SetToolTip(this.buttonDeleteControlPoints, resources.GetString("buttonDeleteControlPoints.ToolTip"));
            this.buttonDeleteControlPoints.UseVisualStyleBackColor = true;
            this.buttonDeleteControlPoints.Click += new System.EventHandler(this.buttonDeleteControlPoints_Click);
            // 
            // listViewControlPoints
            // 
            resources.ApplyResources(this.listViewControlPoints, "listViewControlPoints");
            this.listViewControlPoints.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnXImage,
            this.columnYImage,
            this.columnXMap,
            this.columnYMap});
            this.listViewControlPoints.FullRowSelect = true;
            this.listViewControlPoints.MultiSelect = false;
            this.listViewControlPoints.Name = "listViewControlPoints";
            this.listViewControlPoints.UseCompatibleStateImageBehavior = false;
            this.listViewControlPoints.View = System.Windows.Forms.View.Details;
            this.listViewControlPoints.SelectedIndexChanged += new System.EventHandler(this.listViewControlPoints_SelectedIndexChanged);
            this.listViewControlPoints.SizeChanged += new System.EventHandler(this.listViewControlPoints_SizeChanged);
            this.listViewControlPoints.DoubleClick += new System.EventHandler(this.listViewControlPoints_DoubleClick);
            // 
            // columnXImage
            // 
            resources.ApplyResources(this.columnXImage, "columnXImage");
            // 
            // columnYImage
            // 
            resources.ApplyResources(this.columnYImage, "columnYImage");
            // 
            // columnXMap
            // 
            resources.ApplyResources(this.columnXMap, "columnXMap");
            // 
            // columnYMap
            // 
            resources.ApplyResources(this.columnYMap, "columnYMap");
            // 
            // labelControlPoints
            // 
            resources.ApplyResources(this.labelControlPoints, "labelControlPoints");
            this.labelControlPoints.Name = "labelControlPoints";
            // 
            // buttonGeoreference
            // 
            resources.ApplyResources(this.buttonGeoreference, "buttonGeoreference");
            this.buttonGeoreference.Name = "buttonGeoreference";
            this.buttonGeoreference.UseVisualStyleBackColor = true;
            this.buttonGeoreference.Click += new System.EventHandler(this.buttonGeoreference_Click);
            // 
            // buttonFitToDisplay
            // 
            resources.ApplyResources(this.buttonFitToDisplay, "buttonFitToDisplay");
            this.buttonFitToDisplay.Name = "buttonFitToDisplay";
            this.buttonFitToDisplay.UseVisualStyleBackColor = true;
            this.buttonFitToDisplay.Click += new System.EventHandler(this.buttonFitToDisplay_Click);
            // 
            // GeoreferenceControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.buttonDeleteControlPoints);
            this.Controls.Add(this.buttonFitToDisplay);
            this.Controls.Add(this.buttonGetControlPoint);
            this.Controls.Add(this.listViewControlPoints);
            this.Controls.Add(this.labelControlPoints);
            this.Controls.Add(this.buttonGeoreference);
            this.MinimumSize = new System.Drawing.Size(265, 190);
            this.Name = "GeoreferenceControl";
            this.tableLayoutPanelCtrl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
