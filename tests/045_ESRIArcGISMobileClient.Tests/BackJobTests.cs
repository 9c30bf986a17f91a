using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    // Going back from pages reached past a page that was dismissed on the way.
    [Collection("Application")]
    public class BackJobTests
    {
        // Search features: Back from the results (the refine page is dismissed once it shows them)
        // returns to the task list.
        [Fact]
        public void BackFromTheSearchResultsShowsTheTaskList()
        {
            Open.SampleProject(null);
            Page results = Assert.IsType<SearchResultsPage>(Open.Press(Open.Item(Open.Task<SearchFeaturesTask>(), "ShowResultsMenuItem")));

            Assert.IsType<SelectTaskPage>(Open.Press(results.LeftSoftKey));
        }

        // View map: Navigate to, Using map, a tap on the map opens the navigation page (the
        // destination map page is dismissed); Back from it returns to the map.
        [Fact]
        public void BackFromNavigationUsingTheMapShowsTheMap()
        {
            Open.SampleProject(null);
            SingletonMapForm map = Assert.IsType<SingletonMapForm>(Open.Task<ViewMapTask>());
            MenuItem navigateTo = (MenuItem)typeof(ViewMapTask).GetField("m_navigateToMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(MobileApplication.Current.Project.ViewMapTask);
            Open.Answer<MenuDialog<string>>(menu => Open.Tap(menu.Controls.Cast<Control>().Single(c => (c.Tag as string) == Properties.Resources.UsingMap)));
            Open.Press(navigateTo);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(map.Map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, map.Map.Width / 2, map.Map.Height / 2, 0) });
            Application.DoEvents();
            Page navigation = Assert.IsType<NavigationPage>(MobileApplication.Current.CurrentForm);

            Assert.Same(map, Open.Press(navigation.LeftSoftKey));
            Assert.Same(MobileApplication.Current.Project.ViewMapTask.MapPage, MobileApplication.Current.CurrentPage);
        }
    }
}
