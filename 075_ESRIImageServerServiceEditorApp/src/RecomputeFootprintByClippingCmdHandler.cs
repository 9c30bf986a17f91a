/*
 * Runs one XML command: it parses the text, accepts it only when the command name equals
 * "ClipToBoundary" in any letter case, takes the service editor's group layer from the
 * dispatcher's global objects and clips that image service's footprints to its boundary. When the
 * RemoveRasterDataset argument reads "true", rasters selected in the footprint layer are then
 * removed without confirmation. Each failure appends a numbered entry to the shared status object
 * and returns false. CommandEnvironment must be set before ExecuteCommand, because the dispatcher
 * is assigned only there.
 */
using System;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ImageServer.ServiceEditorApp
{
    #region class declaration
    [System.Runtime.InteropServices.Guid("33E70655-AC42-45a9-A0AC-40F0800ED349")]
    [System.CLSCompliant(false)]
    public class RecomputeFootprintByClippingCmdHandler : ESRI.ImageServer.ISGlobal.ICommandHandler
    {

        #region Private Members

        /// <summary>
        /// Stays null until CommandEnvironment is set; ExecuteCommand then throws at the group
        /// layer lookup, and the catch reports this as Undefined.
        /// </summary>
        private ESRI.ImageServer.ISGlobal.ICommandDispatcher myCommandDespatcher;
        /// <summary>
        /// Cleared at the start of every ExecuteCommand, so it holds only the messages of the
        /// latest call, which the Status property renders as text.
        /// </summary>
        public ESRI.ImageServer.GeneralUtility.Status myStatus;

        /// <summary>
        /// XPath with a leading "//", so the node is matched at any depth of the command document,
        /// not only under the root.
        /// </summary>
        private const string CmdNameNode = "//Command/Name";
        private const string CmdArgumentNode = "//Command/Arguments/RemoveRasterDataset";
        /// <summary>
        /// Compared after lowering both sides, so "cliptoboundary" or "CLIPTOBOUNDARY" are handled
        /// as well.
        /// </summary>
        private const string CmdToPerform = "ClipToBoundary"; //do not localize

        #endregion

        #region public enum
        /// <summary>
        /// Codes written into myStatus; members after OK count up from 63232 (MissingCmdName is
        /// 63234, ClippingProcessFailed 63236), while Undefined is fixed at 63487.
        /// </summary>
        public enum StatusID
        {
            OK = 63232,
            UnableToLoadISCommand,
            MissingCmdName,
            UnableToGetGroupLayer,
            ClippingProcessFailed,
            Undefined = 63487
        };

        #endregion

        #region Constructor and Destructor

        public RecomputeFootprintByClippingCmdHandler()
        {
            myStatus = new ESRI.ImageServer.GeneralUtility.Status();
        }

        #endregion

        #region ICommandHandler Members
        public ESRI.ImageServer.ISGlobal.ICommandEnvironment CommandEnvironment
        {
            // The explicit cast throws InvalidCastException when the environment passed in is not
            // also an ICommandDispatcher.
            set { myCommandDespatcher = ((ESRI.ImageServer.ISGlobal.ICommandDispatcher)(value)); }
        }


        public bool ExecuteCommand(string commandXml)
        {
            // Turns true if
            //   - the command was loaded successfully
            //   - footprint is recomputed
            bool executeCommand = false;
            // Tags messages from this call with the full type name plus ".ExecuteCommand" as their
            // source.
            myStatus.Clear(this.GetType().ToString() + ".ExecuteCommand");
            try
            {
                System.Xml.XmlDocument commandDoc = new System.Xml.XmlDocument();

                // Created before any work so that clipping, removal and success messages go to the
                // same log.
                ESRI.ImageServer.ISGlobal.IReporter reporter = new ESRI.ImageServer.ISGlobal.ReporterClass();

                if (!ESRI.ImageServer.GeneralUtility.XmlUtility.LoadXml(commandXml, commandDoc, myStatus))
                {
                    myStatus.Append((int)StatusID.UnableToLoadISCommand, General.ResourceTable.GetValue("RecomputeFootprintByClippingCmdHandler.UnableToLoadISCommand"), "", "");
                    return false;
                }

                // Get the Command Name
                if (ESRI.ImageServer.GeneralUtility.XmlUtility.SelectNode(commandDoc.DocumentElement, CmdNameNode, myStatus) == null)
                {
                    myStatus.Append((int)StatusID.MissingCmdName, General.ResourceTable.GetValue("RecomputeFootprintByClippingCmdHandler.MissingCommandName"), "", "");
                    return false;
                }
                // The name node was already found above, so only its text can be empty here, which
                // the next check rejects with the same MissingCmdName code.
                string commandName = commandDoc.SelectSingleNode(CmdNameNode).InnerText;
                if (string.Compare(commandName, string.Empty) == 0)
                {
                    myStatus.Append((int)StatusID.MissingCmdName, General.ResourceTable.GetValue("RecomputeFootprintByClippingCmdHandler.MissingCommandName"), "", "");
                    return false;
                }

                // check if there is any work to do
                if (string.Compare(commandName.ToLower(), CmdToPerform.ToLower()) != 0)
                {
                    // our command is not handled here. Exit
                    return false;
                }

                // Get the Service Editor's GroupLayer
                ESRI.ImageServer.ServiceEditor.IServiceGroupLayer groupLayer = null;
                // A null global object means no group layer is registered with the dispatcher, and
                // the command fails before anything is changed.
                if (myCommandDespatcher.GetGlobalObject("ServiceEditor.GroupLayer") != null)
                {
                    groupLayer = ((ESRI.ImageServer.ServiceEditor.IServiceGroupLayer)(myCommandDespatcher.GetGlobalObject("ServiceEditor.GroupLayer")));
                }
                else
                {
                    myStatus.Append((int)StatusID.UnableToGetGroupLayer, General.ResourceTable.GetValue("RPDefEditorISCommand.UnableToGetGroupLayer"), "", "");
                    return false;
                }

                // 1. First, recompute the footprints By clipping
                RecomputeFootprintByClipping recomputeFootprint = new RecomputeFootprintByClipping();
                // The group layer's service is cast to the concrete ImageService type; a different
                // implementation throws here and ends in the catch block.
                ESRI.ImageServer.ServiceEditor.ImageService imageSrc = (ESRI.ImageServer.ServiceEditor.ImageService)groupLayer.
                    ImageService;
                // Clipping runs before removal, and a failure here returns at once, so removal is
                // never attempted after a failed clip.
                if (!recomputeFootprint.ClipFootprintToBoundary(ref imageSrc))
                {
                    myStatus.Append((int)StatusID.ClippingProcessFailed, General.ResourceTable.GetValue("RecomputeFootprintByClipping.ClippingProcessFailed"), "", "");
                    reporter.LogMessage(myStatus.DefaultSource, General.ResourceTable.GetValue("RecomputeFootprintByClipping.ClippingProcessFailed"));
                    return false;
                }

                // 2. Next remove the footprint
                if (ESRI.ImageServer.GeneralUtility.XmlUtility.SelectNode(commandDoc.DocumentElement, CmdArgumentNode, myStatus) != null)
                {
                    // The text is lowered before comparing, so "True" or "TRUE" enable removal;
                    // any other value, or a missing argument node, skips removal and the command
                    // still succeeds.
                    string showEmbed = commandDoc.SelectSingleNode(CmdArgumentNode).InnerText;
                    if (string.Compare(showEmbed.ToLower(), "true") == 0)
                    {
                        // removal is enabled. Query the footprint layer for the number of features having selection
                        ESRI.ArcGIS.Carto.ILayer footprintLayer = (ESRI.ArcGIS.Carto.ILayer)Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(groupLayer.ImageService.ServiceLayer, null, "FootprintLayer", new object[0], null, null, null);
                        ESRI.ArcGIS.Carto.IFeatureSelection featureSelection;
                        // The footprint layer was fetched by late binding through its
                        // "FootprintLayer" property; a layer without IFeatureSelection makes this
                        // cast throw.
                        featureSelection = (ESRI.ArcGIS.Carto.IFeatureSelection)footprintLayer;
                        // check if there is atleast one feature that has selection
                        if (featureSelection.SelectionSet.Count != 0)
                        {
                            // Logs the selection count, for example 3 selected features give "3
                            // tiles lie outside the boundary."
                            reporter.LogMessage(myStatus.DefaultSource, featureSelection.SelectionSet.Count + " tiles lie outside the boundary.");
                            // remove tiles with selection, without confirmation
                            if (!groupLayer.ImageService.RemoveRaster(true, false))
                            {
                                // A removal failure reuses the ClippingProcessFailed code and
                                // differs only in its message text.
                                myStatus.Append((int)StatusID.ClippingProcessFailed, General.ResourceTable.GetValue("RecomputeFootprintByClipping.RemoveRasterFailed"), "", "");
                                reporter.LogMessage(myStatus.DefaultSource, General.ResourceTable.GetValue("RecomputeFootprintByClipping.RemoveRasterFailed"));
                                return false;
                            }
                            else
                                reporter.LogMessage(myStatus.DefaultSource, General.ResourceTable.GetValue("RecomputeFootprintByClipping.RecomputeFootprintByClipping.RemoveRasterSuccessfull"));
                        }
                    }
                }
                // Also logged when removal was disabled or nothing was selected, since both cases
                // fall through to success.
                reporter.LogMessage(myStatus.DefaultSource, General.ResourceTable.GetValue("RecomputeFootprintByClipping.Result"));
                executeCommand = true;
            }
            catch (Exception ex)
            {
                // Any exception leaves executeCommand false and records the message along with the
                // exception's full text.
                myStatus.Append((int)StatusID.Undefined, ex.Message, "", ex.ToString());
            }
            return executeCommand;
        }
        
        /// <summary>
        /// Returns the text form of myStatus, meaning the messages of the latest ExecuteCommand
        /// call.
        /// </summary>
        public string Status
		{
			get
			{
				string str;

				str = myStatus.ToString();
				return str;
			}
		}

        #endregion
    }
    #endregion
}
