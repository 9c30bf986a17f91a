/*
 * Holds group items and turns them into text: ToString lists each item's ID and sharing flag, and
 * ToSharingAndNonSharingStrings splits the IDs into two comma-separated lists using each item's
 * IsSelectedForSharing flag and a group-sharing switch passed by the caller.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    public class ViewGroupCollection
    {
        public ViewGroupCollection()
        {
            GroupCollection = new ObservableCollection<ViewGroupItem>();
        }

        public ObservableCollection<ViewGroupItem> GroupCollection
        {
            get;
            set;
        }

        public override string ToString()
        {
            string tmp = "";
            StringBuilder sb = new StringBuilder("");
            foreach(ViewGroupItem item in GroupCollection)
            {
                // Each item adds "ID flag " with a trailing space, so item A (selected) and item B
                // give "A True B False ".
                sb.AppendFormat("{0} {1} ", item.ID.ToString(),item.IsSelectedForSharing.ToString());
            }
            tmp = sb.ToString();
            return tmp;
        }

        public void ToSharingAndNonSharingStrings(ref string share, ref string noshare, bool? groupShared)
        {
            share = "";
            noshare = "";
            StringBuilder sb1 = new StringBuilder("");
            StringBuilder sb2 = new StringBuilder("");
            // A null groupShared counts as false, which sends every item to the non-sharing list
            // whatever its own flag says.
            bool isSharingGroup = groupShared == null ? false : (bool)groupShared;
            foreach(ViewGroupItem item in GroupCollection)
            {
                if (item.IsSelectedForSharing && isSharingGroup != false)
                {
                    sb1.AppendFormat("{0},", item.ID.ToString());
                }
                else
                {
                    sb2.AppendFormat("{0},", item.ID.ToString());
                }
            }
            share = sb1.ToString();
            noshare = sb2.ToString();

            // Each ID was written with a trailing comma, and trimming leaves, e.g., "A,B"; an
            // empty list gives an empty string, not null.
            share = share.TrimEnd(',');
            noshare = noshare.TrimEnd(',');
        }
    }
}
