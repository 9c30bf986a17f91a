using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class PowerPointHelper
    {

        #region Class Private Members

        /// <summary>
        /// Indicates whether or not the check has been done, so we don't do it again when not 
        /// necessary.
        /// </summary>
        private static bool _haveChecked = false;
        /// <summary>
        /// Indicates whether or not PowerPoint is isntalled on the current machine.
        /// </summary>
        private static bool _powerPointExistsOnMachine = true;

        #endregion
        #region Class Public Properties

        public static bool PowerPointExistsOnMachine
        {
            get
            {
                return _powerPointExistsOnMachine;
            }
            private set
            {
                _powerPointExistsOnMachine = value;
            }
        }

        #endregion

        public static void Initialize()
        {
            CheckForPowerPointAsync();
        }

        /// <summary>
        /// Opens an instance of Microsoft PowerPoint, if it's not already open. If it is already
        /// open, then takes the active presentation. Creates a new slide in the PowerPoint file, 
        /// formatted in a way that will fill the available content area. Gets the screenshot of the 
        /// EMF map that was passed in, and sets it over the slide.
        /// </summary>
        /// <param name="map">The map that will be used to create a screenshot.</param>
        /// <param name="imageBitmap">A <see cref="System.Drawing.Bitmap"/> that is the image of the 
        /// map, to be placed into a slide.</param>
        /// <returns>Returns true if a new slide is successfully created, false otherwise.</returns>
        public static bool CreateSlide(EMFMap map, Bitmap imageBitmap)
        {
            if (map == null)
            {
                return false;
            }

            //Try to get an already instantiated PowerPoint. If it doesn't exist, create a new
            //one.
            PowerPoint.Application powerPointApplication = null;

            try
            {
                // An already running instance is reused so that the slide lands in the
                // presentation the user has open. The call throws when no instance is registered,
                // which is why the failure is ignored.
                powerPointApplication = Marshal.GetActiveObject("PowerPoint.Application") as PowerPoint.Application;
                if (powerPointApplication != null)
                {
                    // A reused instance may be hidden, and it is shown so the user can see the new
                    // slide.
                    if (powerPointApplication.Visible == MsoTriState.msoFalse)
                        powerPointApplication.Visible = MsoTriState.msoTrue;
                }
            }
            catch
            {
            }

            if (powerPointApplication == null)
            {
                try
                {
                    powerPointApplication = new PowerPoint.Application()
                    {
                        Visible = MsoTriState.msoTrue
                    };
                }
                catch
                {
                }
            }

            if (powerPointApplication == null)
            {
                RTLHelper.Instance.WindowsMessageBox(string.Format(Resources.Strings.CreateSlideFailure, map.Name));
                return false;
            }


            //Save the image of the windows form to a non-conflcting path on the machine.
            string tempFileForImage = Path.GetTempFileName();
            imageBitmap.Save(tempFileForImage);
            if (tempFileForImage == null)
            {
                RTLHelper.Instance.WindowsMessageBox(string.Format(Resources.Strings.CreateSlideFailure, map.Name));
                return false;
            }

            //Get the current presentation in ppt.
            PowerPoint.Presentation currentPresentation = null;
            // A presentation has to exist before a slide can be added, so one is created when none
            // is open.
            if (powerPointApplication.Presentations.Count == 0)
            {
                currentPresentation = powerPointApplication.Presentations.Add(MsoTriState.msoCTrue);
            }
            else
            {
                currentPresentation = powerPointApplication.ActivePresentation;
            }


            //Add a new PPT slide at the end of the presentation.
            PowerPoint.Slide newSlide = currentPresentation.Slides.Add(currentPresentation.Slides.Count + 1, PpSlideLayout.ppLayoutObject);
            PowerPoint.Shape slidePlaceholderShape = null;
            try
            {
                // With the object layout, index 2 is the content placeholder below the title. Its
                // bounds define the area the picture must fit, so a slide without it cannot be
                // laid out.
                slidePlaceholderShape = newSlide.Shapes[2];
            }
            catch
            {
            }

            if (slidePlaceholderShape == null)
            {
                RTLHelper.Instance.WindowsMessageBox(string.Format(Resources.Strings.CreateSlideFailure, map.Name));
                return false;
            }

            //We want to make sure that the aspect ratio of the map is maintained.
            float bitmapAspectRatio = Convert.ToSingle(imageBitmap.Width) / Convert.ToSingle(imageBitmap.Height);
            // The bitmap is disposed here, after its file was saved and its ratio read, so it must
            // not be used after this point.
            imageBitmap.Dispose();

            float placeholderAspectRatio = slidePlaceholderShape.Width / slidePlaceholderShape.Height;
            // Dividing the placeholder width by the ratio of ratios gives the width at the
            // bitmap's proportions. For example, a 600x300 placeholder (ratio 2) and a 400x400
            // bitmap (ratio 1) give 600 / 2 = 300 wide, centred with an offset of 150.
            float actualWidth = (slidePlaceholderShape.Width) / (placeholderAspectRatio / bitmapAspectRatio);
            float actualWidthOffset = (slidePlaceholderShape.Width - actualWidth) / 2;

            // Same ratio of ratios the other way. A 600x300 placeholder with an 800x200 bitmap
            // (ratio 4) gives 300 * 0.5 = 150 high and a vertical offset of 75.
            float actualHeight = slidePlaceholderShape.Height * (placeholderAspectRatio / bitmapAspectRatio);
            float actualHeightOffset = (slidePlaceholderShape.Height - actualHeight) / 2;

            //Create an image that visually fills the available space.
            if (bitmapAspectRatio > placeholderAspectRatio)
            {
                newSlide.Shapes.AddPicture(tempFileForImage, MsoTriState.msoFalse, MsoTriState.msoTrue, slidePlaceholderShape.Left,
                    slidePlaceholderShape.Top + actualHeightOffset, slidePlaceholderShape.Width, actualHeight);
            }
            else
            {
                newSlide.Shapes.AddPicture(tempFileForImage, MsoTriState.msoFalse, MsoTriState.msoTrue, slidePlaceholderShape.Left + actualWidthOffset,
                    slidePlaceholderShape.Top, actualWidth, slidePlaceholderShape.Height);
            }

            // The placeholder still sits at index 2, so this locks the aspect ratio of the
            // placeholder shape rather than the added picture, which comes after it in the
            // collection.
            newSlide.Shapes[2].LockAspectRatio = MsoTriState.msoTrue;
            newSlide.Select();

            try
            {
                // The temporary image is not needed once the picture is added, and a failed delete
                // does not undo the slide.
                File.Delete(tempFileForImage);
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// Runs at most once after a check completes. _haveChecked is set only in the worker's
        /// finally block, so calls made while a check is still running each start another worker.
        /// </summary>
        private static void CheckForPowerPointAsync()
        {
            if (_haveChecked)
            {
                return;
            }


            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += (e, o) =>
            {
                PowerPoint.Application powerPointApplication = null;
                // This tracks whether the instance was started here, so that only an instance this
                // check created is quit and one the user has open is left alone.
                bool alreadyCreated = true;

                try
                {

                    try
                    {
                        powerPointApplication = Marshal.GetActiveObject("PowerPoint.Application") as PowerPoint.Application;
                    }
                    catch
                    {
                    }

                    try
                    {
                        if (powerPointApplication == null)
                        {
                            powerPointApplication = new PowerPoint.Application();
                            alreadyCreated = false;
                        }
                    }
                    catch
                    {
                    }

                    // The property stays true until a check finishes, so callers that read it
                    // before the check completes see true.
                    if (powerPointApplication != null)
                        PowerPointExistsOnMachine = true;
                    else
                        PowerPointExistsOnMachine = false;

                }
                catch
                {

                    PowerPointExistsOnMachine = false;
                    return;
                }
                finally
                {
                    if (!alreadyCreated && powerPointApplication != null)
                        powerPointApplication.Quit();

                    powerPointApplication = null;
                    _haveChecked = true;

                }
            };
            backgroundWorker.RunWorkerAsync();



        }


    }
}
