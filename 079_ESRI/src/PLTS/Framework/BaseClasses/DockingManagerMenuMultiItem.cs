/*
 * Builds a dynamic menu of saved docking layouts read from the property manager and, when one is
 * picked, applies it to the application. OnPopup keeps the hook as the application, calls
 * Initialize to rebuild the caption list from the "\DOCKING MANAGER\DOCKING INFO" folder, and
 * returns the list's count as the number of items. The caption and click members then index into
 * that same list, so they depend on OnPopup having run first. A click can be gated by a warning
 * dialog, controlled by a stored boolean setting. After that, the blob stored under the chosen
 * caption is read back and asked to dock objects in the application.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Engine;
using ESRI.Production.Framework;
using ESRI.PLTS.Framework.Dialogs;

namespace ESRI.PLTS.Framework.BaseClasses
{
    /// <summary>
    /// Summary description for DockingManagerMenuMultiItem class
    /// </summary>
    [Guid("bac11106-ce36-40b8-9e21-dd82ec96c5a6"), ClassInterface(ClassInterfaceType.None)]
    public class DockingManagerMenuMultiItem: IMultiItem
    {
        /// <summary>
        /// Application hook, replaced on every OnPopup and handed to DockObjects on a click; it is
        /// null when the hook is not an IApplication.
        /// </summary>
        private IApplication m_ipApp;
        /// <summary>
        /// Captions from the last popup, where menu index i maps to element i; the list must stay
        /// unchanged between OnPopup and the click that follows it.
        /// </summary>
        private List<DockingManagerInfo> m_AryDockingManagerInfo;
        public DockingManagerMenuMultiItem()
        {
        }

        #region Private functions
        /// <summary>
        /// Rebuilds the list from scratch on each popup, so layouts added or removed since the last
        /// popup show up; creating the folder when it is absent lets the count query below succeed
        /// on a first run.
        /// </summary>
        public void Initialize()
        {
            try
            {
                m_AryDockingManagerInfo = new List<DockingManagerInfo>();

                IPropertyManager ipPM = new PropertyManagerClass();

                if (!ipPM.DoesFolderExist(@"\DOCKING MANAGER\DOCKING INFO"))
                    ipPM.AddFolder(@"\DOCKING MANAGER\DOCKING INFO");

                // Number of properties in the folder; each one is fetched by index below.
                uint folderCount = ipPM.get_PropertyCount(@"\DOCKING MANAGER\DOCKING INFO");                
                for (uint i = 0; i < folderCount; i++)
                {
                    string strTitle;
                    string strValueType;
                    IPersist ipPersist;
                    string strModify;

                    // A property that cannot be read is reported and skipped, so one bad entry
                    // does not empty the whole menu.
                    try
                    {
                        ipPM.GetPropertyByIndex(i, out strTitle, out strValueType, out ipPersist, out strModify);
                    }
                    catch (Exception exc)
                    {
                        ExceptionHandler.HandleException("Docking Manager", exc);
                        continue;
                    }
                                                
                    // Entries with no object or a blank command name are reported and left out;
                    // the CommandName becomes the caption, which OnItemClick later uses as the
                    // property key.
                    if (ipPersist == null ||
                        (ipPersist as ESRI.PLTS.Framework.Lib.ICommandBarDockingManager).CommandName == null ||
                        (ipPersist as ESRI.PLTS.Framework.Lib.ICommandBarDockingManager).CommandName == "")
                    {
                        ExceptionHandler.WriteMessage("Docking Manager", "Unable to load command settings for '" + strTitle + "'");
                        continue;
                    }
                    
                    DockingManagerInfo objDockingManagerInfo = new DockingManagerInfo();
                    objDockingManagerInfo.DockingManagerCaption = (ipPersist as ESRI.PLTS.Framework.Lib.ICommandBarDockingManager).CommandName;
                    objDockingManagerInfo.DockingManagerCaption = (ipPersist as ESRI.PLTS.Framework.Lib.ICommandBarDockingManager).CommandName;

                    m_AryDockingManagerInfo.Add(objDockingManagerInfo);
                }

                // The list is sorted only after every add, so the index the menu hands back refers
                // to this sorted order.
                m_AryDockingManagerInfo.Sort();

                //Show reset toolbars command message setting

                if (!ipPM.DoesPropertyExist(@"DOCKING MANAGER\SETTINGS", @"SHOW RESET TOOLBAR WARNING"))
                    ipPM.SetBooleanProperty(@"DOCKING MANAGER\SETTINGS", @"SHOW RESET TOOLBAR WARNING", true);
            }
            catch (Exception exc)
            {
                // A failure here leaves whatever entries were added so far, and OnPopup reports
                // that count.
                ExceptionHandler.HandleException("Base Docking Command", exc);
            }
        }

        #endregion

        #region IMultiItemItem Members

        //Posts a message on the status bar of the application when the command is called
        public string Message
        {
            // Status bar text comes from the framework's resource string.
            get{ return FrameworkDesktop.DockingSettingsCommandMessage; }
        }

        /// <summary>
        /// An index of -1 means no item was chosen, so nothing happens.
        /// </summary>
        public void OnItemClick(int index)
        {
            if (index == -1)
                return;
            //Show a message that reseting toolbars might erase any new toolbars added by other extensions
            IPropertyManager ipPM = new PropertyManagerClass();
            bool processCommand = false;
            try
            {
                // The dialog is shown only while the setting is true; Initialize writes true when
                // the setting is missing, and only an OK result lets the command go on.
                if (ipPM.GetBooleanProperty(@"DOCKING MANAGER\SETTINGS", @"SHOW RESET TOOLBAR WARNING"))
                {
                    ResetToolbarSettingsWarningForm frmResetWarning = new ResetToolbarSettingsWarningForm();
                    if (DialogResult.OK == frmResetWarning.ShowDialog())
                        processCommand = true;
                    else
                        processCommand = false;
                }
                else
                    processCommand = true;
            }
            catch (Exception exc)
            {
                // If reading the setting or showing the dialog fails, the click is abandoned
                // before any docking starts.
                ExceptionHandler.HandleException("Base Docking Command", exc);
                return;
            }

            if (processCommand == false)
                return;

            // The hourglass shows while docking runs; both the success path and the catch set the
            // cursor back to the arrow.
            IMouseCursor ipMouseCursor = new MouseCursorClass();
            try
            {
                ipMouseCursor.SetCursor((int)ESRI.ArcGIS.Framework.esriControlCursor.esriControlCursorHourglass);
                // The property name is the caption, because the serializer saves each blob under
                // the manager's CommandName, which is the same text Initialize used as the
                // caption.
                ESRI.PLTS.Framework.Lib.ICommandBarDockingManager ipCommandBarDockingManager = ipPM.GetBlobProperty(@"\DOCKING MANAGER\DOCKING INFO", m_AryDockingManagerInfo[index].DockingManagerCaption) as ESRI.PLTS.Framework.Lib.ICommandBarDockingManager;
                ipCommandBarDockingManager.DockObjects(m_ipApp);

                ipMouseCursor.SetCursor((int)esriControlCursor.esriControlCursorArrow);
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("Base Docking Command", exc);
                ipMouseCursor.SetCursor((int)esriControlCursor.esriControlCursorArrow);
                return;
            }
        }

        /// <summary>
        /// An index outside the list is caught and logged, and the method returns null instead of
        /// throwing to the menu.
        /// </summary>
        public string get_ItemCaption(int index)
        {
            try
            {
                return m_AryDockingManagerInfo[index].DockingManagerCaption;
            }
            catch(Exception exc)
            {
                ExceptionHandler.HandleException("Base Docking Command", exc);
                return null;
            }
        }

        public bool get_ItemEnabled(int index)
        {
            //Always enabled
            return true;
        }

        public int get_ItemBitmap(int index)
        {
            return 0;
        }

        public bool get_ItemChecked(int index)
        {
            //No command will have check box
            return false;
        }

        /// <summary>
        /// Returns the item count; on any exception it returns 0, giving an empty menu. The finally
        /// block restores the cursor and releases the COM cursor object even when the try block has
        /// already returned.
        /// </summary>
        public int OnPopup(object hook)
        {
            IMouseCursor pMouseCursor = new MouseCursorClass();
            try
            {
                m_ipApp = hook as IApplication ;
                pMouseCursor.SetCursor((int)ESRI.ArcGIS.Framework.esriControlCursor.esriControlCursorHourglass);
                Initialize();
                pMouseCursor.SetCursor((int)esriControlCursor.esriControlCursorArrow);
                
                return m_AryDockingManagerInfo.Count;
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("Base Docking Command", exc);
            }
            finally
            {
                pMouseCursor.SetCursor((int)esriControlCursor.esriControlCursorArrow);
                if (Marshal.IsComObject(pMouseCursor)) Marshal.ReleaseComObject(pMouseCursor);
            }

            return 0;
        }

        #endregion

        #region ICommand Members

        public string Caption
        {
            get { return FrameworkDesktop.DockingSettingsCommandCaption; }
        }

        public int HelpContextID
        {
            get { return 0; }
        }

        public string Name
        {
            get { return "Docking Settings Command"; }
        }

        public string HelpFile
        {
            get { return null; }
        }

        #endregion   
    }
}
