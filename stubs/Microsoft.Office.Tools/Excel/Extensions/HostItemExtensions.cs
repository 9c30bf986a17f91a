// Stands in for the extension methods of the Office add-in runtime that reach a host item from a native object.
using Native = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Tools.Excel.Extensions
{
    public static class HostItemExtensions
    {
        public static Worksheet GetVstoObject(this Native.Worksheet worksheet, ApplicationFactory factory)
        {
            return factory.GetVstoObject(worksheet);
        }

        public static Workbook GetVstoObject(this Native.Workbook workbook, ApplicationFactory factory)
        {
            return factory.GetVstoObject(workbook);
        }
    }
}
