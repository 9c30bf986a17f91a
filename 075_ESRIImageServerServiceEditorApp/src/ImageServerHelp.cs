/*
 * Registers an ArcMap command that opens the image server help topic through the Windows HTML Help
 * API. The constructor loads the shared resource table and reads the command's caption, category,
 * message, tooltip and name from it. OnCreate stores the ArcMap hook. Each click writes a status
 * line and then asks HTML Help to open the overview topic twice, using two different compiled help
 * paths. Any exception raised during a click is caught and dropped.
 */
using System;

using System.Runtime.InteropServices; 
using System.Windows.Forms;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;

using System.Drawing;
using ESRI.ArcGIS.Utility.CATIDs;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [CLSCompliant(false)]
    [Guid("92974499-DDCE-3702-9A2E-1E2E85C67E40")]
    public class ImageServerHelp :  ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
    {
        // Command properties
        public ESRI.ImageServer.GeneralUtility.Status Status;

        // Custom Status
        public enum StatusID
        {
            OK = 0x5A00,
            FailedToBuild = 0x5A01,
            FailedToComputeCellSizeRange = 0x5A02,
            Undefined = 0x5AFF,
        }

        [ComRegisterFunction()]
        public static void Reg(string regKey) { MxCommands.Register(regKey); }
        [ComUnregisterFunction()]
        public static void UnReg(string regKey) { MxCommands.Unregister(regKey); }

        const short HH_DISPLAY_TOPIC = 0;			//Display topic refered by URL

        [DllImport("hhctrl.ocx", EntryPoint = "HtmlHelpA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int HTMLHelp(IntPtr hWnd, string lpHelpFile, int uCommand, int dwData);
        
        /// <summary>
        /// Summary description for ImageServerHelp.
        /// </summary>
       public ImageServerHelp()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status(); 
            // The resource table is loaded before any GetValue call, because every lookup that
            // follows in this constructor reads from it.
            General.LoadResourceTable();
            m_caption = General.ResourceTable.GetValue("ImageServerHelp.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("ImageServerHelp.message");
            m_toolTip = General.ResourceTable.GetValue("ImageServerHelp.toolTip");
            m_name = General.ResourceTable.GetValue("ImageServerHelp.name");
       }
        
        #region Overridden Class Methods
        public override void OnCreate(object hook)
        {
            // Stores the hook in the shared General.ArcApp, the same field that the edit commands
            // set in their own OnCreate.
            General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            int ioResponse; //This will hold the return value from the function
          
            try
            {
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Image Server Help'");
                
                //The File parameter (second) of the HtmlHelp function must contain a properly formatted file name. 
                //This means that it must end in .chm or .htm, and you must include the windows topic number -- usually ::/ or ::/index.htm; 
                IntPtr hWnd = System.IntPtr.Zero;

                string mchmpath = "ArcInfoMain.chm::/an_overview_of_the_arcgis_image_server_extension.htm";

                // HH_DISPLAY_TOPIC with dwData 0 shows the topic named after "::/" in the path. A
                // zero window handle gives the help window no owner.
                ioResponse = HTMLHelp(hWnd, mchmpath, HH_DISPLAY_TOPIC, 0);
                // DoEvents lets pending window messages run before the second help call.
                System.Windows.Forms.Application.DoEvents();
               
                IntPtr hwnd = System.IntPtr.Zero;
                // This path names the same topic inside imageserver_help.chm, reached through
                // ArcInfoMain.chm. Both calls run on every click.
                string chmpath = "ArcInfoMain.chm::/imageserver_help.chm::/an_overview_of_the_arcgis_image_server_extension.htm";
                ioResponse = HTMLHelp(hwnd, chmpath, HH_DISPLAY_TOPIC, 0);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        public override bool Enabled
        {
            get
            {
                // The command is always enabled, unlike the edit commands, whose state depends on
                // the service edit mode.
                return true;
            }
        }
   }
}
