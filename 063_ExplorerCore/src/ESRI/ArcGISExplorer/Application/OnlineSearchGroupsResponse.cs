/*
 * One page of a group search: the query, the total number of matches, where this page starts, how
 * many it holds, where the next page starts and the groups found.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a group search.
    /// </summary>
    public class OnlineSearchGroupsResponse
    {
        public string Query { get; set; }
        public int Total { get; set; }
        public int Start { get; set; }
        public int Num { get; set; }
        public int NextStart { get; set; }
        public ObservableCollection<OnlineSearchGroupItem> Results { get; set; }
    }
}
