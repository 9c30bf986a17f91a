/*
 * Runs a build of the current image service from an ArcMap command and reports its progress.
 * OnClick first asks the user to confirm the footprint-layer selection, then shows the service
 * builder's build dialog and reads its build options. It attaches
 * myServiceBuilder_BuildProgressing, runs Build, and afterwards adds seamline, boundary and
 * preview layers for the selected target layer before refreshing the map. During the build the
 * handler writes progress text to the docked log window and drives the status-bar progressor. The
 * finally block detaches the handler and clears General.ProcessGoingOn, but only when beginSuccess
 * shows they were set.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using Microsoft.VisualBasic.CompilerServices;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;


namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// Command that works in ArcMap/Map/PageLayout
	/// </summary>
    [Guid("8C354CF1-B68B-3E44-A0B9-E897AB1D9A56")]
    [CLSCompliant(false)]
	public class Rebuild : BaseCommand
	{
		#region Class Members
		/// <summary>
		/// The status ids
		/// </summary>
		public enum StatusID
		{
			Undefined = 23295,
			OK = 23040,
			FailedToBuild = 23041,
			FailedToComputeCellSizeRange = 23042,
        }

		/// <summary>
		/// Collects the messages for one click. It is cleared at the start of OnClick, and each
		/// failure path appends to it before it is reported.
		/// </summary>
		public Status Status;  

        /// <summary>
        /// Fetched again from the workspace on each click. The progress handler is attached to it
        /// only for the span of one build.
        /// </summary>
        private IServiceBuilder myServiceBuilder;

        private ESRI.ArcGIS.esriSystem.IStatusBar myStatusbar;
        /// <summary>
        /// Its range of 1 to 100 is set in the constructor, which fits the percent values the
        /// progress handler passes in. After each build it is reset and hidden in OnClick's finally
        /// block.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.IStepProgressor myProgressor;

        /// <summary>
        /// Set by OnCreate only when the hook is an IApplication. OnClick uses it for the refresh
        /// that follows the build.
        /// </summary>
        private ESRI.ArcGIS.ArcMapUI.IMxDocument myMxDoc;

        /// <summary>
        /// Reset to true before each build. The first BuildProgressing event sets it back to false,
        /// clears the log, makes the docked window visible and docks it.
        /// </summary>
        private bool myFirstBuildEvent;

        /// <summary>
        /// The handler logs progress text only when it differs from this value. For events "A",
        /// "A", "B" it writes two lines, A and B.
        /// </summary>
        private string myLastProgressMessage;

		/// <summary>
		/// A creatable COM class must have a Register Function with one parameter (the key) that  
		/// calls "MxCommands.Register" to register this class as a Mx Command.
		/// </summary>
		/// <param name="regKey">The registry key name</param>
		[ComRegisterFunction()]
		static public void Reg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
		}

		/// <summary>
		/// Required method for MxCommand - performs Un registering
		/// </summary>
		/// <param name="regKey">The registry key name</param>
		[ComUnregisterFunction()]
		static public void UnReg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
		}
		#endregion

		#region Constructors
		public Rebuild()
		{
			Status = new Status();

			myFirstBuildEvent = true;
			myLastProgressMessage = "";

			// Must run before the GetValue calls below, which read the command's caption,
			// category, message, tooltip and name.
			General.LoadResourceTable();


			// Resource file
			m_caption = General.ResourceTable.GetValue("Rebuild.Caption");
			m_category = General.ResourceTable.GetValue("CommandCatagory");
			m_message = General.ResourceTable.GetValue("Rebuild.message");
			m_toolTip = General.ResourceTable.GetValue("Rebuild.toolTip");
			m_name = General.ResourceTable.GetValue("Rebuild.name");

			string [] aFileList;

			aFileList = this.GetType().Assembly.GetManifestResourceNames();

			if (aFileList.GetLength(0) > 0)
			{
			}

			// The status bar is read from General.ArcApp here in the constructor, before OnCreate
			// runs.
			myStatusbar = General.ArcApp.StatusBar;
			myProgressor = myStatusbar.ProgressBar;
			myProgressor.MinRange = 1;
			myProgressor.MaxRange=100;

		}
		#endregion
		
        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
		public override void OnCreate(object hook)
		{
			if (hook == null)
				return;

			// Other hook types are ignored, and myMxDoc then stays unset.
			if (hook is IApplication)
			{
				General.ArcApp = (IApplication)hook;
				myMxDoc = (IMxDocument)General.ArcApp.Document;
			}
		}

        /// <summary>
        /// A method that is called when this command is clicked
        /// </summary>
		public override void OnClick()
		{
            // Stays true unless the build options contain a LoadPreview entry.
            bool showPreview = true;
            // Set just after the handler is attached and ProcessGoingOn is raised. The finally
            // block undoes both only when this is true, so an early return or an exception before
            // that point skips them.
            bool beginSuccess = false;
            ISDefLayer current = null;
            try
			{
                Status.Clear(this.GetType().ToString() + ".OnClick");

                myServiceBuilder = General.GetApplication().GetWorkSpace().ServiceBuilder;                

                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Build'");

                Hashtable options;       
                int Result;

                MouseCursor aMouseCursor;                
                ImageService currentService = (ImageService) General.GetApplication().GetWorkSpace().GetCurrentService();

                // check the current service
                if (currentService != null)
                {
                    // FootPrintLayer is read by late binding from the service layer. If the
                    // selection prompt returns false, the click ends before the build dialog
                    // opens.
                    IFeatureLayer footPrintLayer = (IFeatureLayer)NewLateBinding.LateGet(currentService.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null);
                    if (!General.ShowSelectionPromptDialog(footPrintLayer, "'" + Name + "'", false, false))
                    {
                        return;
                    }
                }

                // A negative result is reported as FailedToBuild together with the builder's own
                // status. Zero ends the click without a message, and a positive result goes on to
                // the build.
                Result = myServiceBuilder.ShowBuildDialog();

                if (Result < 0)
				{
					Status.Append((long)StatusID.FailedToBuild, General.ResourceTable.GetValue("Rebuild.FailedToBuild"), "", General.ResourceTable.GetValue("Rebuild.FailedToBuildDetails"));
                    Status.Append(((IPropertyStatusSupport)myServiceBuilder).Status);
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"));
                    return;
                }

                if (Result == 0)
                {
                    return;
                }

                Application.DoEvents();
				General.InitializeDocWindow();

                options = new Hashtable();
                options = XmlUtility.GetNodeValuesAsTable(myServiceBuilder.BuildOptions, "//*", Status);

                if (options != null)
                {
                    if (options.Contains("LoadPreview"))
                    {
                        showPreview = StringUtility.ToBoolean(options["LoadPreview"], true);
                    }
                }

                aMouseCursor = new MouseCursorClass();
                aMouseCursor.SetCursor (2);

                General.ShowStatusAnimation(General.ArcApp.StatusBar, true, General.ResourceTable.GetValue("Rebuild.Building"));

                
                General.LoggingForm.ClearText();
                General.mypDockWin.Caption = General.ResourceTable.GetValue("Rebuild.BuildingReport");
                // Reset so that the first progress event of this build clears the log and shows
                // the docked window again.
                myFirstBuildEvent = true;
                Application.DoEvents();
                // The selected target layer is recorded as the application's
                // CurrentBuildISDefLayer. Its output properties are cached before the build
                // starts.
                if (General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem != null)
                {
                    current = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
                    General.GetApplication().CurrentBuildISDefLayer = current;
                }

                if (current != null)
                {
                    current.CacheOutputProperties();
                }              

				General.ProcessGoingOn = true;
                // Attached before Build is called, so progress events raised during the build
                // reach the handler.
                myServiceBuilder.BuildProgressing += new BuildProgressHandler(myServiceBuilder_BuildProgressing);

                beginSuccess = true;
                // On failure, FailedToBuild and the builder's status are reported. The return
                // skips the layer updates, but the finally block still cleans up.
                if (!myServiceBuilder.Build())
				{
					Status.Append((long)StatusID.FailedToBuild, General.ResourceTable.GetValue("Rebuild.FailedToBuild"), "", "");
                    Status.Append(((IPropertyStatusSupport)myServiceBuilder).Status);
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"));
					return;
				}
                else
                {
                    General.mypDockWin.Caption = General.ResourceTable.GetValue("ServiceEditor.Report");
                }

                // Runs only after a successful build. When no preview layer exists yet, one is
                // added only if showPreview is true. An existing preview is updated instead and
                // flagged with RequiresReload.
                if (current != null)
                {
                    if (currentService != null)
                    {
                        current.AddSeamLineLayer(currentService);
                        current.AddBoundaryLayer(currentService);
                    }  
                    if (current.PreviewLayer == null)
                    {
                        myProgressor.Position = 0;
                        myProgressor.Hide();

                        if (showPreview)
                        {
                            General.ShowStatusAnimation(General.ArcApp.StatusBar, true, General.ResourceTable.GetValue("Rebuild.LoadingPreview"));
                            General.mypDockWin.Caption = General.ResourceTable.GetValue("Rebuild.LoadingPreviewReport");
                            General.LoggingForm.SetText(General.ResourceTable.GetValue("Rebuild.LoadingPreview"));
                            current.AddPreviewLayer(current.myFullName);
                        }
                    }
                    else
                    {
                        current.UpdatePreview();
                        current.RequiresReload = true;
                    }
                }

                if (currentService != null)
                {
                    // Redraws only the geography phase, limited to the screen's current clip
                    // envelope.
                    myMxDoc.ActiveView.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeography,
                        current,
                        myMxDoc.ActiveView.ScreenDisplay.ClipEnvelope);
                }
			}
			catch (Exception ex)
			{
				// Any exception is reported as FailedToBuild, with the exception message as the
				// detail.
				Status.Append((long)StatusID.FailedToBuild, General.ResourceTable.GetValue("Rebuild.FailedToBuild"), "", ex.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"));
			}
			finally
			{
                // Exceptions thrown during cleanup are caught here and not reported.
                try
                {
                    if (beginSuccess)
                    {
                        // ProcessGoingOn is cleared whenever this click set it, with or without
                        // a target layer selected.
                        General.ProcessGoingOn = false;
                    }
                    myProgressor.Position = 0;
                    myProgressor.Hide();
                    myStatusbar.PlayProgressAnimation(false);
                    myStatusbar.ProgressAnimation.Hide();

                    // unwire from the event
                    if (beginSuccess)
                    {
                        myServiceBuilder.BuildProgressing -= new BuildProgressHandler(myServiceBuilder_BuildProgressing);
                    }
                    General.mypDockWin.Caption = General.ResourceTable.GetValue("ServiceEditor.Report");
                }
                catch (Exception ex)
                {
                }			

            }
		}

        /// <summary>
        /// Determines whether the command enabled state is true or false. 
        /// </summary>
        /// <returns>true if the command should be enabled; false if it should be disabled.</returns>
        public override bool Enabled
        {
            get
            {
                // The command is enabled exactly while General.CurrentServiceEditMode() returns
                // true.
                if (!General.CurrentServiceEditMode())
                    return false;               
                

                return true;
            }
        }

        private void myServiceBuilder_BuildProgressing(object sender, ProcessProgressEventArgs e)
        {
            try
            {
                // NaN and infinite values are turned into 0. Such an event then hides the bar, and
                // Convert.ToInt32 below always gets a finite number.
                if (Double.IsNaN(e.ProgressValue) || Double.IsInfinity(e.ProgressValue))
                    e.ProgressValue = 0;

                if (myFirstBuildEvent)
                {
                    myFirstBuildEvent = false;
                    General.LoggingForm.ClearText();
                    if (!General.mypDockWin.IsVisible())
                    {
                        General.mypDockWin.Show(true);
                        if (General.mypDockWin.IsVisible())
                        {
                            General.mypDockWin.Dock(ESRI.ArcGIS.Framework.esriDockFlags.esriDockBottom);
                        }
                    }
                    General.mypDockWin.Caption = General.ResourceTable.GetValue("Rebuild.BuildingReport");
                }

                System.Windows.Forms.Application.DoEvents();

                // A result of zero or less shows the event's Status as a status message.
                if (e.Result <= 0)
                {
                    General.ReportStatus((Status)e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.eStatusMessage, false);
                    System.Windows.Forms.Application.DoEvents();
                }

                if (myLastProgressMessage != e.ProgressText)
                {
                    General.ReportStatus("ServiceEditorCore", e.ProgressText);
                    System.Windows.Forms.Application.DoEvents();
                }

                myProgressor.Message = General.ResourceTable.GetValue("Rebuild.Building");
                myLastProgressMessage = e.ProgressText;

                if (e.ProgressValue == 0)
                {
                    myProgressor.Position = 0;
                    myProgressor.Hide();
                }
                else
                {
                    // The position is set one below the rounded value and then stepped. For
                    // example, 40.4 rounds to 40, so the position becomes 39 before Step is
                    // called.
                    if (e.ProgressValue > 0)
                    {
                        myProgressor.Position = Convert.ToInt32(e.ProgressValue) - 1;
                        myProgressor.Show();
                        myProgressor.Step();	
                    }
                }

                // Convert.ToInt32 rounds, so 99.6 also counts as 100. At that point the bar is set
                // to its maximum, stepped and hidden.
                if (Convert.ToInt32(e.ProgressValue) == 100)
                {
                    myProgressor.Position = 100;
                    myProgressor.Step();
                    myProgressor.Hide();	
                }
            }
            catch (Exception ex)
            {
                // When the handler fails, the progress bar is hidden and the exception is not
                // rethrown, so the build is not interrupted by it.
                if (myProgressor != null)
                {
                    myStatusbar.ProgressBar.Hide();
                }
            }
        }		
    }
}
