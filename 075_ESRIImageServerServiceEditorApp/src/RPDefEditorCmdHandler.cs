/*
 * Handles XML commands sent through ICommandHandler. Only a command whose //Command/Name text
 * equals "SelectRPDefs" is acted on: it selects features in the footprint layer of the service
 * group layer, using the text under //Command/Arguments/SelectQuery. CommandEnvironment must be
 * set before ExecuteCommand runs, because the group layer is fetched from that dispatcher as a
 * global object. Most failures append a StatusID code and a resource-table message to the shared
 * myStatus and return false. Callers read that text back through the Status property.
 */
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Xml;
using System.Runtime.InteropServices;
using ESRI.ImageServer.ISGlobal;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.CommonControls;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ImageServer.RPDefGenerator;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [GuidAttribute("37F63354-E7E2-3525-A41B-A7E0E262C01F")]
    [CLSCompliant(false)]
    public class RPDefEditorCmdHandler : ICommandHandler
    {
        /// <summary>
        /// Numeric codes appended to myStatus together with a resource-table message, so a caller
        /// can tell which step failed.
        /// </summary>
        public enum StatusID
        {
            OK = 53760,
            UnableToGetGroupLayer = 53761,
            FailedSelection = 53762,
            QueryFailed = 53763,
            MissingSelectQueryNode = 53764,
            WrongCommandName = 53765,
            QueryNodeNotFound = 53766,
            FootprintLayerNotFound = 53767,
            Undefined = 54015
        }
        /// <summary>
        /// Assigned only by the CommandEnvironment setter and dereferenced without a null check in
        /// SelectRPDefsImpl, so it must be set before any command runs.
        /// </summary>
        private ICommandDispatcher myCommandDespatcher;
        public ESRI.ImageServer.GeneralUtility.Status myStatus;
        
        const string CmdNameISCommand_CmdName = "//Command/Name";

        const string CmdName_Selection = "SelectRPDefs";

        /// <summary>
        /// Reused across calls; each ExecuteCommand replaces its content through LoadXml.
        /// </summary>
        XmlDocument CmdXml;
        String ISDefFile;

        public RPDefEditorCmdHandler()
		{
            myStatus = new ESRI.ImageServer.GeneralUtility.Status();
            CmdXml = new XmlDocument();
        }

        /// <summary>
        /// Picks the filter from the query text. Empty text clears the selection and returns true.
        /// "ALL" passes a null filter so every feature is selected. Any other text becomes the
        /// WHERE clause. Returns false when nothing matches.
        /// </summary>
        public bool SelectRPDefsImpl(XmlDocument CmdXmlDoc)
        {
            Reporter Reporter = new Reporter();
            myStatus.Clear(this.GetType().ToString() + ".SelectRPDefsImpl");
            try
            {
                ServiceEditor.IServiceGroupLayer pServiceGroupLayer;
                IQueryFilter pQueryFilter = new QueryFilter();

                // The global object is looked up by the same key twice, once to test for null and
                // once to cast.
                if (myCommandDespatcher.GetGlobalObject("ServiceEditor.GroupLayer") != null) // HARD CODED!!
                {
                    pServiceGroupLayer = (ServiceEditor.IServiceGroupLayer)(myCommandDespatcher.GetGlobalObject("ServiceEditor.GroupLayer"));
                }
                else 
                {
                    myStatus.Append((int)StatusID.UnableToGetGroupLayer, General.ResourceTable.GetValue("RPDefEditorISCommand.UnableToGetGroupLayer"), "", "");
                    return false;
                }

                // A footprint layer that is not a FeatureLayer throws on this cast and ends in the
                // outer catch as Undefined; only a null layer gives FootprintLayerNotFound.
                FeatureLayer pFeatureLayer = (FeatureLayer)pServiceGroupLayer.FootprintLayer;
                if (pFeatureLayer == null)
                {
                    myStatus.Append((int)StatusID.FootprintLayerNotFound, General.ResourceTable.GetValue("RPDefEditorISCommand.FootprintLayerNotFound"), "", "");
                    return false;
                }

                IFeatureSelection pFeatureSelection = (IFeatureSelection)pFeatureLayer;

                // A missing SelectQuery node is an error, but a present, empty node is not: it
                // falls through to clearing the selection.
                if (CmdXmlDoc.SelectSingleNode("//Command/Arguments/SelectQuery") == null)
                {
                    myStatus.Append((int)StatusID.QueryNodeNotFound, General.ResourceTable.GetValue("RPDefEditorISCommand.QueryNodeNotFound"), "", "");
                    return false;
                }
               
                // Retrieve the query string
                string strQuery = CmdXmlDoc.SelectSingleNode("//Command/Arguments/SelectQuery").InnerText;

                // do the query
                if (String.Compare(strQuery, String.Empty) != 0)
                {
                    // if asking for ALL records, no need to have a filter
                    if (String.Compare(strQuery, "ALL") == 0)
                        pQueryFilter = null;
                    else
                        pQueryFilter.WhereClause = strQuery;

                    // execute the select
                    try
                    {
                        // esriSelectionResultNew replaces any earlier selection, and justOne=false
                        // selects every matching feature; an invalid WHERE clause throws here and
                        // is reported as QueryFailed.
                        pFeatureSelection.SelectFeatures(pQueryFilter, esriSelectionResultEnum.esriSelectionResultNew, false);
                    }
                    catch (Exception ex)
                    {
                        myStatus.Append((int)StatusID.QueryFailed, General.ResourceTable.GetValue("RPDefEditorISCommand.QueryFailed"), "", "");
                        return false;
                    }

                    // A query that runs but matches no rows still counts as a failure.
                    if (pFeatureSelection.SelectionSet.Count == 0)
                    {
                        myStatus.Append((int)StatusID.FailedSelection, General.ResourceTable.GetValue("RPDefEditorISCommand.FailedSelection"), "", "");
                        return false;
                    }

                    var iSelectedCount = pFeatureSelection.SelectionSet.Count;
                    // FeatureCount(null) counts every feature in the class, giving a log line such
                    // as "Selected 12 out of 40 raster datasets".
                    var iCount = pFeatureLayer.FeatureClass.FeatureCount(null);
                    Reporter.LogMessage(myStatus.DefaultSource, "Selected " + Convert.ToString(iSelectedCount) + " out of " + Convert.ToString(iCount) + " raster datasets");
                    return true;
                }
                else
                {
                    pFeatureSelection.Clear();
                    return true;
                }
            }
            catch (Exception ex)
            {
                myStatus.Append((int)StatusID.Undefined, ex.Message, "", ex.ToString());
                return false;
            }
        }
        

        #region ICommandHandler Members

        public ICommandEnvironment CommandEnvironment
        {
            set
            {
                myCommandDespatcher = (ICommandDispatcher)value;
            }
        }
        
        /// <summary>
        /// LoadXml runs outside the try, so malformed XML throws to the caller instead of being
        /// recorded in myStatus. A missing Name node raises NullReferenceException, caught as
        /// Undefined. An unknown name returns false with nothing appended.
        /// </summary>
        public bool ExecuteCommand(string commandXml)
        {
            // Clear status
            myStatus.Clear(this.GetType().ToString() + ".ExecuteCommand");

            RPDefDocument RPDefDoc = new RPDefDocument();

            // Load the command string xml
            CmdXml.LoadXml(commandXml);

            try
            {
                //Read the command, delegate the command handling to the appropriate load/save handler.
                string CmdName = CmdXml.SelectSingleNode(CmdNameISCommand_CmdName).InnerText;

                if (String.Compare(CmdName, CmdName_Selection) == 0)
                {
                    if (!SelectRPDefsImpl(CmdXml))
                        return false;
                }
                else 
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                myStatus.Append((int)StatusID.Undefined, ex.Message, "", ex.ToString());
                return false;
            }
        }

        
        /// <summary>
        /// Returns the accumulated messages of the most recent call, since each call clears
        /// myStatus first.
        /// </summary>
        public string Status
        {
            get
            {
                String strStatus = myStatus.ToString();
                return strStatus;
            }
        }

        

        #endregion
    }
}
