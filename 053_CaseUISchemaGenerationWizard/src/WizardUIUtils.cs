/*
 * Reads strings and bitmaps from the assembly's embedded Resources file by numeric ID and uses
 * them to localize forms. GetString forms a key such as "str721" from the number 721, and GetBMP
 * and GetIcon form "bmp" keys. All three return null when a lookup fails. LoadResStrings walks a
 * form's direct child controls and replaces numeric Tag or Text values with the matching strings.
 * Labels also pass through ReplaceCRLFTokens.
 */
#region Imports

using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using CaseUI.CaseUICommon;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Framework;

#endregion

namespace CaseUI.SchemaGenerationWizard
{
    #region Class WizardUIUtils

    internal static class WizardUIUtils
    {
        #region  Win32 Constants

        public const int HELP_QUIT = 0x0002;
        public const int HELP_CONTENTS = 0x0003;
        public const int HELP_CONTEXT = 0x0001;
        public const int HELP_INDEX = 0x0003;

        #endregion

        /// <summary>
        /// Imports the ANSI WinHelpA entry point from user32; the HELP_ constants above are values
        /// for its wCommand argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "WinHelpA",
                                                  CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true,
                                                  ExactSpelling = true)]
        public static extern int WinHelp(int hwnd, string lpHelpFile, int wCommand, int dwData);

        /// <summary>
        /// A new ResourceManager is created and released on every call. A missing key or any
        /// exception gives null.
        /// </summary>
        public static String GetString(int ResourceID)
        {
            String res = null;
            try
            {
                ResourceManager resManager =
                    new ResourceManager("CaseUI.SchemaGenerationWizard.Properties.Resources",
                                        Assembly.GetExecutingAssembly());
                // The invariant culture keeps the key in plain digits, e.g. 4628 becomes
                // "str4628", whatever the user's locale.
                res = resManager.GetString("str" + ResourceID.ToString(CultureInfo.InvariantCulture));
                resManager.ReleaseAllResources();
            }
            catch (Exception)
            {
                // something wrong -> return NULL
            }
            return res;
        }
        public static System.Drawing.Image GetBMP(int ResourceID)
        {
            System.Drawing.Image res = null;
            try
            {
                ResourceManager resManager =
                    new ResourceManager("CaseUI.SchemaGenerationWizard.Properties.Resources",
                                        Assembly.GetExecutingAssembly());
                // A resource that is not a Bitmap fails the cast, and the catch returns null.
                res = (System.Drawing.Bitmap)resManager.GetObject("bmp" + ResourceID.ToString(CultureInfo.InvariantCulture));
                resManager.ReleaseAllResources();
            }
            catch (Exception)
            {
                // something wrong -> return NULL
            }
            return res;
        }
        public static System.Drawing.Image GetIcon(int ResourceID)
        {
            System.Drawing.Image res = null;
            try
            {
                ResourceManager resManager =
                    new ResourceManager("CaseUI.SchemaGenerationWizard.Properties.Resources",
                                        Assembly.GetExecutingAssembly());
                // Uses the same "bmp" key as GetBMP, so both return the same image for the same
                // ID.
                res = (System.Drawing.Bitmap)resManager.GetObject("bmp" + ResourceID.ToString(CultureInfo.InvariantCulture));
                resManager.ReleaseAllResources();
            }
            catch (Exception)
            {
                // something wrong -> return NULL
            }
            return res;
        }

        public static void LoadResStrings(ref Form frm)
        {
            Control ctl = null;
            int i = 0;
            try
            {
                // The form title is replaced only when the form's Tag parses as an integer.
                if (Int32.TryParse(Convert.ToString(frm.Tag), out i))
                {
                    frm.Text = GetString(Convert.ToInt32(frm.Tag));
                }
                // Only the form's direct children are visited; controls nested inside panels or
                // group boxes keep their text.
                foreach (Control controlLoopVariable in frm.Controls)
                {
                    ctl = controlLoopVariable;
                    // Types are matched by exact class name, so a subclass of one of these
                    // controls falls through to the generic Tag branch.
                    if (ctl.GetType().Name == "Menu")
                    {
                        // For a Menu the resource number is read from its Text, not its Tag.
                        if (Int32.TryParse(ctl.Text, out i))
                        {
                            ctl.Text = GetString(Convert.ToInt32(ctl.Text));
                        }
                    }
                    else if (ctl.GetType().Name == "TabControl")
                    {
                        TabControl m_itemAsStr = ctl as TabControl;
                        foreach (TabPage t in m_itemAsStr.TabPages)
                        {
                            // Tab pages take their title from Tag and their tooltip from a numeric
                            // ToolTipText.
                            if (Int32.TryParse(Convert.ToString(t.Tag), out i))
                            {
                                t.Text = GetString(Convert.ToInt32(t.Tag.ToString()));
                            }
                            if (Int32.TryParse(t.ToolTipText, out i))
                            {
                                t.ToolTipText = GetString(Convert.ToInt32(t.ToolTipText));
                            }
                        }
                    }
                    else if (ctl.GetType().Name == "ToolBar")
                    {
                        ToolBar m_itemAsStr = ctl as ToolBar;
                        foreach (ToolBarButton btn in m_itemAsStr.Buttons)
                        {
                            if (Int32.TryParse(Convert.ToString(btn.Tag), out i))
                            {
                                // A toolbar button's numeric Tag sets its tooltip, not its
                                // caption.
                                btn.ToolTipText = GetString(Convert.ToInt32(btn.Tag));
                            }
                        }
                    }
                    else if (ctl.GetType().Name == "ListView")
                    {
                        ListView m_itemAsStr = ctl as ListView;
                        foreach (ColumnHeader hdr in m_itemAsStr.Columns)
                        {
                            if (Int32.TryParse(Convert.ToString(hdr.Tag), out i))
                            {
                                hdr.Text = GetString(Convert.ToInt32(hdr.Tag));
                            }
                        }
                    }
                    else if (ctl.GetType().Name == "Label")
                    {
                        if (Int32.TryParse(Convert.ToString(ctl.Tag), out i))
                        {
                            // Label strings go through ReplaceCRLFTokens, so they can hold line
                            // breaks that other controls do not get.
                            ctl.Text = UIUtils.ReplaceCRLFTokens(GetString(Convert.ToInt32(ctl.Tag)));
                        }
                    }
                    else if (Int32.TryParse(Convert.ToString(ctl.Tag), out i))
                    {
                        // Any other control, such as cmdOK with Tag "4628", gets its Text from the
                        // matching string.
                        ctl.Text = GetString(Convert.ToInt32(ctl.Tag));
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }// end WizardUIUtils class

    #endregion
}
