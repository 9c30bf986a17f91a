/*
 * Lists a group's people by standing: one owner name, then arrays of administrator and user names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The members of a group.
    /// </summary>
    public class OnlineGroupMembers
    {
        public string Owner { get; set; }
        public string[] Admins { get; set; }
        public string[] Users { get; set; }
    }
}
