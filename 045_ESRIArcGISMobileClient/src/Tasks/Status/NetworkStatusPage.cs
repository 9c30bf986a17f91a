#if !WindowsCE
#define SILVERLIGHT
#endif
#if !SILVERLIGHT
using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.Status;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Status
{
  internal partial class NetworkStatusPage : Page
  {
      public NetworkStatusPage()
    {
      InitializeComponent();
      
      DynamicPanel.ControlFocusNavigator = ControlFocusNavigator;
      DynamicPanel.TabStop = true;

      DynamicallyCreateControls();

      SmallIcon = Utility.GetNetworkIcon(IconSize.Small);
    }

    private void DynamicallyCreateControls()
    {
      DynamicPanel.ClearDynamicControls();

      string[] descriptions = SystemState.ConnectionsNetworkDescriptions.Split(';');
      if (descriptions.Length > 1 || !String.IsNullOrEmpty(descriptions[0]))
      {
        for (int i = 0; i < descriptions.Length; i++)
        {
          if (i == 0)
            DynamicPanel.AddGroupLabel(Properties.Resources.NetworkConnections);
          DynamicPanel.AddLabel(descriptions[i]);
        }
      }
      descriptions = SystemState.ConnectionsCellularDescriptions.Split(';');
      if (descriptions.Length > 1 || !String.IsNullOrEmpty(descriptions[0]))
      {
        for (int i = 0; i < descriptions.Length; i++)
        {
          if (i == 0)
            DynamicPanel.AddGroupLabel(Properties.Resources.CellularConnections);
          DynamicPanel.AddLabel(descriptions[i]);
        }
      }
      descriptions = SystemState.ConnectionsDesktopDescriptions.Split(';');
      if (descriptions.Length > 1 || !String.IsNullOrEmpty(descriptions[0]))
      {
        for (int i = 0; i < descriptions.Length; i++)
        {
          if (i == 0)
            DynamicPanel.AddGroupLabel(Properties.Resources.DesktopConnections);
          DynamicPanel.AddLabel(descriptions[i]);
        }
      }
      descriptions = SystemState.ConnectionsBluetoothDescriptions.Split(';');
      if (descriptions.Length > 1 || !String.IsNullOrEmpty(descriptions[0]))
      {
        for (int i = 0; i < descriptions.Length; i++)
        {
          if (i == 0)
            DynamicPanel.AddGroupLabel(Properties.Resources.BluetoothConnections);
          DynamicPanel.AddLabel(descriptions[i]);
        }
      }
      descriptions = SystemState.ConnectionsModemDescriptions.Split(';');
      if (descriptions.Length > 1 || !String.IsNullOrEmpty(descriptions[0]))
      {
        for (int i = 0; i < descriptions.Length; i++)
        {
          if (i == 0)
            DynamicPanel.AddGroupLabel(Properties.Resources.ModemConnections);
          DynamicPanel.AddLabel(descriptions[i]);
        }
      }
      descriptions = SystemState.ConnectionsProxyDescriptions.Split(';');
      if (descriptions.Length > 1 || !String.IsNullOrEmpty(descriptions[0]))
      {
        for (int i = 0; i < descriptions.Length; i++)
        {
          if (i == 0)
            DynamicPanel.AddGroupLabel(Properties.Resources.ProxyConnections);
          DynamicPanel.AddLabel(descriptions[i]);
        }
      }
      descriptions = SystemState.ConnectionsVpnDescriptions.Split(';');
      if (descriptions.Length > 1 || !String.IsNullOrEmpty(descriptions[0]))
      {
        for (int i = 0; i < descriptions.Length; i++)
        {
          if (i == 0)
            DynamicPanel.AddGroupLabel(Properties.Resources.VPNConnections);
          DynamicPanel.AddLabel(descriptions[i]);
        }
      }
      descriptions = SystemState.ConnectionsUnknownDescriptions.Split(';');
      if (descriptions.Length > 1 || !String.IsNullOrEmpty(descriptions[0]))
      {
        for (int i = 0; i < descriptions.Length; i++)
        {
          if (i == 0)
            DynamicPanel.AddGroupLabel(Properties.Resources.UnknownConnections);
          DynamicPanel.AddLabel(descriptions[i]);
        }
      }

      if (DynamicPanel.Controls.Count == 0)
        DynamicPanel.AddLabel(Properties.Resources.NoNetworkConnections);

      DynamicPanel.AddGroupLabel(String.Empty);
    }

  }
}
#endif
