/*
 * Drives a ribbon toggle button that signs the user in or out of the add-in. Every label, tip,
 * image and pressed state is recomputed from UserManager.IsUserSignedIn each time the ribbon asks,
 * and Execute ends with RibbonHelper.Refresh so the button re-reads them after the state flips.
 * Signing out also clears the stored credential and revives the maps. Signing in either brings an
 * existing sign-in window forward, opens a sign-in map, or reports which connection check failed.
 */
using System;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Properties;
using ESRI.ArcGIS.Mapping.EUEI;
using System.Drawing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class ExcelLoginCommand : RibbonCommandBase, IToggleRibbonCommand, IDoesNotRequireSubscription
    {
        public ExcelLoginCommand(string id)
            : base(id)
        {
        }
        public override string GetScreenTip()
        {
            if (GetIsSignedIn())
                return Strings.SignOutLabel;

            return Strings.SignInLabel;
        }

        /// <summary>
        /// Only a signed-in user with a non-blank Username gets the sign-out tip, with Username as
        /// {0} and FullName as {1}; signed in without such a user falls back to the sign-in tip.
        /// </summary>
        public override string GetSuperTip()
        {
            if (GetIsSignedIn())
            {
                if (EmfEnvironment.User != null && !string.IsNullOrWhiteSpace(EmfEnvironment.User.Username))
                {
                    return String.Format(Strings.SignOutSupertip, EmfEnvironment.User.Username, EmfEnvironment.User.FullName);
                }
                return Strings.SignInSupertip;
            }

            return Strings.SignInSupertip;
        }

        public override string GetLabel()
        {
            if (GetIsSignedIn())
                return Strings.SignOutLabel;

            return Strings.SignInLabel;
        }
        
        public override System.Drawing.Image GetImage()
        {
            if (GetIsSignedIn())
                return Core.Properties.Resources.lock32;

            return Core.Properties.Resources.lockOpen32;
        }

        /// <summary>
        /// Pressed state for the toggle: pressed means signed in.
        /// </summary>
        public bool GetPressed()
        {
            return GetIsSignedIn();
        }

        static bool GetIsSignedIn()
        {
            return Globals.ThisAddIn.UserManager.IsUserSignedIn;
        }

        #region Command overrides

        /// <summary>
        /// This does not call base.CanExecute and does not require sign-in. It is disabled only
        /// when no workbook is open, a global restore is running, or WPF layers are being imported.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (Globals.ThisAddIn.Application.ActiveWorkbook == null)
                return false;

            if (Globals.ThisAddIn.GlobalRestoreInProgress())
                return false;

            if (Globals.ThisAddIn.IsBusyImportingWpfLayers)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            if (Globals.ThisAddIn.UserManager.IsUserSignedIn)
            {
                UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, "SignOut");
                Globals.ThisAddIn.SignOutUser();
                Globals.ThisAddIn.UserManager.SignedInCredential = null;

                //
                // Revive all maps on the current sheet...
                //
                Globals.ThisAddIn.GlobalReviveMaps();
            }
            else
            {
                // An active sign-in flow is brought forward rather than started again, and the
                // connection checks below run only when none is active.
                if (!Globals.ThisAddIn.IsSignInActive)
                {
                    if (Globals.ThisAddIn.IsEsriServerAccessible &&
                        Globals.ThisAddIn.IsEsriWebRootContentAccessible)
                    {
                        Globals.ThisAddIn.CreateSignInMap();
                    }
                    else if (!Globals.ThisAddIn.IsEsriServerAccessible)
                    {
                        // Server unreachable: this is reported as a bad URL, whatever the state of
                        // the web root.
                        RTLHelper.Instance.WindowsMessageBox(
                            string.Format(Strings.ErrorSignInBadUrl, ApplicationSettings.Instance.ArcGISConnection),
                            Strings.EsriMapsTaskPane);
                    }
                    else if(ApplicationSettings.Instance.ArcGISConnection.ToLower().Contains(".arcgis.com"))
                    {
                        // Server reachable but web root not: a connection containing ".arcgis.com"
                        // gets the connection-not-available message, and any other host gets the
                        // web-root message below. The match is on the lower-cased string, so
                        // "ArcGIS.com" also matches.
                        RTLHelper.Instance.WindowsMessageBox(
                            string.Format(Strings.ErrorEsriMapsConnectionNotAvailable, ApplicationSettings.Instance.ArcGISConnection),
                            Strings.EsriMapsTaskPane);
                    }
                    else
                    {
                        RTLHelper.Instance.WindowsMessageBox(
                            string.Format(Strings.ErrorEsriMapsWebRootNotAvailable, ApplicationSettings.Instance.ArcGISConnection),
                            Strings.EsriMapsTaskPane);
                    }
                }
                else
                {
                    Globals.ThisAddIn.BringSignInToFront();
                }
            }

            // Runs on every path, including the message-box ones, so the button's label, image and
            // pressed state are read again.
            RibbonHelper.Refresh();
        }
        #endregion
    }
}
