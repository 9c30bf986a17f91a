using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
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
        /// Opens a fresh sample project the way the project page does and returns its poles.
        /// </summary>
        internal static FeatureSource SampleProject(string serviceUrl)
        {
            string amp = Tests.SampleProject.Create(serviceUrl);
            Assert.True(MobileApplication.Current.OpenProject(new ProjectFile(new FileInfo(amp))));
            MobileCacheMapLayer layer = MobileApplication.Current.Project.Map.MapLayers.OfType<MobileCacheMapLayer>().Single();
            return layer.MobileCache.FeatureSources["Poles"];
        }

        /// <summary>
        /// Shows the opened project's task list as the start does and returns its list.
        /// </summary>
        internal static ExtendedListView TaskList()
        {
            SelectTaskPage page = MobileApplication.Current.Project.SelectTaskPage;
            MobileApplication.Current.Transition(page);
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
            Activate(list);
            return MobileApplication.Current.CurrentForm;
        }

        /// <summary>
        /// Activates the selected item of a list as a tap on it does.
        /// </summary>
        internal static void Activate(Control list)
        {
            list.GetType().GetMethod("OnItemActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
