/*
 * Generic toolbar button that forwards its click and update events to an add-in found by the
 * button's own ID. Initialize looks the add-in up lazily, first in the runtime's add-ins and then
 * in the app config's, and caches the first hit. Until one is found, both handlers do nothing. A
 * click shows and activates a dock view for dock-window add-ins, or calls the add-in button's
 * OnClick for button and GP tool add-ins, reporting failures in message boxes. Update mirrors
 * Enabled and Checked from button add-ins only.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using System;
using System.IO;
using System.Windows.Forms;

namespace ExplorerCore
{
    //
    // The global button for all addins installed in Root Applications folder
    //
    class CustomButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private AddIn _addIn;

        private bool Initialize()
        {
            // Cached after the first success, so lookups repeat only until an add-in is found.
            if (_addIn != null) { return true; }

            var app = AppCore.Current;

            _addIn = app.AddInRuntime.FindAddIn(this.ID);
            if (_addIn == null)
            {
                _addIn = app.AppConfig.AddInRuntime.FindAddIn(this.ID);
            }

            return _addIn != null;
        }

        protected override void OnClick()
        {
            if (!Initialize()) { return; }

            if (_addIn.Type == AddInType.DockWindow)
            {
                // Because there's a chance the DockView is closed now,
                // we'll use the internal DockView object. This will
                // cause the Button control to clock on itself.
                var dockview = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find(_addIn.DockViewID);
                if (dockview != null)
                {
                    dockview.Visible = true;
                    dockview.Activate(true);
                }
            }
            else if (_addIn.Type == AddInType.Button || _addIn.Type == AddInType.GPTool) // Button or GPTool
            {
                ESRI.ArcGISExplorer.Application.Button button = _addIn.InternalObject as ESRI.ArcGISExplorer.Application.Button;
                 // The add-in's object is not a usable Button; the message names its class and the
                 // add-in store's file name.
                 if (button == null)
                {
                    string fileName = Path.GetFileName(_addIn.AddInStore.FilePath);
                    string msg = string.Format(Properties.Resources.LoadClassFailure, _addIn.ClassName, fileName);
                    System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, msg, ESRI.ArcGIS.Desktop.Framework.Application.Name,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    // Exceptions from add-in code are caught and shown with the add-in's caption
                    // followed by the exception message.
                    button.OnClick();
                }
                catch (Exception ex)
                {
                    string msg = string.Format(Properties.Resources.RuntimeException, _addIn.Caption);
                    msg += ex.Message;
                    System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, msg, ESRI.ArcGIS.Desktop.Framework.Application.Name,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        protected override void OnUpdate()
        {
            if (!Initialize()) { return; }

            // GP tool and dock-window add-ins leave this control's state as it is.
            if (_addIn.Type != AddInType.Button) return;

            ESRI.ArcGISExplorer.Application.Button button = _addIn.InternalObject as ESRI.ArcGISExplorer.Application.Button;
            if (button == null)
            {
                return;
            }

            try
            {
                ESRI.ArcGISExplorer.Application.Button baseControl = _addIn.InternalObject as ESRI.ArcGISExplorer.Application.Button;
                if (baseControl != null)
                {
                    baseControl.OnUpdate();
                    // State is copied after the add-in's own OnUpdate has run, so the control
                    // reflects that update.
                    this.Enabled = baseControl.Enabled;
                    this.Checked = baseControl.Checked;
                }
                else
                {
                    this.Enabled = false;
                }
            }
            catch (Exception)
            {
                // An add-in that throws during update gets its control disabled.
                this.Enabled = false;
            }
        }
    }
}
