using System.IO;
using Xunit;

namespace ExplorerCore.Test
{
    public class TextFileTests
    {
        [Fact]
        public void PreviewReadsTheFileWithTheChosenDelimiterAndNamesTheColumns()
        {
            string file = Path.Combine(Host.NewFolder(), "places.csv");
            File.WriteAllLines(file, new[] { "Name,Lon,Lat", "\"Redlands, CA\",-117.18,34.05", "Paris,2.35,48.86" });
            DataPreviewControl preview = new DataPreviewControl();

            preview.LoadFile(file, ",", "\"", true, false);

            Assert.Equal(new[] { "OBJECTID", "Name", "Lon", "Lat" }, preview.ColumnNames);
        }

        [Fact]
        public void QualifiedTextKeepsDelimitersAndDoubledQualifiers()
        {
            Assert.Equal(new[] { "a,b", "say \"hi\"", "c" }, DataPreviewControl.SplitLine("\"a,b\",\"say \"\"hi\"\"\",c", ",", "\"", false));
        }

        [Fact]
        public void ConsecutiveDelimitersCountAsOneOnlyWhenAsked()
        {
            Assert.Equal(new[] { "a", "", "b" }, DataPreviewControl.SplitLine("a;;b", ";", "", false));
            Assert.Equal(new[] { "a", "b" }, DataPreviewControl.SplitLine("a;;b", ";", "", true));
        }
    }
}
