using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Editor;



namespace ESRI.Production.Desktop
{
	/// <summary>
	/// Kept hidden from COM so only managed callers use this static wrapper; the COM utility object
	/// below does the actual work.
	/// </summary>
	[ComVisible(false)]
    public class FrameworkUtilities
	{
        /// <summary>
        /// Frame - Returns the top most document
        /// </summary>
        /// <returns>Document interface reference</returns>
        public static IDocument GetCurrentDocument()
		{
            // Gives the top-most document of whichever application the shared utility object is
            // attached to, not of a particular IApplication.
            return m_ipDesktopUtils.GetCurrentDocument();
		}


        /// <summary>
        /// Framework - Returns one of the application references available with application
        /// </summary>
        /// <returns>Application reference (i.e. ArcMap, ArcCatalog)</returns>
        public static IApplication GetCurrentApplication()
		{
            return m_ipDesktopUtils.GetCurrentApplication();
		}


		
		#region Application

        /// <summary>
        /// Shows a GUID/progID based command bar if not already visible
        /// </summary>
        /// <param name="ipApp">A valid Application reference interface</param>
        /// <param name="sCLSIDorPROGID">String and in CLSID/GUID format (31C10A6C-1ACD-438e-AC95-8E71FBC92181). Commonly used ArcMap com bars are: Standard, Main Menu, Tools or Extended Tools.</param>
        public static void Application_ShowCommandBar(IApplication ipApp, string sCLSIDorPROGID)
		{
            // The cast to AppRef throws InvalidCastException when the given IApplication is not an
            // AppRef object, so this and every other method taking ipApp needs the application
            // reference, not some other IApplication wrapper.
            m_ipDesktopUtils.Application_ShowCommandBar((AppRef)ipApp, sCLSIDorPROGID);
		}


        /// <summary>
        /// Checks for existence of GUID/progID based command bar
        /// </summary>
        /// <param name="ipApp">A valid Application reference interface</param>
        /// <param name="sCLSIDorPROGID">String and in CLSID/GUID format (31C10A6C-1ACD-438e-AC95-8E71FBC92181). Commonly used ArcMap com bars are: Standard, Main Menu, Tools or Extended Tools.</param>
        /// <returns>Did the com bar exist?</returns>
        public static bool Application_DoesCommandBarExist(IApplication ipApp, string sCLSIDorPROGID)
		{
            return m_ipDesktopUtils.Application_DoesCommandBarExist((AppRef)ipApp, sCLSIDorPROGID);
		}


        /// <summary>
        /// Hides all command bars
        /// </summary>
        /// <param name="ipApp">A valid Application reference interface</param>
        public static void Application_HideAllCommandBars(IApplication ipApp)
		{
            m_ipDesktopUtils.Application_HideAllCommandBars((AppRef)ipApp);
		}


        /// <summary>
        /// Shows a GUID/progID based command bar if not already visible (if resides on application)
        /// 
        /// Use when shutting down a command bar.  The associated UIDock object will be 
        /// removed from docking if not currently visible (and wont re-show itself)
        /// </summary>
        /// <param name="ipApp">A valid Application reference interface</param>
        /// <param name="sCLSIDorPROGID">String and in CLSID/GUID format (31C10A6C-1ACD-438e-AC95-8E71FBC92181). Commonly used ArcMap com bars are: Standard, Main Menu, Tools or Extended Tools.</param>
        public static void Application_ShowCommandBarIfAvailable(IApplication ipApp, string sCLSIDorPROGID)
		{
            // Unlike Application_ShowCommandBar, this variant is meant for shutdown, so it only
            // acts on a bar the application already has.
            m_ipDesktopUtils.Application_ShowCommandBarIfAvailable((AppRef)ipApp, sCLSIDorPROGID);
		}


        /// <summary>
        /// Framework - Returns one of the application editor reference available with application
        /// </summary>
        /// <param name="ipApp">ArcMap application</param>
        /// <returns>Editor reference</returns>
        public static IEditor Application_GetEditor(IApplication ipApp)
		{
            // Call Application_InEditSession before using the returned editor for edit operations;
            // getting the editor does not start a session.
            return m_ipDesktopUtils.Application_GetEditor((AppRef)ipApp);
		}


        /// <summary>
        ///  Framework - Indicates if application is in edit session, if available
        /// </summary>
        /// <param name="ipApp">ArcMap application</param>
        /// <returns>Are we in edit session currently?</returns>
        public static bool Application_InEditSession(IApplication ipApp)
		{
            return m_ipDesktopUtils.Application_InEditSession((AppRef)ipApp);
		}


        /// <summary>
        /// Framework - Returns target layer name set within TargetLayerEdit ext., if available
        /// </summary>
        /// <param name="ipApp">ArcMap application</param>
        /// <returns>Target layer name</returns>
        public static string Application_TargetLayerName(IApplication ipApp)
		{
            // The name is read through the TargetLayerEdit extension, so the result depends on
            // that extension being present.
            return m_ipDesktopUtils.Application_TargetLayerName((AppRef)ipApp);
        }

		#endregion

        #region Extensions

        /// <summary>
        ///  Framework - Identifies if application extension is enabled (loaded)
        /// </summary>
        /// <param name="sExtensionName">Name of extensio</param>
        /// <param name="ipApp">ArcMap or ArcCatalog application</param>
        /// <returns>Is extension loaded?</returns>
        public static bool Extension_IsEnabled(string sExtensionName, IApplication ipApp)
		{
            // The extension name comes before the application here, the reverse of the other
            // methods, so keep the argument order when calling.
            return m_ipDesktopUtils.Extension_IsEnabled(sExtensionName, (AppRef)ipApp);
		}

		#endregion


		
		
		#region CommandBars

        /// <summary>
        /// Framework - Indentifies a known command item (by GUID) within a command bar.
        /// </summary>
        /// <param name="ipCommandBar">A CommandBar interface</param>
        /// <param name="sGUID">The associated form GUID</param>
        /// <param name="bIsRecursive">Search sub-command bars</param>
        /// <returns>The command item (or null)</returns>
		public static ICommandItem CommandBar_FindCommandItem(ICommandBar ipCommandBar, string sGUID, bool bIsRecursive)
		{
            // The search takes only this one bar, and its sub-bars when bIsRecursive is true. A
            // null result means no item with that GUID was found in that scope.
            return m_ipDesktopUtils.CommandBar_FindCommandItem(ipCommandBar, sGUID, bIsRecursive);
		}


        /// <summary>
        /// Framework - Indentifies a known command item (by GUID) within a command bar.
        /// </summary>
        /// <param name="ipCommandBar">The commandbars interface</param>
        /// <param name="sGUID">The associated form GUID</param>
        /// <param name="bIsRecursive">Search sub-command bars</param>
        /// <param name="bNoCreate">If true, the client wants to find an existing command, don't create the command</param>
        /// <returns>The command item (or null)</returns>
		public static ICommandItem CommandBars_FindCommandItem(ICommandBars ipCommandBar, string sGUID, bool bIsRecursive, bool bNoCreate)
		{
            // When bNoCreate is true, the search only returns an existing item and never creates
            // the command, so a null result means the item is not there.
            return m_ipDesktopUtils.CommandBars_FindCommandItem(ipCommandBar, sGUID, bIsRecursive, bNoCreate);
		}


        /// <summary>
        /// Framework - Adds known or unknown command item to specified command bar, at specified index
        /// </summary>
        /// <param name="ipCommandBars">A CommandBars reference interface</param>
        /// <param name="sCmndBarCLSID">A GUID/CLSID for a specified (by GUID) commandbar</param>
        /// <param name="sCmndCLSID">A GUID/CLSID for a known (or unknown) command object</param>
        /// <param name="iIndex">Position on command bar to add command</param>
        /// <remarks>if the GUID is unknown, the ADF will (attempt to) add the command</remarks>
		public static void CommandBars_AddCommandItemToBar(ICommandBars ipCommandBars, string sCmndBarCLSID, string sCmndCLSID, int iIndex)
		{
            // The bar and the command are both named by GUID/CLSID strings rather than object
            // references, so a mistyped GUID fails inside the utility object, not at compile time.
            m_ipDesktopUtils.CommandBars_AddCommandItemToBar(ipCommandBars, sCmndBarCLSID, sCmndCLSID, iIndex);
		}
		
		#endregion



	
		#region Registry

        /// <summary>
        /// Registry - Get default installed path for ArcMap
        /// </summary>
        /// <returns>The path to the ArcMap installation (including executable)</returns>
        public static string Registry_GetArcInfo8InstallPath()
		{
            // The returned path includes the executable file name, so strip it before joining
            // other file names onto the install folder.
            return m_ipDesktopUtils.Registry_GetArcInfo8InstallPath();
		}

		#endregion


        /// <summary>
        /// Every method in this class forwards to this one shared instance, created when the class
        /// is first used. It is a public, writable field, so anything assigned to it changes where
        /// every call goes.
        /// </summary>
        public static IPLTSDesktopUtils m_ipDesktopUtils = new PLTSDesktopUtilsClass();


	}
}
