/*
 * Implements the ArcMap command that compiles the current image service to a path derived from the
 * folder that holds its file. OnClick asks for confirmation and opens the report dock window. It
 * marks a process as running and passes the destination to the workspace's service builder,
 * collecting any failure in the shared Status and reporting it. The myImageService property keeps
 * this command subscribed to the service's CompileProgressing event. The event's handler drives
 * the status-bar step progressor and logs the progress text, and the finally block clears the
 * running flag and status animations on every exit.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;

namespace ESRI.ImageServer.ServiceEditorApp
{
#region ". Compile Service Command "

	[Guid("CF06D364-98B5-3F79-8198-32F45DC61B09")]
	[CLSCompliant(false)]
	public class CompileService : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
	{
		
		/// <summary>
		/// Holds the status entries for the current click. It is cleared at the start of each
		/// OnClick and appended to on failure.
		/// </summary>
		public Status Status;
		
		private IStatusBar myStatusbar;
		private IStepProgressor myProgressor;
		
		#region "COM registration Function(s)"
		
		[ComRegisterFunction()]
		public static void Reg(string regKey)
		{
			MxCommands.Register(regKey);
		}
		
		[ComUnregisterFunction()]
		public static void UnReg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}
			
		#endregion
		
#region "Constructor"
		
		/// <summary>
		/// All captions come from General.ResourceTable, so that table must already be loaded when
		/// this command is constructed.
		/// </summary>
		public CompileService()
		{
			Status = new Status();
			m_caption = General.ResourceTable.GetValue("CompileService.Caption");
			m_category = General.ResourceTable.GetValue("CommandCatagory");
			m_message = General.ResourceTable.GetValue("CompileService.message");
			m_toolTip = General.ResourceTable.GetValue("CompileService.tooltip");
			m_name = General.ResourceTable.GetValue("CompileService.name");
			
			string[] rcnames = this.GetType().Assembly.GetManifestResourceNames();
			
			// This binds to the status bar during construction, so General.ArcApp must already be
			// set before the command is created, not only in OnCreate. The 1 to 100 range matches
			// the percentage values the progress handler maps onto it.
			myStatusbar = General.ArcApp.StatusBar;
			myProgressor = myStatusbar.ProgressBar;
			myProgressor.MinRange = 1;
			myProgressor.MaxRange = 100;
		}
		
#endregion
		
	#region ". Events Handle Methods"

		/// <summary>
		/// IDs written into Status entries. FailedToCompileService is used both when the builder
		/// returns false and when an exception is caught.
		/// </summary>
		public enum StatusID
		{
			OK = 48896,
			FailedToCompileService = 48897,
			Undefined = 49151
		}

		/// <summary>
		/// The setter moves the CompileProgressing subscription from the old service to the new
		/// one, so repeated clicks leave exactly one handler attached.
		/// </summary>
		private ESRI.ImageServer.ServiceEditor.ImageService myImageService
		{
			get { return _myImageService; }
			set
			{
				if (_myImageService != null)
				{
					_myImageService.CompileProgressing -= myImageService_CompileProgressing;
				}
                _myImageService = value;
				if (_myImageService != null)
				{
					_myImageService.CompileProgressing += myImageService_CompileProgressing;
				}
			}
		}
		private ESRI.ImageServer.ServiceEditor.ImageService _myImageService;

		/// <summary>
		/// The hook is stored globally because General helpers and other commands read
		/// General.ArcApp.
		/// </summary>
		public override void OnCreate(object hook)
		{
			General.ArcApp = (IApplication) hook;
		}

		public override void OnClick()
		{
			string sgdbName = null;
			string destinationPath = null;
			IMouseCursor pCursor;
			IServiceBuilder builder;
			
			try
			{
				// Resets the status for this run so entries from an earlier click are not reported
				// again.
				Status.Clear(GetType().ToString() + ".OnClick");
				builder = General.GetApplication().GetWorkSpace().ServiceBuilder;
                
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Compile service'");
                myImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                if (myImageService != null)
                {
                    //ask user to confirm the compile
                    MsgBoxResult ret = Interaction.MsgBox(General.ResourceTable.GetValue("CompileService.AskToCompile"), MsgBoxStyle.YesNo, General.ResourceTable.GetValue("ServiceEditorTitle"));
                    // Any answer other than Yes returns before flags or UI change. The finally
                    // block still runs.
                    if (ret != MsgBoxResult.Yes)
                    {
                        return;
                    }
                }
				
                General.ShowStatusAnimation(General.ArcApp.StatusBar, true, General.ResourceTable.GetValue("CompileService.CompileStarted"));
                // Pumps pending window messages so the status animation paints before the blocking
                // compile starts.
                System.Windows.Forms.Application.DoEvents();
				
                //show the mouse cursor as busy
                pCursor = new MouseCursorClass();
                pCursor.SetCursor(2);
				
                //show report 
                General.InitializeDocWindow();

                // Shows the report window if it is hidden, and floats it only once it has actually
                // become visible.
                if (!General.mypDockWin.IsVisible())
                {
                    General.mypDockWin.Show(true);
                    if (General.mypDockWin.IsVisible())
                    {
                        General.mypDockWin.Dock(ESRI.ArcGIS.Framework.esriDockFlags.esriDockFloat);
                    }
                }

                General.mypDockWin.Caption = General.ResourceTable.GetValue("CompileService.CompilingReport");
				
				// Shared flag marking a long process as running. The finally block resets it on
				// success, early return and exception.
				General.ProcessGoingOn = true;
				
				
                sgdbName = myImageService.FilePath;
                // Takes the folder containing the service file and replaces that folder name's
                // extension. For example, C:\data\svc.v2\svc.xml gives the folder C:\data\svc.v2,
                // which becomes C:\data\svc plus CompiledServiceFileExt.
                destinationPath = System.IO.Path.ChangeExtension(System.IO.Path.GetDirectoryName(sgdbName), ImageService.ServiceFolderStructure.CompiledServiceFileExt);
				
                // On a false return, a local failure entry comes first, followed by the builder's
                // own entries. The text goes to the logging form and is reported as an error.
                if (!builder.CompileService(destinationPath))
                {
                    Status.Append((long)StatusID.FailedToCompileService, General.ResourceTable.GetValue("CompileService.FailedToCompileService"), "", "");
					
                    Status.Append(((IPropertyStatusSupport)builder).Status);
					
                    General.LoggingForm.SetText(Status.ToTextString());
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, false, true);
                    return;
                }
				
                // The caption returns to the general report title only on success. After a failure
                // the compiling caption stays.
                General.mypDockWin.Caption = General.ResourceTable.GetValue("ServiceEditor.Report");
				
			}
			catch (Exception e)
			{
				// The exception message goes into the entry's last field.
				Status.Append((long)StatusID.FailedToCompileService, General.ResourceTable.GetValue("CompileService.FailedToCompileService"), "", e.Message.ToString());
				
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return;

			}
			finally
			{
				// Cleanup is wrapped in its own try so that a failure while resetting the status
				// bar cannot escape the finally block.
				try
				{
					General.ProcessGoingOn = false;
					General.ShowStatusAnimation(General.ArcApp.StatusBar, false, "");
					General.ArcApp.StatusBar.PlayProgressAnimation(false);
					General.ArcApp.StatusBar.ProgressAnimation.Hide();
				}
				catch (Exception ex)
				{
				}
			}
		}
		
        /// <summary>
        /// The command is available only while General reports that the current service is in edit
        /// mode.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }
		
        /// <summary>
        /// Maps each progress event onto the step progressor. NaN or infinite values are treated as
        /// 0, which resets and hides the bar. A positive value sets Position to the rounded value
        /// minus one and then steps, and a rounded value of 100 forces Position 100 and hides the
        /// bar.
        /// </summary>
        private void myImageService_CompileProgressing(System.Object sender, ESRI.ImageServer.ServiceEditor.ProcessProgressEventArgs e)
        {
            try
            {
                if (double.IsNaN(e.ProgressValue) | double.IsInfinity(e.ProgressValue))
                    e.ProgressValue = 0.0;
                System.Windows.Forms.Application.DoEvents();

                // A non-positive Result that carries a status object is logged and reported as
                // information rather than as an error.
                if ((e.Result <= 0) && (e.Status != null))
                {
                    General.LoggingForm.SetText(e.Status.ToTextString());
                    General.ReportStatus((ESRI.ImageServer.GeneralUtility.Status)e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Information, false, true);
                }

                // Logs the text only when it differs from the current progressor message, so
                // repeated identical messages are written once. Null text on either side compares
                // as empty.
                if (string.CompareOrdinal(myProgressor.Message ?? "", e.ProgressText ?? "") != 0)
                    General.LoggingForm.SetText(e.ProgressText);

                myProgressor.Message = e.ProgressText;

                if (e.ProgressValue == 0.0)
                {
                    myProgressor.Position = 0;
                    myProgressor.Hide();
                }
                else if (e.ProgressValue > 0.0)
                {
                    // Convert.ToInt32 rounds to nearest with halves to even, so 40.6 becomes 41
                    // and gives Position 40 before Step.
                    myProgressor.Position = (Convert.ToInt32(e.ProgressValue) - 1);
                    myProgressor.Show();
                    myProgressor.Step();
                    System.Windows.Forms.Application.DoEvents();
                }
                if (Convert.ToInt32(e.ProgressValue) == 100)
                {
                    myProgressor.Position = 100;
                    myProgressor.Step();
                    myProgressor.Hide();
                }
            }
            catch (Exception ex)
            {
                // Any failure while updating only hides the bar; nothing is reported.
                if ((object)myProgressor != null)
                    myStatusbar.ProgressBar.Hide();
            }

        }
	#endregion

    }

#endregion

}
