/*
 * Checks that Settings.EditList returns one list per name, separate from Items, and that Add
 * appends while Insert(0) puts an entry in front.
 */
using System.Linq;
using ESRI.ArcGIS.Desktop.Framework;
using Xunit;

namespace DesktopFramework.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void NamedListsKeepTheirEntriesInInsertOrder()
        {
            Settings settings = new Settings();
            SettingsList recent = settings.EditList("RecentFiles");
            Assert.Same(recent, settings.EditList("RecentFiles"));
            Assert.NotSame(recent, settings.Items);

            Settings first = recent.Add();
            Settings second = recent.Add();
            Settings front = recent.Insert(0);

            // Insert(0) was called last, yet its entry stands first.
            Assert.Equal(new[] { front, first, second }, recent.ToArray());
        }
    }
}
