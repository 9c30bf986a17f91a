/*
 * Runs a command that shrinks the footprint features of the image service in the current context
 * by a width and height the user enters. Exec gets the service and its service builder, asks about
 * the footprint selection, reads the parameters as XML from a properties dialog, then calls
 * ShrinkFeatureLayer and redraws the layer. The builder's BuildProgressing events drive the status
 * bar progressor while the shrink runs. Errors are collected in the shared Status and shown
 * through General.ReportStatus.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;

using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;

namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// The fixed GUID is the command's COM class identity, which Reg and UnReg pass to MxCommands
	/// when registering the command with ArcMap.
	/// </summary>
	[Guid("A2109504-B543-3C2A-B984-56CA6B5E9B56"),
	CLSCompliant(false)]
	public class ShrinkFootprint: BaseCommand
	{
		#region Enumerations
		/// <summary>
		/// These values are the numeric codes that Exec attaches to each entry it appends or
		/// prepends to Status.
		/// </summary>
		public enum StatusID
		{
			OK = 0,
			InvalidServiceBuilder = 0,
			UnableToShrinkFootprint = 0,
			LoadParametersFailed = 0,
			EmptyShrinkParametersPassed = 0,
			InvalidParametersPassed = 0,
			Undefined = 0
		}
		#endregion

		/// <summary>
		/// Holds the error entries of one run; Exec clears it on entry and hands it to
		/// General.ReportStatus on each failure path.
		/// </summary>
		public Status Status;

		private IServiceBuilder _myServiceBuilder;
		/// <summary>
		/// The setter detaches the handler from the old builder before attaching it to the new one,
		/// so repeated clicks never leave the handler subscribed twice to the same builder.
		/// </summary>
		private IServiceBuilder myServiceBuilder
		{
			get { return _myServiceBuilder; }
			set
			{
				if (_myServiceBuilder != null)
				{
					_myServiceBuilder.BuildProgressing -= myServiceBuilder_BuildProgressing;
				}
				_myServiceBuilder = value;
				if (_myServiceBuilder != null)
				{
					_myServiceBuilder.BuildProgressing += myServiceBuilder_BuildProgressing;
				}
			}		}
		
		private IStatusBar myStatusbar;
		/// <summary>
		/// The constructor sets up this progressor, the progress handler moves it, and the finally
		/// block in Exec resets it.
		/// </summary>
		private IStepProgressor myProgressor;

		#region "Component Category Registration"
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
		
		/// <summary>
		/// Reads General.ArcApp.StatusBar, so General.ArcApp must already hold the application,
		/// since this command's own OnCreate assigns it only after construction.
		/// </summary>
		public ShrinkFootprint()
		{
			Status = new Status();
			General.LoadResourceTable();
			m_caption = General.ResourceTable.GetValue("ShrinkFootprint.Caption");

			m_category = General.ResourceTable.GetValue("CommandCatagory");
			m_message = General.ResourceTable.GetValue("ShrinkFootprint.message");
			m_toolTip = General.ResourceTable.GetValue("ShrinkFootprint.tooltip");
			m_name = General.ResourceTable.GetValue("ShrinkFootprint.name");
			
			myStatusbar = General.ArcApp.StatusBar;
			myProgressor = myStatusbar.ProgressBar;
			// A range of 1 to 100 lets the handler use a percentage directly as the position.
			myProgressor.MinRange = 1;
			myProgressor.MaxRange = 100;
		}
		private bool Exec()
		{
			double nHeight;
			XmlNode elw;
			string xmlProperties;
			
			try
			{
				// Resetting Status here stops messages from an earlier click appearing in this
				// run's report.
				Status.Clear(this.GetType().ToString() + ".ShrinkFootprint");

				ImageService myImageService = (ImageService)General.GetApplication().ContextISDefLayer.ImageService;

				myServiceBuilder = General.GetApplication().GetWorkSpace().ServiceBuilder;

				// With no image service in context the command quits without reporting anything.
				if (myImageService == null)
					return false;
				// FootPrintLayer is read through Visual Basic late binding on the service layer,
				// so its name is resolved only at run time.
				IFeatureSelection pFeatSelect = (IFeatureSelection)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null);
				
				// 
				// Get the local selection
				//
				ISelectionSet pSelSet = pFeatSelect.SelectionSet;
				// Stops if the user declines the selection prompt for this command's caption.
				if(General.ShowSelectionPromptDialog((IFeatureLayer)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null), string.Format("'{0}'", this.Caption), false, false) == false)
					return false;

				if (myServiceBuilder == null)
				{
					Status.Append((int)StatusID.InvalidServiceBuilder, General.ResourceTable.GetValue("ShrinkFootprint.InvalidServiceBuilder"), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
					return false;
				}

				GenericPropertiesDialog genericPropertiesDialog = new GenericPropertiesDialog();
				genericPropertiesDialog.XadXPath = "//ImageServer/ServiceEditor/ShrinkLayer";
				genericPropertiesDialog.XfdXPath = "//ImageServer/ShrinkLayerParent";
				// A negative result is a dialog failure, zero is a cancel that ends quietly, and a
				// positive result continues.
				int ok = genericPropertiesDialog.Show("");

				if (ok < 0)
				{
					Status.Append((int)StatusID.UnableToShrinkFootprint, General.ResourceTable.GetValue("ShrinkFootprint.UnableToShrinkFootprint"), "", "");
					Status.Append(genericPropertiesDialog.Status);
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
					return false;
				}
				else if (ok == 0) return false;

				// Processes pending window messages so the area the dialog covered can repaint
				// before the work starts.
				System.Windows.Forms.Application.DoEvents();

				xmlProperties = genericPropertiesDialog.ReturnedOptions;
				if (xmlProperties == null) return false;
				// A null result ends quietly, but a blank or whitespace-only result is reported as
				// an error.
				if (string.Compare(xmlProperties.Trim(), string.Empty) == 0) 
				{
					Status.Append((int)StatusID.EmptyShrinkParametersPassed, General.ResourceTable.GetValue("ShrinkFootprint.EmptyShrinkParametersPassed"), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
					return false;
				}
				
				XmlDocument xmldoc = new XmlDocument();
				if (!XmlUtility.LoadXml(xmlProperties, xmldoc, Status))
				{
					// Prepend puts this command's message ahead of the details LoadXml has already
					// added to Status.
					Status.Prepend((int)StatusID.LoadParametersFailed, General.ResourceTable.GetValue("ShrinkFootprint.LoadParametersFailed"), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
					return false;
				}
				
				string strnodename = "//ShrinkLayer";
				elw = XmlUtility.SelectNode(xmldoc, strnodename, Status);
				if (elw == null) {Status.Prepend
					((int)StatusID.LoadParametersFailed, General.ResourceTable.GetValue("ShrinkFootprint.LoadParametersFailed"), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
					return false;
				}

				// A missing Width or Height element yields the text 0.0, so that size counts as
				// zero.
				double nWidth = StringUtility.ToDouble(XmlUtility.GetNodeText(elw, "Width", "0.0"), 0.0);
				nHeight = StringUtility.ToDouble(XmlUtility.GetNodeText(elw, "Height", "0.0"), 0.0);
				// Only a pair of zeros is rejected; for example Width 5 with Height 0 passes and
				// is sent to the builder.
				if (nWidth == 0.0 && nHeight == 0.0)
				{
					Status.Prepend((int)StatusID.InvalidParametersPassed, string.Format(General.ResourceTable.GetValue("ShrinkFootprint.InvalidParametersPassed"), nWidth, nHeight), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
					return false;
				}

				if (myImageService == null)
					return false;
				
				General.ReportStatus("ServiceEditorApp", string.Format(General.ResourceTable.GetValue("ShrinkFootprint.ShrinkFootprintLayer"), nWidth, nHeight));
				General.ShowStatusAnimation(myStatusbar, true, "");
				myStatusbar.ProgressBar.Message = string.Format(General.ResourceTable.GetValue("ShrinkFootprint.ShrinkFootprintLayer"), nWidth, nHeight);

				ISDefLayer sdeLayer = (ISDefLayer)myImageService.ServiceLayer;
				ESRI.ArcGIS.Carto.ILayer footprintLayer;
				footprintLayer = sdeLayer.FootprintLayer;

				if (footprintLayer == null)
					return false;

				// BuildProgressing events raised during this call update the progressor through
				// the handler below.
				myServiceBuilder.ShrinkFeatureLayer(footprintLayer, nWidth, nHeight);

				IMxDocument myDoc;
				myDoc = (IMxDocument)General.ArcApp.Document;
				// Redraws only the footprint layer's geography within the visible extent instead
				// of the whole map.
				myDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, footprintLayer, myDoc.ActiveView.ScreenDisplay.ClipEnvelope);

				General.ShowStatusAnimation(myStatusbar, false, "");
				return true;
			}
			catch(System.Exception e)
			{
				// Any exception becomes an error entry carrying the exception message, and the
				// command returns false.
				Status.Append((int)StatusID.UnableToShrinkFootprint, General.ResourceTable.GetValue("ShrinkFootprint.UnableToShrinkFootprint"), "", e.Message.ToString());
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.ERROR, true, true);
				return false;
			
			}
			finally
			{			
				// Runs on every exit, including the early returns, so the progress bar and
				// animation never stay visible.
				myStatusbar.ProgressBar.Position = 0;
				myStatusbar.PlayProgressAnimation(false);
				myStatusbar.ProgressAnimation.Hide();
			}
		}

		/// <summary>
		/// ArcMap passes the application as the hook, and General stores it for every command to
		/// use.
		/// </summary>
		public override void OnCreate(object hook)
		{
			General.ArcApp = (IApplication)hook;
		}

		public override void OnClick()
		{
			Exec();
		}

		public override bool Enabled
		{
			get
			{
				// The command is clickable only while General reports service edit mode.
				return General.CurrentServiceEditMode();
			}
		}
		/// <summary>
		/// Turns builder progress events into progressor moves. For values 0, 40 and 100: the 0
		/// event sets position 0; the 40 event still sees a previous value of 0, so it only shows
		/// the bar; the 100 event sets position 99, steps, and then completes.
		/// </summary>
		private void myServiceBuilder_BuildProgressing(object sender, ProcessProgressEventArgs e)
		{
			try 
			{
				if (myProgressor.Message != e.ProgressText)
				{
					myProgressor.Message = e.ProgressText;
				}

				if (e.ProgressValue == 0 || _previousProgressPercentage == 0)
				{
					myProgressor.Position = 0;
					myProgressor.Show();
				}
				else
				{
					// The position is set one below the value before Step, so with a step of one
					// the bar ends up on the reported value.
					myProgressor.Position = ((System.Convert.ToInt32(e.ProgressValue)) - 1);
					myProgressor.Step();												
					if (_previousProgressPercentage == 0)
					{
						myProgressor.Show();
									
					}
					System.Windows.Forms.Application.DoEvents();					
				}

				_previousProgressPercentage = (int)System.Math.Round(e.ProgressValue);

				// Convert.ToInt32 rounds, so a value such as 99.6 becomes 100 and also triggers
				// completion.
				if (System.Convert.ToInt32(e.ProgressValue) == 100)
				{
					myProgressor.Position = 100;
					myProgressor.Step();
					myProgressor.Hide();
					myProgressor.Message = "";
					// Resetting to zero makes the next operation's first event start the bar from
					// zero.
					_previousProgressPercentage = 0;
				}

				// A result of zero or less makes the event's status appear as information rather
				// than as an error.
				if (e.Result <= 0)
				{
					General.ReportStatus((Status)e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.INFORMATION, false, true);
				}
			}
			catch(System.Exception p)
			{
				//something wrong
				if (myProgressor != null)
					myStatusbar.ProgressBar.Hide();
			}
		}
		#region Private Fields
		/// <summary>
		/// Holds the rounded percentage of the last event, shared between calls of the progress
		/// handler.
		/// </summary>
		private int _previousProgressPercentage = 0;
		
		#endregion
	}		
}
