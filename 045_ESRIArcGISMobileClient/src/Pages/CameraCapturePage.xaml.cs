/*
 * Shows a live webcam preview, lets the user change camera, resolution and horizontal or vertical
 * flip, and saves the current frame as a JPEG whose path is handed to ClickCapture subscribers
 * before the page returns to the previous page. The constructor picks the camera and resolution
 * stored in MobileApplication.Current.Settings, falling back to CameraService.DefaultCamera, and
 * builds a CameraFrameSource for it. Loaded subscribes to the camera's frame event and starts
 * capture, and Unloaded undoes both, so every start is paired with a stop. Frames arrive on the
 * camera thread and are marshalled through the Dispatcher to RenderImage, which copies them into a
 * WPF BitmapSource. LastCamaraUsed and LastCameraResolution are rewritten whenever the camera or
 * resolution changes, and CameraResolution stores the resolution as XML attributes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

using ESRI.ArcGIS.Mobile.Client.WebCam;
using ESRI.ArcGIS.Mobile.Client.Windows;

using WD = System.Windows.Documents;
using WM = System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Camera Capture Page
    /// </summary>
    public partial class CameraCapturePage : MobileApplicationPage, INotifyPropertyChanged
    {
        /// <summary>
        /// Cancel and Capture go into the back and forward command lists, while the switch and flip
        /// commands go into the menu.
        /// </summary>
        private UICommand _cancelCommand;
        private UICommand _captureCommand;
        private UICommand _switchCameraCommand;

        private UICommand _flipHorizontalCommand;
        private UICommand _flipVerticalCommand;

        /// <summary>
        /// _camera and _cameraFrameSource always describe the same device;
        /// SwitchCameraCommandExecute replaces both after detaching the frame handler from the old
        /// camera.
        /// </summary>
        private Camera _camera;
        private CameraFrameSource _cameraFrameSource;

        /// <summary>
        /// Holds the most recently rendered frame; it is only written from RenderImage on the UI
        /// thread.
        /// </summary>
        private BitmapSource _currentImage;

        /// <summary>
        /// Path of the last saved JPEG, written by CaptureCommandExecute and read by
        /// OnClickCapture.
        /// </summary>
        private string _attachmentLocation;
        /// <summary>
        /// Backing field for ShowResolution, which is true only when the frame source reports at
        /// least one supported resolution.
        /// </summary>
        private bool _showResolution;

        /// <summary>
        /// Occurs when the user clicks on the capture button.
        /// </summary>
        public event EventHandler<ClickCaptureEventArgs> ClickCapture;

        /// <summary>
        /// CameraCapturePage constructor
        /// </summary>
        public CameraCapturePage()
        {
            // Create commands
            this._cancelCommand = new UICommand(Properties.Resources.Cancel, delegate(object param) { CancelCommandExecute(); });
            this._captureCommand = new UICommand(Properties.Resources.Capture, delegate(object param) { CaptureCommandExecute(); });
            // The second delegate is the CanExecute check, so switching is offered only while more
            // than one camera is listed.
            this._switchCameraCommand = new UICommand(Properties.Resources.Switchcamera,
                delegate(object param) { SwitchCameraCommandExecute(); },
                delegate(object param) { return CanSwitchCameraCommandExecute(); });
            this._flipHorizontalCommand =  new UICommand(Properties.Resources.FlipHorizontal, delegate(object param) { FlipHorizontalCommandExecute(); });
            this._flipVerticalCommand = new UICommand(Properties.Resources.FlipVertical, delegate(object param) { FlipVerticalCommandExecute(); });

            // Add commands to UI
            this.BackCommands.Add(this._cancelCommand);
            this.ForwardCommands.Add(this._captureCommand);
            this.MenuItems.Add(CreateCommandMenuItem(this._switchCameraCommand));
            this.MenuItems.Add(CreateCommandMenuItem(this._flipHorizontalCommand));
            this.MenuItems.Add(CreateCommandMenuItem(this._flipVerticalCommand));

            this.Title = Properties.Resources.TakeAPicture;
            // InitializeComponent must run before the code below, which touches cmbResolution.
            InitializeComponent();

            var cameraFound = false;
            WebCamLib.Resolution resolution = null;

            // Looks for the camera saved by name; the first camera with exactly that name wins,
            // and an empty setting skips the search.
            if (!String.IsNullOrEmpty(MobileApplication.Current.Settings.LastCamaraUsed))
            {
                foreach (Camera camera in CameraService.AvailableCameras)
                {
                    if (camera.Name == MobileApplication.Current.Settings.LastCamaraUsed)
                    {
                        _camera = camera;
                        cameraFound = true;
                        
                        if (MobileApplication.Current.Settings.LastCameraResolution != null)
                        {
                            // A saved resolution matches only when format, index, height and width
                            // all match; the loop stops at the first match, and with no match
                            // resolution stays null.
                            foreach (WebCamLib.Resolution resol in _camera.GetSupportedResolutions())
                            {
                                if (MobileApplication.Current.Settings.LastCameraResolution.Format == resol.Format &&
                                    MobileApplication.Current.Settings.LastCameraResolution.Index == resol.index &&
                                    MobileApplication.Current.Settings.LastCameraResolution.Height == resol.Height &&
                                    MobileApplication.Current.Settings.LastCameraResolution.Width == resol.Width)
                                {
                                    resolution = resol;
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
            }

            // With no stored name or no camera of that name the default camera is used, and its
            // name is saved so the next opening selects it again.
            if (!cameraFound)
                _camera = CameraService.DefaultCamera;

            MobileApplication.Current.Settings.LastCamaraUsed = _camera.Name;

            //create camera frame source
            _cameraFrameSource = new CameraFrameSource(_camera);
            var supportedResolutions = _cameraFrameSource.SupportedResolutions;

            // Setting ShowResolution raises PropertyChanged so bindings to it are updated.
            if (supportedResolutions.Count > 0)
                ShowResolution = true;
            else
                ShowResolution = false;

            cmbResolution.ItemsSource = supportedResolutions;

            // A restored resolution is applied to the frame source before Loaded starts capture;
            // otherwise the frame source's own current resolution is written to settings so the
            // stored value matches what is in use.
            if (resolution != null)
            {
                cmbResolution.SelectedItem = supportedResolutions.IndexOf(resolution);
                _cameraFrameSource.CurrenResolution = resolution;
            }
            else if (_cameraFrameSource.CurrenResolution != null)
                MobileApplication.Current.Settings.LastCameraResolution = new CameraResolution(
                  _cameraFrameSource.CurrenResolution.Format,
                  _cameraFrameSource.CurrenResolution.index,
                  _cameraFrameSource.CurrenResolution.Height,
                  _cameraFrameSource.CurrenResolution.Width);

            //set fps to -1
            _camera.Fps = -1;
        }

        /// <summary>
        /// Subscribing before StartFrameCapture means no frame is missed; if starting throws, the
        /// user sees an error and the page goes back to the previous page.
        /// </summary>
        private void theControl_Loaded(object sender, RoutedEventArgs e)
        {
            //attach to the camera's OnImageCaptured event
            _camera.OnImageCaptured += Camera_OnImageCaptured;

            //start capturing video
            try
            {
                _cameraFrameSource.StartFrameCapture();
                // Setting SelectedItem here can raise cmbResolution_SelectionChanged, which writes
                // the same resolution back into settings.
                cmbResolution.SelectedItem = _cameraFrameSource.CurrenResolution;
            }
            catch
            {
                Windows.MessageBox.ShowDialog(Properties.Resources.Cameracannotbedetected, Properties.Resources.Error,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                MobileApplication.Current.Transition(this.PreviousPage);
            }
            this.CameraName = MobileApplication.Current.Settings.LastCamaraUsed;
        }

        /// <summary>
        /// Mirrors theControl_Loaded so the camera stops sending frames to this page once it is no
        /// longer shown.
        /// </summary>
        private void theControl_Unloaded(object sender, RoutedEventArgs e)
        {
            _camera.OnImageCaptured -= Camera_OnImageCaptured;
            _cameraFrameSource.StopFrameCapture();
        }

        private void CancelCommandExecute()
        {
            // Transition to the previous page
            MobileApplication.Current.Transition(this.PreviousPage);
        }

        /// <summary>
        /// GetTempFileName creates an empty .tmp file and returns its path; replacing the extension
        /// gives a sibling path, for example tmpA1B2.tmp becomes tmpA1B2.jpg, and the JPEG is
        /// written to that new path.
        /// </summary>
        private void CaptureCommandExecute()
        {
            _attachmentLocation = Path.GetTempFileName();
            _attachmentLocation = _attachmentLocation.Replace(".tmp", ".jpg");

            // Takes the camera's current frame at the moment the command runs, not the last image
            // shown in imageControl.
            var bitmap = _camera.GetCurrentImage();
            bitmap.Save(_attachmentLocation, ImageFormat.Jpeg);

            this.OnClickCapture();
        }

        /// <summary>
        /// Each call inverts the camera's FlipHorizontal flag, so two calls restore the original
        /// orientation.
        /// </summary>
        private void FlipHorizontalCommandExecute()
        {
            if( _camera.FlipHorizontal )
                _camera.FlipHorizontal = false;
            else
                _camera.FlipHorizontal = true;
        }

        /// <summary>
        /// Each call inverts the camera's FlipVertical flag, in the same way as the horizontal
        /// flip.
        /// </summary>
        private void FlipVerticalCommandExecute()
        {
            if (_camera.FlipVertical)
                _camera.FlipVertical = false;
            else
                _camera.FlipVertical = true;
        }

        /// <summary>
        /// Subscribers get the saved path before the transition, while this page is still current;
        /// with no subscribers the page still goes back.
        /// </summary>
        private void OnClickCapture()
        {
            if (this.ClickCapture != null)
                this.ClickCapture(this, new ClickCaptureEventArgs(_attachmentLocation));
            MobileApplication.Current.Transition(this.PreviousPage);
        }

        private Boolean CanSwitchCameraCommandExecute()
        {
            // Casts AvailableCameras to List<Camera> to read its count; two or more cameras enable
            // the switch command.
            if ((CameraService.AvailableCameras as List<Camera>).Count > 1)
                return true;
            return false;
        }

        /// <summary>
        /// Moves to the next camera in AvailableCameras order and wraps around: with cameras A, B,
        /// C and C current, MoveNext after C fails, so the enumerator is reset and A is chosen.
        /// </summary>
        private void SwitchCameraCommandExecute()
        {
            // Cameras are keyed by GetHashCode to find the entry that matches _camera; two cameras
            // with the same hash code make ToDictionary throw before anything is stopped.
            var cameraHash = CameraService.AvailableCameras.ToDictionary(ca => ca.GetHashCode());
            IEnumerator<Camera> ie = CameraService.AvailableCameras.GetEnumerator();

            Camera currentCamera;
            cameraHash.TryGetValue(_camera.GetHashCode(), out currentCamera);

            try
            {
                // The old camera is detached and stopped before _camera is replaced, because
                // afterwards the page no longer holds a reference to it.
                _camera.OnImageCaptured -= Camera_OnImageCaptured;
                _cameraFrameSource.StopFrameCapture();

                bool newCameraFound = false;

                if (!String.IsNullOrEmpty(MobileApplication.Current.Settings.LastCamaraUsed))
                {
                    while (ie.MoveNext())
                    {
                        // Compares with ==; when the current camera is not found, or
                        // LastCamaraUsed is empty, newCameraFound stays false and the default
                        // camera is used.
                        if (ie.Current == currentCamera)
                        {
                            newCameraFound = true;
                            if (ie.MoveNext())
                                _camera = ie.Current;
                            else
                            {
                                ie.Reset();
                                ie.MoveNext();
                                _camera = ie.Current;
                            }
                            break;
                        }
                    }
                }

                if (!newCameraFound)
                    _camera = CameraService.DefaultCamera;

                // The new camera becomes the saved one and gets the same Fps setting as in the
                // constructor; its own current resolution, not the old camera's, is stored below.
                MobileApplication.Current.Settings.LastCamaraUsed = _camera.Name;
                _camera.Fps = -1;

                //create camera frame source
                _cameraFrameSource = new CameraFrameSource(_camera);
                var supportedResolutions = _cameraFrameSource.SupportedResolutions;

                if (supportedResolutions.Count > 0)
                    ShowResolution = true;
                else
                    ShowResolution = false;

                cmbResolution.ItemsSource = supportedResolutions;

                if (_cameraFrameSource.CurrenResolution != null)
                    MobileApplication.Current.Settings.LastCameraResolution = new CameraResolution(
                        _cameraFrameSource.CurrenResolution.Format,
                        _cameraFrameSource.CurrenResolution.index,
                        _cameraFrameSource.CurrenResolution.Height,
                        _cameraFrameSource.CurrenResolution.Width);
                else
                    cmbResolution.SelectedItem = supportedResolutions.IndexOf(_cameraFrameSource.CurrenResolution);

                //attach to the camera's OnImageCaptured event
                _camera.OnImageCaptured += Camera_OnImageCaptured;

                // Unlike theControl_Loaded, a failed start here only shows the error and stays on
                // the page, and CameraName keeps the previous camera's name.
                try
                {
                    //start capturing video
                    _cameraFrameSource.StartFrameCapture();
                    this.CameraName = MobileApplication.Current.Settings.LastCamaraUsed;
                }
                catch
                {
                    Windows.MessageBox.ShowDialog(Properties.Resources.Cameracannotbedetected, Properties.Resources.Error,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            finally
            {
                // Runs whether or not the switch succeeded and drops the lookup dictionary and the
                // reference to the old camera.
                currentCamera = null;
                cameraHash.Clear();
                cameraHash = null;
            }
        }

        /// <summary>
        /// Delegate type needed to pass RenderImage and the frame to Dispatcher.BeginInvoke.
        /// </summary>
        private delegate void CallbackDelegate(Bitmap image);
        ///<summary>
        ///Called by the camera when a new image is ready.
        ///</summary><remarks>
        ///This event is raised within the camera thread. Use of Dispatcher is
        ///needed when accessing the UI Elements.
        ///</remarks>
        private void Camera_OnImageCaptured(object sender, CameraEventArgs e)
        {
            //render the image into a WPF Image on the application's UI thread
            this.Dispatcher.BeginInvoke(new CallbackDelegate(RenderImage), e.Image);
        }


        //destroys an HBitmap (required to show images in a WPF Image)
        //http://support.microsoft.com/kb/923405/en-us
        //http://windowsclient.net/wpf/wpf35/mixing-wpf-and-gdi-objects-with-image-memory-gdi-memory-and-running-out-of-system-resources-exceptions-part-5-of-5.aspx
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        internal static extern bool ReleaseResource(IntPtr hbitmap);

        /// <summary>
        /// Runs on the UI thread through the Dispatcher and ignores null frames.
        /// </summary>
        private void RenderImage(Bitmap image)
        {
            //this converts the captured image to a BitmapSource
            //http://blogs.msdn.com/b/bencon/archive/2006/04/18/578013.aspx

            if (image == null)
                return;

            // Starts at IntPtr.Zero so the finally block deletes a handle only if GetHbitmap
            // actually returned one.
            IntPtr hBitmap = IntPtr.Zero;

            try
            {
                // GetHbitmap creates a separate GDI bitmap from the frame, and
                // CreateBitmapSourceFromHBitmap copies its pixels into a WPF source, so the handle
                // can be deleted right after conversion.
                hBitmap = image.GetHbitmap();

                // No palette handle, and Int32Rect.Empty converts the whole bitmap at its original
                // size.
                _currentImage = Imaging.CreateBitmapSourceFromHBitmap(
                                                           hBitmap,
                                                           IntPtr.Zero,
                                                           Int32Rect.Empty,
                                                           BitmapSizeOptions.FromEmptyOptions());

                this.imageControl.Source = _currentImage;
            }
            finally
            {
                //this is needed, or else WPF or GDI will leak.
                //http://stackoverflow.com/questions/1546091/wpf-createbitmapsourcefromhbitmap-memory-leak
                //see Tips & Tricks section here:
                //http://blogs.msdn.com/jgoldb/archive/2008/12/22/guidelines-for-avoiding-gdi-leaks-in-wpf-applications-part-1.aspx

                if (hBitmap != IntPtr.Zero)
                    ReleaseResource(hBitmap);
                hBitmap = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Only this class sets ShowResolution, and every assignment raises PropertyChanged, even
        /// when the value has not changed.
        /// </summary>
        public bool ShowResolution 
        {
            get { return _showResolution; }

            private set
            {
                _showResolution = value;
                OnPropertyChanged("ShowResolution");
            }
        }

        /// <summary>
        /// Registered under the name "CameraName" with no metadata; the CameraName wrapper is set
        /// after capture starts in theControl_Loaded and after a successful switch.
        /// </summary>
        public static readonly DependencyProperty CName =
            DependencyProperty.Register("CameraName", typeof(string), typeof(CameraCapturePage), null);

        public string CameraName
        {
            get { return (string)GetValue(CName); }
            set { SetValue(CName, value); }
        }

        /// <summary>
        /// Runs for user choices and for SelectedItem changes made in code; a selection that is not
        /// a WebCamLib.Resolution sets CurrenResolution to null and leaves the saved setting
        /// unchanged.
        /// </summary>
        private void cmbResolution_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the camera reports no resolutions the selection is ignored entirely.
            if (_cameraFrameSource.SupportedResolutions.Count > 0)
            {
                _cameraFrameSource.CurrenResolution = cmbResolution.SelectedItem as WebCamLib.Resolution;

                if (_cameraFrameSource.CurrenResolution != null)
                    MobileApplication.Current.Settings.LastCameraResolution = new CameraResolution(_cameraFrameSource.CurrenResolution.Format,
                        _cameraFrameSource.CurrenResolution.index, _cameraFrameSource.CurrenResolution.Height,
                        _cameraFrameSource.CurrenResolution.Width);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// PropertyChanged is raised only when at least one handler is attached.
        /// </summary>
        private void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// This class contains the information sent by the CameraCapturePage when the user
    /// clicks on the capture button.
    /// </summary>
    public class ClickCaptureEventArgs: EventArgs
    {
        /// <summary>
        /// Set once by the internal constructor, so only code in this assembly can create these
        /// arguments.
        /// </summary>
        private string _attachmentLocation;

        /// <summary>
        /// The URI pointing to the location of the image file.
        /// </summary>
        public string AttachmentLocation
        {
            get { return _attachmentLocation; }
            private set { _attachmentLocation = value; }
        }

        internal ClickCaptureEventArgs(string attachmentLocation) 
        {
            _attachmentLocation = attachmentLocation;
        }
    }

    /// <summary>
    /// Serializable class to save last camera resolution used
    /// </summary>
    [XmlRoot("CameraResolution")]
    public class CameraResolution : IXmlSerializable
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; ReadXml then fills in the
        /// properties.
        /// </summary>
        public CameraResolution() { }

        public CameraResolution(string format, int index, int height, int width)
        {
            this.Format = format;
            this.Index = index;
            this.Height = height;
            this.Width = width;
        }

        public string Format { get; private set; }

        public int Index { get; private set; }

        public int Height { get; private set; }

        public int Width { get; private set; }

        /// <summary>
        /// Returns null, so no schema is supplied for this type.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the four values from attributes of the current element; a missing Index, Height or
        /// Width becomes 0 because Convert.ToInt32 returns 0 for a null string, a missing Format
        /// stays null, and a non-numeric value throws FormatException.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            Format = reader.GetAttribute("Format");
            Index = Convert.ToInt32(reader.GetAttribute("Index"));
            Height = Convert.ToInt32(reader.GetAttribute("Height"));
            Width = Convert.ToInt32(reader.GetAttribute("Width"));

            // Advances past the start element so the caller's reader is left after this element.
            reader.Read();
        }

        /// <summary>
        /// Writes the four properties as attributes only, matching what ReadXml reads back; for
        /// example a Width of 640 is written as "640".
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.WriteAttributeString("Format", Format);
            writer.WriteAttributeString("Index", Index.ToString());
            writer.WriteAttributeString("Height", Height.ToString());
            writer.WriteAttributeString("Width", Width.ToString());
        }
    }
}
