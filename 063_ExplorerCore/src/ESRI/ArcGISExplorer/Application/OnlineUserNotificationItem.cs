using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// A notification sent to the signed-in user.
    /// </summary>
    public class OnlineUserNotificationItem
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Target { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Created is kept as the raw number received. No conversion to a date happens here.
        /// </summary>
        public long Created { get; set; }
    }
}
