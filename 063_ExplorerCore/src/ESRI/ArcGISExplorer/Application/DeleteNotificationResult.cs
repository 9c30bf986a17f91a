using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a DeleteNotification request.
    /// </summary>
    public class DeleteNotificationResult
    {
        public bool Success { get; set; }
        public string NotificationId { get; set; }
    }
}
