using System;
using System.Drawing;
using ESRI.ArcGIS.Mapping.OfficeIntegration;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Office = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using xcel = Microsoft.Office.Interop.Excel;

using System.Windows;
using System.Windows.Media;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Class implements the IControlSiteContainer interface. Implementation is used to provide resize and move behavior
    /// for the ResizeControlAdorner.
    /// </summary>
    public class ControlSiteContainer : Core.IControlSiteContainer
    {
        /// <summary>
        /// Constructor takes in an Excel ControlSite and Shape associated with it.
        /// </summary>
        public ControlSiteContainer(ControlSite site, xcel.Shape shape)
        {
            _controlSite = site;
            _shape = shape;
            // Caches the site's size and position so GetSize and GetLocation can report them
            // before any drag changes the shape.
            SetDimentions(site);
        }
        /// <summary>
        /// Sets the size offset amount.
        /// </summary>
        public void SetSizeOffset(double widthOffset, double heightOffset, double xOffset, double yOffset)
        {
            // Do not resize to less then 30 points in size.
            if (_shape != null)
            {
                // While the shape is visible a drag is in progress and offsets accumulate on the
                // shape itself; once hidden, the next drag restarts from the control site's
                // current bounds.
                if (_shape.Visible != Microsoft.Office.Core.MsoTriState.msoFalse)
                {
                    _shape.Left =   (float)Math.Max(0, _shape.Left + GDIUtility.GetPointsFromPixelsX(xOffset));
                    _shape.Top =    (float)Math.Max(0, _shape.Top + GDIUtility.GetPointsFromPixelsY(yOffset));
                    // Width and height never drop below 30 points; left and top are clamped at 0
                    // so the shape cannot leave the sheet.
                    _shape.Width =  (float)Math.Max(30, _shape.Width + GDIUtility.GetPointsFromPixelsX(widthOffset));
                    _shape.Height = (float)Math.Max(30, _shape.Height + GDIUtility.GetPointsFromPixelsY(heightOffset));
                }
                else
                {
                    _shape.Left = (float)Math.Max(0, _controlSite.Left + GDIUtility.GetPointsFromPixelsX(xOffset));
                    _shape.Top = (float)Math.Max(0, _controlSite.Top + GDIUtility.GetPointsFromPixelsY(yOffset));
                    _shape.Width = (float)Math.Max(30, _controlSite.Width + GDIUtility.GetPointsFromPixelsX(widthOffset));
                    _shape.Height = (float)Math.Max(30, _controlSite.Height + GDIUtility.GetPointsFromPixelsY(heightOffset));
                    // Making the shape visible here starts a new drag, so later offsets build on
                    // the shape rather than on the site.
                    _shape.Visible = Microsoft.Office.Core.MsoTriState.msoCTrue;
                }

            }
        }
        /// <summary>
        /// Sets the control's location via a Left, Top offset amount.
        /// </summary>
        public void SetLocationOffset(double xOffset, double yOffset)
        {

            // On right-to-left sheets the horizontal axis is mirrored, so a rightward pixel move
            // must become a leftward point move.
            if (_controlSite.Parent != null && _controlSite.Parent.DisplayRightToLeft)
            {
                xOffset = -xOffset;
            }
            // Offsets arrive in pixels and Excel positions are in points, hence the conversion
            // before adding to the site position.
            double left = Math.Max(0, _controlSite.Left + GDIUtility.GetPointsFromPixelsX(xOffset));

            double top = Math.Max(0, _controlSite.Top + GDIUtility.GetPointsFromPixelsY(yOffset));
            
            if (_shape != null)
            {
                _shape.Visible = Microsoft.Office.Core.MsoTriState.msoCTrue;
                _shape.Left = (float)left;
                _shape.Top = (float)top;
                // A move keeps the site's size; only the outline shape's position follows the
                // offset.
                _shape.Width = (float)_controlSite.Width;
                _shape.Height = (float)_controlSite.Height;
            }


        }
        /// <summary>
        /// Get's the control's size prior to being resized
        /// </summary>
        /// <param name="control">The WPF Map control</param>
        public Core.Size GetSize(Core.MapControlHost control)
        {
            // Sizes under 10 points on either side fall back to the default 350.25 x 250.5 points,
            // the same values as the configuration defaults.
            if (this.Width >= 10 && this.Height >= 10)
            {
                return new Core.Size(this.Width, this.Height);
            }
            return new Core.Size(350.25, 250.5);
        }
        /// <summary>
        /// Get's the control's location prior to being moved.
        /// </summary>
        /// <param name="control">The WPF Map control</param>
        public System.Drawing.Point GetLocation(Core.MapControlHost control)
        {
            // A negative top or left falls back to the default position (50, 50); otherwise the
            // cached points are truncated to whole numbers.
            if (this.Top >= 0 && this.Left >= 0)
            {
                return new System.Drawing.Point((int)this.Left, (int)this.Top);
            }
            return new System.Drawing.Point(50, 50);

        }
        /// <summary>
        /// If required, event used when size drag operation is completed.
        /// </summary>
        public void SetSizeOffsetComplete()
        {
            OnControlEditComplete();
        }
        /// <summary>
        /// If required, event used when location drag operation is completed.
        /// </summary>
        public void SetLocationOffsetComplete()
        {
            OnControlEditComplete();
        }
        /// <summary>
        /// When control is selected, refresh. This resolves race-conditions whereby both the outline and control are shown at the same time.
        /// </summary>
        public void SetSelectionComplete()
        {
            // Hiding and re-showing forces Excel to repaint the control, so the outline and the
            // control are not drawn together.
            if (_controlSite != null)
            {
                _controlSite.Visible = false;
                _controlSite.Visible = true;
            }
        }
        /// <summary>
        /// Returns the document full name, used to show in title bar if more then one document with the same name is open.
        /// </summary>
        public string GetDocumentFullName()
        {
            try
            {
                // Any failure reaching the workbook, such as a detached site, is swallowed and
                // reported as null.
                return (string)_controlSite.Parent.Parent.FullName;
            }
            catch 
            { 
            }
            return null;
        }
        /// <summary>
        /// Called when the shape is modified.
        /// </summary>
        void OnControlEditComplete()
        {
            if (_shape != null)
            {
                // The control is only repositioned when the outline was actually moved or resized,
                // so a plain click causes no relayout.
                if ((_controlSite.Top != _shape.Top) || (_controlSite.Left != _shape.Left) ||
                    (_controlSite.Height != _shape.Height) || (_controlSite.Width != _shape.Width))
                {
                    // The site is hidden while its four bounds are set one by one, so intermediate
                    // states are never drawn; the cached dimensions are refreshed before it is
                    // shown again.
                    _shape.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    _controlSite.Visible = false;
                    _controlSite.Top =  (float)_shape.Top;
                    _controlSite.Left = (float)_shape.Left;
                    _controlSite.Height = (float)_shape.Height;
                    _controlSite.Width =  (float)_shape.Width;
                    SetDimentions(_controlSite);
                    _controlSite.Visible = true;
                }
            }
        }
        /// <summary>
        /// Sets the dimensions of the Excel ControlSite
        /// </summary>
        /// <param name="site">Instance of the Excel Control site.</param>
        void SetDimentions(ControlSite site)
        {
            Width = site.Width;
            Height = site.Height;
            Top = site.Top;
            Left = site.Left;
        }
        /// <summary>
        /// Gets or sets the width of the site.
        /// </summary>
        internal double Width { get; set; }
        /// <summary>
        /// Gets or sets the height of the site.
        /// </summary>
        internal double Height { get; set; }
        /// <summary>
        /// Gets or sets the top of the site.
        /// </summary>
        internal double Top { get; set; }
        /// <summary>
        /// Gets or sets the left corner of the site.
        /// </summary>
        internal double Left { get; set; }
        /// <summary>
        /// Gets the control's visibility in Excel.
        /// </summary>
        public bool Visible
        {
            get { return _controlSite.Visible; }
            set { _controlSite.Visible = value; }
        }
        public object Container
        {
            get { return _controlSite; }
        }
        Excel.Shape _shape;
        ControlSite _controlSite;
        /// <summary>
        /// Dispose the container control
        /// </summary>
        public void DisposeSite()
        {
            if (_shape != null)
            {
                try
                {
                    // Deletion can fail if Excel has already removed the shape; the COM reference
                    // is released either way and the field cleared so a second call does nothing.
                    _shape.Delete();
                }
                catch
                {
                }
                ExcelHelper.ReleaseComObject(_shape);
                _shape = null;
            }
        }
    }
}
