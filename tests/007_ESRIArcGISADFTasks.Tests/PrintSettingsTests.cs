using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using ESRI.ArcGIS.ADF.Tasks;
using Xunit;

namespace ESRIArcGISADFTasks.Tests
{
    /// <summary>
    /// The print task's settings lists, written by the designer into code through their converters and read back.
    /// </summary>
    public class PrintSettingsTests
    {
        // Job: the print task's default quality, width and legend settings hold empty lists; the designer writes
        // each as the call its converter describes, and running that call gives the list back empty.
        [Fact]
        public void EmptySettingsListsComeBackEmptyFromDesignerCode()
        {
            object[] settings =
            {
                new QualityItemSettings(0, false, new QualityItemCollection()),
                new WidthItemSettings(0, true, new WidthItemCollection()),
                new LegendItemSettings(true, false, new ResourceList(), true, 3, 3)
            };
            string[] lists = { "QualityList", "WidthList", "HiddenLayers" };
            for (int i = 0; i < settings.Length; i++)
            {
                PropertyDescriptor list = TypeDescriptor.GetProperties(settings[i])[lists[i]];
                InstanceDescriptor code = (InstanceDescriptor)list.Converter.ConvertTo(list.GetValue(settings[i]), typeof(InstanceDescriptor));
                Assert.Empty((IEnumerable)code.Invoke());
            }
        }
    }
}
