using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Gps;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    // The client is one application object; its tests run one after another.
    [CollectionDefinition("Application", DisableParallelization = true)]
    public class ApplicationCollection
    {
    }

    internal static class Open
    {
        /// <summary>
        /// Starts a fresh sample project as the project page does on a device with no GPS set up,
        /// taps "set up GPS later" and returns the project's poles; the task list then shows.
        /// An edit given rewrites the sample's .amp text before it opens.
        /// </summary>
        internal static FeatureSource SampleProject(string serviceUrl, Func<string, string> edit = null)
        {
            string amp = Tests.SampleProject.Create(serviceUrl);
            if (edit != null)
                File.WriteAllText(amp, edit(File.ReadAllText(amp)));
            MobileApplication.Current.GpsConnectionManager.NeedGPSConnectionSetup = true;
            Assert.True(Utility.OpenProject(new ProjectFile(new FileInfo(amp))));
            GpsSettingsPage gps = Assert.IsType<GpsSettingsPage>(MobileApplication.Current.CurrentForm);
            Group later = gps.Controls.OfType<GroupView>().Single().Groups
                .Single(g => ((TextItem)g.Items[0]).Text == Properties.Resources.SetUpGpsLaterTitle);
            later.NotifyGroupWasClicked();
            Application.DoEvents();
            MobileCacheMapLayer layer = MobileApplication.Current.Project.Map.MapLayers.OfType<MobileCacheMapLayer>().Single();
            return layer.MobileCache.FeatureSources["Poles"];
        }

        /// <summary>
        /// The list of the task page shown now, once drawn (a failure while drawing closes the
        /// application's forms).
        /// </summary>
        internal static ExtendedListView TaskList()
        {
            SelectTaskPage page = Assert.IsType<SelectTaskPage>(MobileApplication.Current.CurrentForm);
            page.Refresh();
            Assert.True(page.Visible);
            return page.Controls.OfType<ExtendedListView>().Single();
        }

        /// <summary>
        /// Taps the task of type T on the task list and returns the page it shows.
        /// </summary>
        internal static Form Task<T>() where T : Task
        {
            ExtendedListView list = TaskList();
            list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(t => t is T);
            return Activate(list);
        }

        /// <summary>
        /// Activates the selected item of a list as a tap on it does and returns the page shown.
        /// </summary>
        internal static Form Activate(Control list)
        {
            list.GetType().GetMethod("OnItemActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
            Application.DoEvents();
            return MobileApplication.Current.CurrentForm;
        }

        /// <summary>
        /// Taps a soft key or menu item and returns the page shown then.
        /// </summary>
        internal static Form Press(MenuItem key)
        {
            Assert.True(key.Enabled);
            key.PerformClick();
            Application.DoEvents();
            return MobileApplication.Current.CurrentForm;
        }

        /// <summary>
        /// A menu item of a page, by the name the page's designer gives it.
        /// </summary>
        internal static MenuItem Item(Form page, string name)
        {
            return (MenuItem)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }

        /// <summary>
        /// Answers the next dialog of type T once it shows.
        /// </summary>
        internal static void Answer<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T dialog = MobileApplication.Current.CurrentForm as T;
                if (dialog == null || !dialog.Visible)
                    return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Taps a control as a click on it does.
        /// </summary>
        internal static void Tap(Control control)
        {
            control.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
