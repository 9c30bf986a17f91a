#if !WindowsCE
#define SILVERLIGHT
#endif
#if !SILVERLIGHT
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Status
{
  /// <summary>
  /// First page of the status task: lists the battery and network status pages.
  /// </summary>
  internal class StatusMenuPage : ListViewActionItemPage
  {
    private StatusTask m_task;
    private ExtendedListViewItem m_batteryLvi;
    private ListViewActionItem m_batteryActionItem;
    private ExtendedListViewItem m_networkLvi;
    private ListViewActionItem m_networkActionItem;

    internal StatusMenuPage(StatusTask task)
    {
      m_task = task;
      Text = Properties.Resources.Status;
      SmallIcon = Utility.GetResourceIcon("Status", IconSize.Small);

      m_batteryLvi = new ExtendedListViewItem(Properties.Resources.Battery);
      m_batteryLvi.Image = Utility.GetResourceIcon("Battery", IconSize.Large);
      m_batteryActionItem = new ListViewActionItem("Battery", m_batteryLvi, ShowBatteryStatus);

      m_networkLvi = new ExtendedListViewItem(Properties.Resources.Network);
      m_networkLvi.Image = Utility.GetResourceIcon("Network", IconSize.Large);
      m_networkActionItem = new ListViewActionItem("Network", m_networkLvi, ShowNetworkStatus);
    }

    protected override IList<ListViewActionItem> GetKnownActionItems()
    {
      List<ListViewActionItem> items = new List<ListViewActionItem>();
      items.Add(m_batteryActionItem);
      items.Add(m_networkActionItem);
      return items;
    }

    protected override void OnLoad(EventArgs e)
    {
      CreateActionItems();
      base.OnLoad(e);
    }

    private void ShowBatteryStatus()
    {
      MobileApplication.Current.Transition(new BatteryStatusPage(), true);
    }

    private void ShowNetworkStatus()
    {
      MobileApplication.Current.Transition(new NetworkStatusPage(), true);
    }
  }
}
#endif
