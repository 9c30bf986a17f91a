/*
 * Defines two ArcMap commands with the same structure: one converts service variables to local
 * values and the other does the reverse. Each registers in the command category, loads the
 * resource table before reading its captions, and stores the application hook globally. Each is
 * enabled only when at least one ISDef layer is loaded. Clicking either one shows only a message
 * box naming the conversion.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Framework;


namespace ESRI.ImageServer.ServiceEditorApp
{
    #region "Convert Service Variable to Local Values"
    internal class ConvertToValues : BaseCommand
    {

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
        /// <summary>
        /// Loads the shared resource table first, because the caption, message, tooltip and name
        /// below are all looked up in it.
        /// </summary>
        public ConvertToValues()
        {
            General.LoadResourceTable();

            m_caption = General.ResourceTable.GetValue("ConvertToValues.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("ConvertToValues.message");
            m_toolTip = General.ResourceTable.GetValue("ConvertToValues.toolTip");
            m_name = General.ResourceTable.GetValue("ConvertToValues.name");

            string[] rcnames = this.GetType().Assembly.GetManifestResourceNames();

        }

        public override void OnCreate(object hook)
        {

            // Stored globally so that General.GetApplication and other helpers can reach the
            // application.
            General.ArcApp = (IApplication)hook;

        }
        public override void OnClick()
        {
            Interaction.MsgBox("Convert Variables To Values", MsgBoxStyle.OkOnly);
        }

        /// <summary>
        /// Enabled when one or more ISDef layers are loaded. With zero layers it is disabled, and
        /// edit mode is not checked.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                if (General.GetApplication().ISDefLayerCount > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    #endregion

    #region "Convert Local Values to Service Variable"
    internal class ConvertToVariables : BaseCommand
    {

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
        /// <summary>
        /// Same setup as ConvertToValues with its own keys. These keys are spelled Message, ToolTip
        /// and Name, and they must match those entries in the table.
        /// </summary>
        public ConvertToVariables()
        {
            General.LoadResourceTable();

            m_caption = General.ResourceTable.GetValue("ConvertToVariables.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("ConvertToVariables.Message");
            m_toolTip = General.ResourceTable.GetValue("ConvertToVariables.ToolTip");
            m_name = General.ResourceTable.GetValue("ConvertToVariables.Name");

            string[] rcnames = this.GetType().Assembly.GetManifestResourceNames();

        }

        public override void OnCreate(object hook)
        {

            General.ArcApp = (IApplication)hook;

        }
        public override void OnClick()
        {
            Interaction.MsgBox("Convert Values to Variable", MsgBoxStyle.OkOnly);

        }

        /// <summary>
        /// Uses the same availability rule as ConvertToValues: at least one ISDef layer must be
        /// loaded.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                if (General.GetApplication().ISDefLayerCount > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    #endregion


}
