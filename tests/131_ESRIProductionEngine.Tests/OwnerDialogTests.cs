using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Xunit;

namespace ESRI.Production.Engine.Tests
{
    /// <summary>
    /// The owner dialogs the engine opens with Initialize(workspace) + DoModal: the owner lists come from the engine's
    /// workspace factories (native COM classes, not on this machine), whose failure the loader logs and survives.
    /// </summary>
    public class OwnerDialogTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private class Seen
        {
            public string Workspace;
            public int Owners = -1;
            public bool OkEnabled = true;
        }

        /// <summary>
        /// Shows the dialog the way the engine does, waits for the owner loader to finish, reads what the user
        /// sees and presses Cancel.
        /// </summary>
        private static Seen ShowAndCancel(BaseDialog dialog)
        {
            var seen = new Seen();
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += delegate
            {
                var worker = Field<BackgroundWorker>(dialog, "m_oLoadingUserWorker");
                if (worker.IsBusy && ++ticks < 200)
                    return;
                timer.Stop();
                seen.Workspace = Field<Control>(dialog, "m_SelectedWorkspaceTextBox").Text;
                seen.Owners = Field<UltraListView>(dialog, "m_OwnersListView").Items.Count;
                seen.OkEnabled = Field<Button>(dialog, "OkButton").Enabled;
                Field<Button>(dialog, "CancelButton").PerformClick();
            };
            dialog.Shown += delegate { timer.Start(); };
            dialog.DoModal(0);
            timer.Dispose();
            return seen;
        }

        [Theory]
        [InlineData("10.2", "gis01", null, "10.2 (gis01)")]
        [InlineData(null, null, "sde:oracle11g:orcl", "sde:oracle11g:orcl")]
        public void ProductionDatabaseOwnerDialog_ShowsTheWorkspace_AndWithoutTheEnginesOwnerListOffersOnlyCancel(string version, string server, string instance, string expected)
        {
            var properties = new HostPropertySet();
            if (version != null) properties.SetProperty("Version", version);
            if (server != null) properties.SetProperty("Server", server);
            if (instance != null) properties.SetProperty("Instance", instance);
            var dialog = new SelectProductionDatabaseOwnerDialog();
            dialog.Initialize(new HostWorkspace("gis01.sde", "\"PD_OWNER\"", properties));

            Seen seen = ShowAndCancel(dialog);

            Assert.Equal(expected, seen.Workspace);
            Assert.Equal(0, seen.Owners);
            Assert.False(seen.OkEnabled);
            Assert.True(dialog.WasCanceled);
            Assert.Equal(string.Empty, dialog.SelectedOwner);
            Assert.Equal(0, dialog.OwnerCount);
        }
    }
}
