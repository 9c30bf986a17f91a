using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The signed-in user's notifications.
    /// </summary>
    public class OnlineUserNotificationResponse
    {
        /// <summary>
        /// Notifications stays null when never set.
        /// </summary>
        public List<OnlineUserNotificationItem> Notifications { get; set; }
    }
}
