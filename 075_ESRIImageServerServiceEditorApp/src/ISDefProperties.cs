/*
 * Lets the user view and edit an image service's properties from its ISDef layer in ArcMap, then
 * brings the map's footprint, seamline and boundary layers in line with the saved definition. The
 * parameterless OnClick takes the layer selected in the target combo box and passes it to
 * OnClick(ISDefLayer). That overload records the three source paths, shows the dialog through
 * ShowServicePropertiesDialog and, on a true result, calls UpdateDatasorucesIfChanged and redraws
 * the layer. While the dialog is open, its Applied and ProcessApplied events run the same save,
 * update and redraw steps on the layer kept in myISDefLayer. The recorded paths and Status are
 * shared by all these paths, and failures are appended to Status and reported to the user.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.BaseClasses;

namespace ESRI.ImageServer.ServiceEditorApp
{
	[Guid("13046901-5E07-375A-AF70-9E52845A8655")]
	[CLSCompliant(false)]
	public partial class ISDefProperties : BaseCommand
	{
	    private IApplication m_App;
		private IMxDocument  m_MxDoc;

	    #region Status Codes

	    /// <summary>
	    /// Codes appended to Status on failure. UnableToShowServiceProperties takes 22529 as the
	    /// value after OK, and Undefined is the code UpdateDatasorucesIfChanged uses.
	    /// </summary>
	    public enum StatusID
	    {
	        OK = 22528,
	        UnableToShowServiceProperties,
	        Undefined = 22783
	    };

	    #endregion

        #region Private Variables

        /// <summary>
        /// Collects errors for the current call; each entry point first clears it with its own
        /// method name, so a report covers only that run.
        /// </summary>
        public ImageServer.GeneralUtility.Status Status;

        /// <summary>
        /// Paths read before the dialog opens. UpdateDatasorucesIfChanged compares them with the
        /// service's current values and overwrites them with the new ones, so a second Apply reacts
        /// only to changes made after the first.
        /// </summary>
        private string myServiceTablePath;
        private string mySeamLineFilePath;
        private string myBoundaryFilePath;

        #endregion Private Variables

        #region Register Functions

        /// <summary>
        /// Adds the class to ArcMap's command category at COM registration so it can be placed on
        /// toolbars; UnReg removes it.
        /// </summary>
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
        }

        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
        }

        #endregion Register Functions

        #region constructor

        public ISDefProperties()
        {
            Status = new ImageServer.GeneralUtility.Status();
            // Assigned through the property so that its setter wires the dialog's Applied and
            // ProcessApplied events once, when the command is built.
            MyServicePropertiesDialog = new ServiceEditorUI.ServicePropertiesDialog();

            //Download the resource string table
            //from the shared dll using the assembly manifest
            General.LoadResourceTable();

            // Caption
            m_caption = General.ResourceTable.GetValue("ISDefProperties.Caption");

            // Category
            m_category = General.ResourceTable.GetValue("CommandCatagory");

            // Message
            m_message = General.ResourceTable.GetValue("ISDefProperties.message");

            // ToolTip
            m_toolTip = General.ResourceTable.GetValue("ISDefProperties.ToolTip");

            // name (must include library name)
            m_name = General.ResourceTable.GetValue("ISDefProperties.name");

            // Bitmap must reside in the assembly manifest
            string[] res = this.GetType().Assembly.GetManifestResourceNames();
            if (res.GetLength(0) > 0)
            {
                m_bitmap = new System.Drawing.Bitmap(
                    this.GetType().Assembly.GetManifestResourceStream(
                        this.GetType().Assembly.GetName().Name + ".IS_ImageServiceProperties2.bmp"
                        )
                      );
            }
        
        }

        #endregion constructor

        #region Overridden Class Methods

		/// <summary>
		/// Occurs when this command is created
		/// </summary>
		/// <param name="hook">Instance of the application</param>
		public override void OnCreate(object hook)
		{
		    // The hook must be the ArcMap application; anything else leaves m_App and m_MxDoc
		    // unset and adds no accelerator key.
		    if (hook == null)
				return;

		    if (!(hook is IApplication))
		        return;
		    
		    m_App = (IApplication)hook;
			m_MxDoc = (IMxDocument)m_App.Document;
            General.ArcApp = m_App;

            // Adding Command AcceleratorKeys
            General.AddAcceleratorKey(this.GetType().ToString(), (int)System.Windows.Forms.Keys.I, false, false, true);
		}

        /// <summary>
        /// Shows the properties for the given layer and returns null on every path; the dialog's
        /// outcome is acted on here rather than returned.
        /// </summary>
        public object OnClick(ISDefLayer ISDefLayer)
        {
            object TheResult = null;

            try
            {
                Status.Clear(this.GetType().ToString() + ".OnClick");
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Image Service properties'");
                // Stored before the null check so that the dialog's Applied handler, which gets no
                // layer argument, works on this same layer.
                myISDefLayer = ISDefLayer;
                if (ISDefLayer == null)
                    return TheResult;

                ServiceEditor.IImageService ImageService = ISDefLayer.ImageService;
                if (ImageService == null)
                    return TheResult;

                myServiceTablePath   = ImageService.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.ServiceTable);
                mySeamLineFilePath   = ImageService.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.SeamlineShapeSource);
                myBoundaryFilePath   = ImageService.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.BoundaryShapeSource);

                // The service takes its edit mode from the layer; the dialog is later made
                // read-only when that mode is false.
                ImageService.EditMode = myISDefLayer.EditMode;
                if (myISDefLayer != null)
                    myISDefLayer.CacheOutputProperties();

                // Show the Service Properties Dialog
                if (ShowServicePropertiesDialog(myISDefLayer) == true)
                {
                    // update the data sources if they changed
                    UpdateDatasorucesIfChanged(myServiceTablePath, mySeamLineFilePath, myBoundaryFilePath, myISDefLayer);
                    // Redraws only when the layer already has a previous envelope. UpdatePreview
                    // and RequiresReload come before PartialRefresh so that redrawing just this
                    // layer, within the visible clip area, uses the new definition.
                    IMxDocument mxdoc = (IMxDocument)General.GetAppRef().Document;
                    if (mxdoc != null && myISDefLayer.myPreviousEnvelope != null)
                    {
                        myISDefLayer.UpdatePreview();
                        myISDefLayer.RequiresReload = true;
                        mxdoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, myISDefLayer, mxdoc.ActiveView.ScreenDisplay.ClipEnvelope);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message goes into Status with the resource text, and ReportStatus
                // shows it under the service editor title.
                Status.Append(
                               (long) StatusID.UnableToShowServiceProperties,
                               General.ResourceTable.GetValue("ISDefProperties.UnableToShowServiceProperties"),
                               "",
                               ex.Message.ToString()
                              );
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ImageServer.GeneralUtility.IStatus.StatusType.sTypeOk, true, true);
            }

            return TheResult;
        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".OnClick");

                // Nothing happens when no target layer is selected. A selected item that is not an
                // ISDefLayer makes the cast throw, and the catch reports that.
                if (General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem == null)
                    return;

                ISDefLayer ISDefLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
                myISDefLayer = ISDefLayer;
                OnClick(ISDefLayer);
            }
            catch (Exception ex)
            {
                Status.Append(
                                (long) StatusID.UnableToShowServiceProperties,
                                General.ResourceTable.GetValue("ISDefProperties.UnableToShowServiceProperties"),
                                "",
                                ""
                                );
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ImageServer.GeneralUtility.IStatus.StatusType.sTypeOk, true, true);
            }
        }
        /// <summary>
        /// Indicates if the command is enabled
        /// </summary>
        public override bool Enabled 
        {
            get 
            {
                // True when at least one ISDef layer is loaded and no process is running; for
                // example, 2 layers and no process gives true, and 0 layers gives false.
                if ((General.GetApplication().ISDefLayerCount > 0 && General.ProcessGoingOn == false))
                    return true;
                else
                    return false;
            }
        }
		/// <summary>
		/// The Command's Caption
		/// </summary>
        public override string Caption
        {
            get
            {
                string system_default_caption = null;
                return system_default_caption;
            }
        }

        #endregion Overridden Class Methods

        #region Private Methods

        private ServiceEditorUI.ServicePropertiesDialog _MyServicePropertiesDialog;
        /// <summary>
        /// The setter detaches the handlers from the old dialog before attaching them to the new
        /// one, so a replaced dialog never leaves two subscriptions that would save twice. The
        /// setter is synchronized.
        /// </summary>
        private ServiceEditorUI.ServicePropertiesDialog MyServicePropertiesDialog
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _MyServicePropertiesDialog;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_MyServicePropertiesDialog != null)
                {
                    _MyServicePropertiesDialog.ProcessApplied -= MyServicePropertiesDialog_ProcessApplied;
                    _MyServicePropertiesDialog.Applied -= MyServicePropertiesDialog_Applied;
                }
                _MyServicePropertiesDialog = value;
                if (_MyServicePropertiesDialog != null)
                {
                    _MyServicePropertiesDialog.ProcessApplied += MyServicePropertiesDialog_ProcessApplied;
                    _MyServicePropertiesDialog.Applied += MyServicePropertiesDialog_Applied;
                }
            }
        }

        /// <summary>
        /// Returns true only if the user confirms the dialog and the edited definition is both set
        /// on the service and saved. Any exception leaves it false, so OnClick skips the update and
        /// redraw.
        /// </summary>
        private bool ShowServicePropertiesDialog(ISDefLayer ISDefLayer)
        {
            bool TheResult = false;

            try
            {
                Status.Clear(this.GetType().ToString() + ".ShowServicePropertiesDialog");

                ILayer fl = ISDefLayer.FootprintLayer;

                MyServicePropertiesDialog.ServiceDefinition = ISDefLayer.ImageService.FilePath;
                MyServicePropertiesDialog.MakeDialogReadOnly = !ISDefLayer.EditMode;
                MyServicePropertiesDialog.Layer = fl;

                int result = MyServicePropertiesDialog.Show("");
                // A result of zero or below is treated as cancel or failure.
                if (result <= 0)
                    return false;

                string SDef = MyServicePropertiesDialog.ServiceDefinition;
                // Set and save run in this order, and a false from either returns false, so the
                // caller never updates sources for a definition that was not stored.
                if (ISDefLayer.ImageService.SetServiceDefinition(SDef) == false)
                    return false;

                if (ISDefLayer.ImageService.SaveServiceDefinition() == false)
                    return false;

                TheResult = true;

            }
            catch (Exception ex)
            {
            }
            return TheResult;
        }

        /// <summary>
        /// Compares each recorded path with the service's current value and repoints only the
        /// matching layer: the table goes to the footprint layer, the seamline source to the
        /// seamline layer and the boundary source to the boundary layer. For example, if only the
        /// boundary path changed, only BoundaryLayer gets a new source. If any step throws, it
        /// records Undefined and returns false, and repoints already made stay in place.
        /// </summary>
        private bool UpdateDatasorucesIfChanged(string ServiceTablePath, string SeamLineFilePath, string BoundaryFilePath, ISDefLayer theISDeflayer)
        {
            bool res = false;
            try
            {
                ServiceEditor.IImageService imgsvc = theISDeflayer.ImageService;
                if (myServiceTablePath != imgsvc.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.ServiceTable))
                {
                    // The field is refreshed before repointing, so the next comparison, such as a
                    // later Apply, starts from the new path.
                    myServiceTablePath = imgsvc.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.ServiceTable);
                    General.UpdateDataSource(theISDeflayer, myServiceTablePath, (FeatureLayer)theISDeflayer.FootprintLayer);
               }
                if (mySeamLineFilePath != imgsvc.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.SeamlineShapeSource))
                {
                    mySeamLineFilePath = imgsvc.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.SeamlineShapeSource);
                    // Each layer is cast to FeatureLayer, so a layer of another type throws and
                    // ends the remaining checks.
                    General.UpdateDataSource(theISDeflayer, mySeamLineFilePath, (FeatureLayer)theISDeflayer.SeamlineLayer);
                }
                if (myBoundaryFilePath != imgsvc.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.BoundaryShapeSource))
                {
                    myBoundaryFilePath = imgsvc.GetServiceProperty(ServiceEditor.ImageService.ServiceProperty.BoundaryShapeSource);
                    General.UpdateDataSource(theISDeflayer, myBoundaryFilePath, (FeatureLayer)theISDeflayer.BoundaryLayer);
                }
                res = true;

            }
            catch (Exception ex)
            {
                Status.Append(
                                (long) ISDefProperties.StatusID.Undefined,
                                ex.Message.ToString(),
                                this.GetType().ToString() + ".UpdateDatasorucesIfChanged",
                                ""
                                );
                res = false;
            }
            return res;
        }
        /// <summary>
        /// Runs when changes are applied while the dialog stays open. It repeats the set and save
        /// of ShowServicePropertiesDialog, then updates the sources and redraws. Unlike OnClick, it
        /// redraws whenever a document exists and re-caches output properties. Exceptions are
        /// ignored.
        /// </summary>
        private void MyServicePropertiesDialog_Applied(object sender, ServiceEditorUI.ApplyEventArgs e)
        {
            try
            {
                string SDef = MyServicePropertiesDialog.ServiceDefinition;
                if (myISDefLayer.ImageService.SetServiceDefinition(SDef) == false)
                    return;

                if (myISDefLayer.ImageService.SaveServiceDefinition() == false)
                    return;

                UpdateDatasorucesIfChanged(myServiceTablePath, mySeamLineFilePath, myBoundaryFilePath, myISDefLayer);
                IMxDocument mxdoc = (IMxDocument)General.GetAppRef().Document;
                if (mxdoc != null)
                {
                    myISDefLayer.UpdatePreview();
                    myISDefLayer.CacheOutputProperties();
                    myISDefLayer.RequiresReload = true;
                    mxdoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, myISDefLayer, mxdoc.ActiveView.ScreenDisplay.ClipEnvelope);
                }

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Both dialog events share one handler, so a process apply saves and redraws in the same
        /// way.
        /// </summary>
        private void MyServicePropertiesDialog_ProcessApplied(object sender, ServiceEditorUI.ApplyEventArgs e)
        {
            MyServicePropertiesDialog_Applied(this, e);
        }

        #endregion Private Methods

    }

}
