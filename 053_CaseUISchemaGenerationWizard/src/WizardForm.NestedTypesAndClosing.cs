using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.esriSystem;
using CaseUI.CaseUICommon;
using ESRI.ArcGIS.Geometry;

namespace CaseUI.SchemaGenerationWizard
{
    internal partial class WizardForm : System.Windows.Forms.Form,
    	ESRI.ArcGIS.CaseTools.IUModelEvents
    {
        /// <summary>
        /// These member names, not their numbers, are written to the registry on close, so renaming
        /// a member changes the stored value, for example "mtRepository" instead of 1.
        /// </summary>
        private enum ModelType
        {
            mtXmi = 0,
            mtRepository = 1
        }

        private enum TargetType
        {
            ttWorkspace = 0,
            ttFeatureDataset = 1
        }

        /// <summary>
        /// Orders tree nodes by their ImageIndex, so nodes that share an icon end up next to each
        /// other. Both arguments must be TreeNode objects, or the null from the cast throws.
        /// </summary>
        public class NodeSorter : System.Collections.IComparer
        {
            public int Compare(Object x, Object y)
            {
                TreeNode lcTreeX = x as TreeNode;
                TreeNode lcTreeY = y as TreeNode;
                return lcTreeX.ImageIndex.CompareTo(lcTreeY.ImageIndex);
            }
        }

        /// <summary>
        /// Helper function that returns a string that contains textual information that describes a specified edge or
        /// junction CR
        /// </summary>
        /// <param name="pCR">pCR is an edge or junction connectivity rule object</param>
        /// <param name="sIndent">sIndent contains an indent string that is concatenated to every line of text.
        /// This way we can return what corresponds to one CR or several CRs, embedded one into another.</param>
        /// <returns>It returns the textual representation of the specified CR</returns>
        private string ReportCR(ref IUConnectivityRule pCR, string sIndent)
        {
            // The result stays "" until the whole summary is built. If any step throws, the
            // partial text is dropped, a message box is shown, and the caller gets an empty
            // string.
            string strReportCR = null;

            strReportCR = "";

            string ls_sSummary = null;

            IUJunctionRule ljR = null;
            IUEdgeRule leR = null;

            IUSubtype lcSubtype = null;

            IEnumUSubtype lcEnumSubtype = null;

            try
            {
                // Is this an edge or junction CR
                if (pCR is IUEdgeRule)
                {
                    // If is an edge CR we report this knowledge to the string and we recast pCR to
                    // an edge CR pointer. This way we can access the particular edge CR properties.
                    ls_sSummary += sIndent + WizardUIUtils.GetString(940) + "\n";
                    leR = pCR as IUEdgeRule;

                    // For edge CRs, we report what are the subtypes that are connected by the CR
                    ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(941) + leR.FromEdgeSubtype.Name + "\n";
                    ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(942) + leR.ToEdgeSubtype.Name + "\n";

                    //Here we report the junction subtypes that can be posibly connected to the edge CR according to
                    // the edge CRs rules
                    ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(943) + "\n";

                    // Junctions is a property that returns the list of junctions that can be connected to the current
                    // edge CR.
                    lcEnumSubtype = leR.Junctions;

                    // Reset so the walk starts at the first junction even if this enumerator was
                    // advanced before.
                    lcEnumSubtype.Reset();
                    for (lcSubtype = lcEnumSubtype.Next();lcSubtype != null;lcSubtype = lcEnumSubtype.Next())
                    {
                        // If the junction subtype is the default one, report this and concatenate
                        // it to the CR summary
                        if (object.ReferenceEquals(lcSubtype, leR.DefaultJunction))
                        {
                            ls_sSummary += sIndent + "    " + lcSubtype.Name + WizardUIUtils.GetString(944) + "\n";
                        }
                        else
                        {
                            ls_sSummary += sIndent + "    " + lcSubtype.Name + "\n";
                        }
                    }
                }
                else
                {
                    // If the pCR is not an edge one, then recast pCR as a junction one.
                    ls_sSummary += sIndent + WizardUIUtils.GetString(945) + "\n";
                    // Any rule that is not an edge rule is taken to be a junction rule. Any other
                    // kind gives null here, and the next line throws into the catch.
                    ljR = pCR as IUJunctionRule;

                    // Here we report the name of edge subtype that is connected to this junction one,
                    // through the junction CR.
                    ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(946) + ljR.EdgeSubtype.Name + "\n";

                    // This portion of code is used to report the edge-junction cardinality in the connected edges
                    if (ljR.EdgeMaxCardinality != (-1))
                    {
                        ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(947) + ljR.EdgeMinCardinality + "-" + ljR.EdgeMaxCardinality + "\n";
                    }
                    else
                    {
                        ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(947) + WizardUIUtils.GetString(950) + "\n";
                    }

                    // Here we report the junction subtype this junction CR is i.e. Linear Switch, Ancillary Device, etc.
                    if (ljR.DefaultJunction)
                    {
                        ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(948) + ljR.JunctionSubtype.Name + WizardUIUtils.GetString(944) + "\n";
                    }
                    else
                    {
                        ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(948) + ljR.JunctionSubtype.Name + "\n";
                    }

                    // This portion of code is used to report the junction-edge cardinality this junction has
                    // along the edges it is connected to
                    if (ljR.JunctionMaxCardinality != (-1))
                    {
                        ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(949) + ljR.JunctionMinCardinality + "-" + ljR.JunctionMaxCardinality + "\n";
                    }
                    else
                    {
                        ls_sSummary += sIndent + "  " + WizardUIUtils.GetString(949) + WizardUIUtils.GetString(950) + "\n";
                    }
                }

                strReportCR = ls_sSummary;
            }
            catch (Exception err)
            {
                string sTmp = err.Message;

                System.Windows.Forms.MessageBox.Show("Error: " + err.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            return strReportCR;
        }
        
        /// <summary>
        /// These statics outlive one wizard instance. Previous selections, the warned flag and the
        /// validating values carry over to the next form opened in the same process, because
        /// closing does not reset them.
        /// </summary>
        private static string static_SelModelIsNotPrevSelected_sPrevModel = null;
        private static bool static_HandleNot802ModelPlusTargetFDS_bAlreadyWarned = false;
        private static string static_SelTFDSIsNotPrevSelected_sPrevTFDS = null;
        private static short static_HandleDBParmsUserSetting_iPrevOpt = -1;
        private static bool static_SetStep_bRegClassesAlreadyLoaded = false;
        private static string static_txtDatabase_Validating_prevValue = null;
        private static string static_txtUserName_Validating_prevValue = null;
        private static string static_txtPassword_Validating_prevValue = null;

        private void WizardForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Make sure all the variables get their memory released
            mp802TargetFDS = null;
            mpWS = null;
            mpFWS = null;

            // Clear the boolean flags array contents
            System.Array.Clear(mbInitStep, 0, mbInitStep.Length);

            // Release the GConstants static storage
            GConstants.ReleaseCKsCache();

            // The text is read from the controls as they stand at close, including values that
            // were never validated.
            CaseUI.CaseUICommon.RegistryUtils.SaveRegValue(GConstants.gsSGWKeyPath,
                LAST_REP_VALUE, txtDatabase.Text);

            CaseUI.CaseUICommon.RegistryUtils.SaveRegValue(GConstants.gsSGWKeyPath,
                LAST_USERNAME, txtUserName.Text);

            // Save the last selected model type
            CaseUI.CaseUICommon.RegistryUtils.SaveRegValue(GConstants.gsSGWKeyPath,
                LAST_MODEL_TYPE, GetModelType().ToString());

            mcGeoObjectsInSystem = null;
            mcCExtensionsInSystem = null;

            // The help window is closed only if this form opened it.
            if (mbHelpStarted)
            {
                // This means that we have opened the help file, so we must close it now
                WizardUIUtils.WinHelp(this.Handle.ToInt32(), HELP_FILE, 2, 0);
            }

            // Release the COM object
            mpModel = null;

            // Release the pointer to the model object that was passed as a global pointer
            // to the wizard
            DestroyGlobalPtrToModel();

            // Release the COM object
            mpRepFact = null;
        }
    }
}
