/*
 * Holds a user's portal record: user name, full name, e-mail, role and the user's groups, kept as
 * an observable collection that bound lists can follow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's description of a user.
    /// </summary>
    public class OnlineFindUserResponse
    {
        public string Username { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public string Role { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<OnlineSearchGroupItem> Groups { get; set; }
    }
}
