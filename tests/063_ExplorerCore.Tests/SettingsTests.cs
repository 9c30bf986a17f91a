/*
 * Checks that values written through E3Environment survive a fresh read of the settings file. Each
 * test points the settings at a file in a new folder and writes to it. It then points the settings
 * at the same folder again, which names the same file, so every value asserted must come back from
 * the file.
 */
using System.IO;
using Xunit;

namespace ExplorerCore.Test
{
    public class SettingsTests
    {
        [Fact]
        public void ValuesWrittenThroughTheEnvironmentAreReadBackFromTheSettingsFile()
        {
            string file = Host.UseSettingsFile(Host.NewFolder());

            E3Environment.Settings.WriteValue("BalloonDuration", 7);
            E3Environment.ShowBrokenLayersOnMapOpen = false;

            Assert.True(File.Exists(file));
            // Read again from the file by a fresh settings root.
            Host.UseSettingsFile(Path.GetDirectoryName(file));
            Assert.Equal(7, E3Environment.BalloonDuration);
            Assert.False(E3Environment.ShowBrokenLayersOnMapOpen);
            // NavigateOnAdd is never written, so its default of true is expected.
            Assert.True(E3Environment.NavigateOnAdd);
        }

        [Fact]
        public void ListsKeepTheirEntriesAcrossReads()
        {
            Host.UseSettingsFile(Host.NewFolder());
            var list = E3Environment.Settings.EditList("FindInput");
            // Inserting at list.Count appends, so the entries keep the order Redlands, then Paris.
            list.Insert(list.Count).WriteValue("text", "Redlands");
            list.Insert(list.Count).WriteValue("text", "Paris");

            // The folder of the current settings file is used, so the same file is read again.
            Host.UseSettingsFile(Path.GetDirectoryName(ESRI.ArcGIS.Desktop.Framework.Application.SettingsFile));
            var texts = new System.Collections.Generic.List<string>();
            foreach (ESRI.ArcGIS.Desktop.Framework.Settings entry in E3Environment.Settings.EditList("FindInput"))
            {
                string text = "";
                entry.ReadValue("text", ref text);
                texts.Add(text);
            }
            Assert.Equal(new[] { "Redlands", "Paris" }, texts);
        }
    }
}
