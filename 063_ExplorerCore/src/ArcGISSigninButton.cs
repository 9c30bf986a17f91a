/*
 * Supplies ArcGIS Online sign-in controls: a dynamic menu entry and a button that both read the
 * current token and treat a non-empty token as signed in. The menu adds the sign-out button,
 * labelled with the portal URL, when signed in, and the sign-in button otherwise. The button signs
 * out or calls GetArcGISOnlineToken, then refreshes portal authentication and notifies the layer
 * gallery, basemap gallery and routing controls.
 */
using System;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application.Internal;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    internal class DynamicArcGISOnline : DynamicMenu
    {
        protected override void OnPopup()
        {
            string token, username, arcGISOnlinePortalURL;
            ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineCurrentToken(out token, out username, out arcGISOnlinePortalURL);
            if (token != null && token.Length > 0)
            {
                // The label fills the SignInOutMenu resource template with the sign-out text and
                // the portal URL returned with the token.
                string signOutMenu = String.Format(Properties.Resources.SignInOutMenu, Properties.Resources.SignOut, arcGISOnlinePortalURL);
                AddReference("E3_ArcGISSignOutButton", signOutMenu, "", null);
            }
            else
            {
                // The empty caption and description arguments are passed as they stand.
                AddReference("E3_ArcGISSignInButton", "", "", null);
            }
        }
    }

    internal class ArcGISSigninButton : Button
    {
        protected override void OnClick()
        {
            string token, username, arcGISOnlinePortalURL;
            ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineCurrentToken(out token, out username, out arcGISOnlinePortalURL);
            if (token != null && token.Length > 0)
            {
                ESRI.ArcGISExplorer.Internal.Environment.ArcGISOnlineSignOut();           
            }
            else
            {
                ESRI.ArcGISExplorer.Internal.Environment.GetArcGISOnlineToken(out token, out username, out arcGISOnlinePortalURL);
            }

            // refresh the portal authentication
            PortalAuthenticationHelper.CheckAuthentication();
            // These calls run on both branches, so every control that depends on the sign-in state
            // refreshes after either sign-in or sign-out.
            LayerGallery.RaiseClearLayers();

            BasemapGallery.RaiseUserBasemapChanged();

            RoutingBaseUserControl.RaiseUpdatePrivileges();
        }
    }
}
