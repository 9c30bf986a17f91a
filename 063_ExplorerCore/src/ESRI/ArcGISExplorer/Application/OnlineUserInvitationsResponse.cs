using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The signed-in user's open group invitations.
    /// </summary>
    public class OnlineUserInvitationsResponse
    {
        public List<OnlineUserInvitation> UserInvitations { get; set; }
    }
}
