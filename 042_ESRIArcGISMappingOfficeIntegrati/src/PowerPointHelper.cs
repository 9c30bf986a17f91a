using Microsoft.Office.Interop.PowerPoint;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.ComponentModel;
using SysDraw = System.Drawing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    using Core = Microsoft.Office.Core;

    public class PowerPointHelper
    {
        #region Public Properties

		/// <summary>
		/// Set once the background check has finished; until then PowerPointExistsOnMachine reads
		/// false.
		/// </summary>
		private static bool _haveChecked = false;
// ReSharper disable once InconsistentNaming
	    private static bool _powerPointExistsOnMachine;

        public static bool PowerPointExistsOnMachine
        {
            get { return _powerPointExistsOnMachine; }
            private set { _powerPointExistsOnMachine = value; }
        }

        #endregion

        #region Public Methods
        /// <summary>
		/// Performs an asynchronous check on whether PowerPoint exists on the machine in the background.
		/// Without this background check, the Activator.CreateInstance call can lock up the UI for 3 secs.
		/// </summary>
		public static void Initialize()
		{
		    // Runs on a worker so the COM start-up delay does not block the caller.
		    CheckForPowerPointAsync();
		}

        public static bool CreateSlide(EMFMap map, SysDraw.Bitmap imageBitmap)
        {

            if (map == null) return false;

            Microsoft.Office.Interop.PowerPoint.Application app = null;
            
            try
            {
                // try getting an active instance
                app = Marshal.GetActiveObject("PowerPoint.Application") as Microsoft.Office.Interop.PowerPoint.Application;
                if (app.Visible == Core.MsoTriState.msoFalse)
                {
                    app.Visible = Core.MsoTriState.msoTrue;
                }
            }
            catch (Exception) 
            {}

            if (app == null)
            {
                // if failed
                try
                {
                    // Starts a new instance through its class ID when none is running.
                    app = (Microsoft.Office.Interop.PowerPoint.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("91493441-5A91-11CF-8700-00AA0060263B")));
                    app.Visible = Core.MsoTriState.msoTrue;
                }
                catch
                {
                }
            }
            if (app == null)
            {
                RTLHelper.Instance.WindowsMessageBox(string.Format(Strings.CreateSlideFailure, map.Name));
                return false;
            }
            // Saved to a temp file because AddPicture takes a file path; the file is deleted at
            // the end, with delete errors ignored.
            string tempImage = Path.GetTempFileName();
            imageBitmap.Save(tempImage);
            if (tempImage == null)
            {
                RTLHelper.Instance.WindowsMessageBox(string.Format(Strings.CreateSlideFailure, map.Name));
                return false;
            }
            Presentation presentation;
            if (app.Presentations.Count == 0)
            {
                // With no open presentation a new one is created, otherwise the slide goes into
                // the active one.
                presentation = app.Presentations.Add(Core.MsoTriState.msoCTrue);
            }
            else
            {
                presentation = app.ActivePresentation;
            }

            // Layout with a title and a content area; shape 2 is taken as that content area.
            Slide slide = presentation.Slides.Add(presentation.Slides.Count + 1, PpSlideLayout.ppLayoutObject);
            Shape body = null;
            // Try to grab the body content area on the slide:
            try
            {
                 body = slide.Shapes[2];
            }
            catch
            {
            }
            if (body == null)
            {
                RTLHelper.Instance.WindowsMessageBox(string.Format(Strings.CreateSlideFailure, map.Name));
                return false;
            }
            // Image aspect ratio taken before the bitmap is disposed, e.g. 800x600 gives 1.333.
            float pptAR = ((float)(Convert.ToSingle(imageBitmap.Width) / Convert.ToSingle(imageBitmap.Height)));
            imageBitmap.Dispose();
            float bodyAR = (body.Width / body.Height);
            // Fits the image inside the body box keeping its ratio: an image wider than the box
            // keeps the box width, any other the box height; with body 600x400 (1.5) and ratio
            // 1.333 the width becomes 600/1.125=533, and the delta centers it.
            float widthAfterDiv = (body.Width / (bodyAR / pptAR));
            float deltaWidth = (body.Width - widthAfterDiv) / 2;
            float heightAfterMult = (body.Height * (bodyAR / pptAR));
            float deltaHeight = (body.Height - heightAfterMult) / 2;
            if (pptAR > bodyAR)
            {
                slide.Shapes.AddPicture(tempImage, Core.MsoTriState.msoFalse, Core.MsoTriState.msoTrue, body.Left, (body.Top + deltaHeight), body.Width, heightAfterMult);
            }
            else
            {
                slide.Shapes.AddPicture(tempImage, Core.MsoTriState.msoFalse, Core.MsoTriState.msoTrue, (body.Left + deltaWidth), body.Top, widthAfterDiv, body.Height);
            }
            slide.Shapes[2].LockAspectRatio = Core.MsoTriState.msoTrue;
            slide.Select();
            try
            {
                File.Delete(tempImage);
            }
            catch { };
            return true;
        }
        #endregion

        #region Private Methods

		/// <summary>
		/// Performs an asynchronous check in the background of whether
		/// PowerPoint exists on the machine.
    	/// Without this background check, the Activator.CreateInstance call can lock up the UI for 3 secs.
    	/// </summary>
		private static void CheckForPowerPointAsync()
		{
			// A second call after the check finished does nothing; calls before it finishes start
			// another worker.
			if (_haveChecked) 
				return;

			BackgroundWorker bw = new BackgroundWorker();

			bw.DoWork += (e, o) =>
				{
					Microsoft.Office.Interop.PowerPoint.Application app = null;
				    var isNewInstance = true;

					try
					{
						// try getting an active instance
						try
						{
							app = Marshal.GetActiveObject("PowerPoint.Application") as Microsoft.Office.Interop.PowerPoint.Application;
						}
						catch
						{
						}

						// Fails on Windows XP/2003 or individual machines where you have to enumerate
						// the CLSIDs of PowerPoint
						try
						{
							if (app == null)
							{
								app = (Microsoft.Office.Interop.PowerPoint.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("91493441-5A91-11CF-8700-00AA0060263B")));
								// Marks an instance this check started itself, which the finally
								// block quits; an instance the user already had is left running.
								isNewInstance = false;
							}
						}
						catch
						{
						}
						
						// If we got somewhere then at least PowerPoint is running/installed
						if (app != null)
						{
							_powerPointExistsOnMachine = true;
						}
					}
					catch
					{
						_powerPointExistsOnMachine = false;
					}
					finally
					{
					    // We don't want to quit an existing instance of PP because we want the user's data preserved.
                        if (!isNewInstance && app != null)
                        {
                            app.Quit();
                        }
					    app = null;
					    // Set in finally so the check counts as done even when no instance could
					    // be reached.
					    _haveChecked = true;
					}
				};

			bw.RunWorkerAsync();
		}
		#endregion
    }
}
